using System.Text;
using System.Net.NetworkInformation;

namespace ReportUtility
{
    /// <summary>
    /// Checks whether a host answers ICMP echo, with a given number of attempts.
    /// </summary>
    public class Pinga
    {
        /// <summary>
        /// Controlla se un indirizzo IP è attivo in rete.
        /// </summary>
        /// <param name="indirizzo">Indirizzo IP del dispositivo da controllare.</param>
        /// <param name="timeout">Tempo di attesa per una risposta di eco.</param>
        public bool ping(string indirizzo, int timeout, int numeroTentativi)
        {
            int conta = 0;
            bool risultato = false;

            // Inizializza oggetti Ping e Timeout
            Ping pingSender = new Ping();
            PingOptions op = new PingOptions();
            // 32-byte payload sent with every attempt.
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";

            // Crea il pacchetto di dati Ping
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            try
            {
                // An empty address returns false without sending anything.
                if (indirizzo != "")
                {
                    for (conta = 0; conta < numeroTentativi; conta++)
                    {
                        op.DontFragment = true;
                        // Effettua i tentativi successivi di comunicazione
                        if (pingSender.Send(indirizzo, timeout, buffer, op).Status
                          == IPStatus.Success)
                        {
                            // Se la comunicazione è andata a buon fine, salva il risultato, 
                            // esce dal ciclo for e ritorna il risultato
                            risultato = true;
                            // Pushing the counter past the limit ends the loop after the first
                            // successful reply.
                            conta = numeroTentativi + 1;
                        }
                    }
                }
            }
            catch
            {
            }
            pingSender.Dispose();

            // False when every attempt failed or an exception was thrown, since exceptions are
            // swallowed.
            return risultato;
        }
    }
}
