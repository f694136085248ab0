using System;
using System.Net.Sockets;
using System.Text;
namespace ReportUtility
{
    /// <summary>
    /// Modbus TCP client that keeps one socket and reuses one request buffer and one reply buffer
    /// for every call. Calls must not overlap, because each reply overwrites RecvBytes.
    /// </summary>
    public class Modbus
    {
        Encoding ASCII = Encoding.ASCII;
        Socket socket;
        /// <summary>
        /// Transaction id sent in the first two request bytes. It goes up by one after every
        /// request, even a failed one. Above 65535 only its low 16 bits reach the wire, so the ids
        /// repeat.
        /// </summary>
        uint transactionIdt = 1;
        byte[] message = new byte[100];
        /// <summary>
        /// Holds the reply to the last request. The register data starts at byte 9, after the
        /// 7-byte header, the function code and the byte count.
        /// </summary>
        public byte[] RecvBytes = new byte[1000];
        string retCommand;

        /// <summary>
        /// Legge una variabile di tipo double
        /// </summary>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool leggiDoppiRegisters(ushort indirizzo, ref UInt32[] ricevuti,
            ushort numeroDoppiRegister)
        {
            bool ret = false;
            ushort numreg = (ushort)(numeroDoppiRegister * 2);  //numero di registri a 16 bit
            if (chiediRegister(indirizzo, numreg))
            {
                for (int i = 0; i < numeroDoppiRegister; i++)
                {
                    // Each value takes two registers, and the first register is the low word. For
                    // example, bytes 9..12 = 00 01 00 02 give 0x00020001 = 131073.
                    UInt32 ret1 = RecvBytes[10 + i * 4];
                    UInt32 ret2 = (RecvBytes[9 + i * 4]) * 256u;
                    UInt32 ret3 = (RecvBytes[12 + i * 4]) * 65536u;
                    UInt32 ret4 = (RecvBytes[11 + i * 4]) * 16777216u;
                    ricevuti[i] = ret1 + ret2 + ret3 + ret4;
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Legge una variabile di tipo double
        /// </summary>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool leggiReals(ushort indirizzo, ref UInt32[] ricevuti,
            ushort numeroDoppiRegister)
        {
            bool ret = false;
            ushort numreg = (ushort)(numeroDoppiRegister * 2);  //numero di registri a 16 bit
            if (chiediRegister(indirizzo, numreg))
            {
                for (int i = 0; i < numeroDoppiRegister; i++)
                {
                    // Same word order as leggiDoppiRegisters, so the result is the raw 32-bit
                    // pattern with the low word first.
                    UInt32 ret1 = RecvBytes[10 + i * 4];
                    UInt32 ret2 = (RecvBytes[9 + i * 4]) * 256u;
                    UInt32 ret3 = (RecvBytes[12 + i * 4]) * 65536u;
                    UInt32 ret4 = (RecvBytes[11 + i * 4]) * 16777216u;
                    ricevuti[i] = ret1 + ret2 + ret3 + ret4;
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Legge registers su 16 bit
        /// </summary>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool leggiRegisters(ushort indirizzo, ref UInt32[] ricevuti,
            ushort numeroRegister)
        {
            bool ret = false;
            if (chiediRegister(indirizzo, numeroRegister))
            {
                for (int i = 0; i < numeroRegister; i++)
                {
                    // Register i is big-endian at bytes 9+2i (high) and 10+2i (low).
                    ricevuti[i] = ((RecvBytes[9 + i * 2]) * 256u) + RecvBytes[10 + i * 2];
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Legge variabili di tipo bool
        /// </summary>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool leggiBool(ushort indirizzo, ref bool[] ricevuti,
            ushort numeroBool)
        {
            bool ret = false;
            if (chiediRegister(indirizzo, numeroBool))
            {
                for (int i = 0; i < numeroBool; i++)
                {
                    // The flags are read as holding registers, and only a low byte equal to 1
                    // counts as true. A register holding 2 or 256 reads false.
                    if (RecvBytes[10 + i * 2] == 1)
                    {
                        ricevuti[i] = true;
                    }
                    else
                    {
                        ricevuti[i] = false;
                    }
                }
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Legge una variabile di tipo stringa
        /// </summary>
        /// <param name="indirizzo">Indirizzo della stringa da leggere</param>
        /// <param name="ricevuta">Stringa letta</param>
        /// <param name="length">Lunghezza della stringa</param>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool leggiStringa(ushort indirizzo, ref string ricevuta,
            ushort length)
        {
            bool ret = false;
            // One register carries two characters, so an odd length drops the last character.
            ushort numreg = (ushort)(length / 2);
            if (chiediRegister(indirizzo, numreg))
            {
                byte[] tempString = new byte[length + 1];
                int i;

                for (i = 0; i < numreg; i++)
                {
                    // The two bytes of each register are swapped, so the low byte is the first
                    // character.
                    tempString[i * 2] = RecvBytes[9 + i * 2 + 1];
                    tempString[i * 2 + 1] = RecvBytes[9 + i * 2];
                }

                // After the loop, i equals numreg and i*2 is at most length, so this terminator
                // always fits in the buffer. IndexOf below therefore always finds a zero, and the
                // text is cut at the first one.
                tempString[i * 2] = 0;
                ricevuta = System.Text.Encoding.ASCII.GetString(tempString).Trim();
                ricevuta = ricevuta.Substring(0, ricevuta.IndexOf('\0'));
                ret = true;

            }
            return ret;
        }

        /// <summary>
        /// Scrive una variabile di tipo bool
        /// </summary>
        /// <param name="indirizzo">Indirizzo della variabile da scrivere</param>
        /// <param name="valore">Valore da inserire nella variabile</param>
        /// <returns>Se la variabile è stata scritta su server relativo</returns>
        public bool scriviBool(ushort indirizzo, bool valore)
        {
            bool ret = false;
            // MBAP header: transaction id, protocol id 0, and the length of what follows (unit id,
            // function and 4 data bytes = 6). Unit id 255 follows.
            message[0] = (byte)(transactionIdt / 256u);
            message[1] = (byte)(transactionIdt % 256u);
            message[2] = 0;
            message[3] = 0;
            message[4] = 0;
            message[5] = 6;
            message[6] = 255;
            // Function 5 writes a single coil. FF00 switches it on and 0000 switches it off.
            message[7] = 5;
            message[8] = (byte)(indirizzo >> 8);
            message[9] = (byte)(indirizzo);

            if (valore == true)
            {
                message[10] = 255;
                message[11] = 0;
            }
            else
            {
                message[10] = 0;
                message[11] = 0;
            }
            try
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Send(message, 12, SocketFlags.None);
                        int bytes = socket.Receive(RecvBytes, RecvBytes.Length, SocketFlags.None);

                        retCommand = ASCII.GetString(RecvBytes, 0, bytes);
                        // The device echoes the request (12 bytes); an exception reply carries the
                        // function code with its high bit set.
                        ret = bytes >= 12 && RecvBytes[7] == message[7];
                    }
                    else
                    {
                        // A dropped connection closes and clears the socket, so the next
                        // DoSocketGet opens a new one.
                        CloseSocket();
                    }
                }
            }
            catch
            {
            }
            transactionIdt++;
            return ret;
        }

        /// <summary>
        /// Scrive una variabile di tipo short
        /// </summary>
        /// <param name="indirizzo">Indirizzo della variabile da scrivere</param>
        /// <param name="valore">Valore da inserire nella variabile</param>
        /// <returns>Se la variabile è stata scritta su server relativo</returns>
        public bool scriviShort(ushort indirizzo, int valore)
        {
            bool ret = false;
            message[0] = (byte)(transactionIdt / 256u);
            message[1] = (byte)(transactionIdt % 256u);
            message[2] = 0;
            message[3] = 0;
            message[4] = 0;
            message[5] = 6;
            message[6] = 255;
            // Function 6 writes one register, and only the low 16 bits of valore are sent.
            message[7] = 6;
            message[8] = (byte)(indirizzo >> 8);
            message[9] = (byte)(indirizzo);
            message[10] = (byte)((valore >> 8) & 0xff);
            message[11] = (byte)(valore & 0xff);
            try
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Send(message, 12, SocketFlags.None);
                        int bytes = socket.Receive(RecvBytes, RecvBytes.Length, SocketFlags.None);

                        retCommand = ASCII.GetString(RecvBytes, 0, bytes);
                        // The device echoes the request (12 bytes); an exception reply carries the
                        // function code with its high bit set.
                        ret = bytes >= 12 && RecvBytes[7] == message[7];
                    }
                    else
                    {
                        CloseSocket();
                    }
                }
            }
            catch
            {
            }
            transactionIdt++;
            return ret;
        }

        /// <summary>
        /// Scrive una variabile di tipo int
        /// </summary>
        /// <param name="indirizzo">Indirizzo della variabile da scrivere</param>
        /// <param name="valore">Valore da inserire nella variabile</param>
        /// <returns>Se la variabile è stata scritta su server relativo</returns>
        public bool scriviVar(ushort indirizzo, int valore)
        {
            bool ret = false;
            message[0] = (byte)(transactionIdt / 256u);
            message[1] = (byte)(transactionIdt % 256u);
            message[2] = 0;
            message[3] = 0;
            message[4] = 0;
            // 11 = unit id 1 + function 1 + address 2 + quantity 2 + byte count 1 + data 4.
            message[5] = 11;
            message[6] = 255;
            // Function 16 writes 2 registers (4 bytes), sending the low word first so it matches
            // the read order. For example, 0x12345678 goes out as 56 78 12 34.
            message[7] = 0x10;
            message[8] = (byte)(indirizzo >> 8);
            message[9] = (byte)(indirizzo);
            message[10] = 0;
            message[11] = 2;
            message[12] = 4;
            message[13] = (byte)((valore >> 8) & 0xff);
            message[14] = (byte)(valore & 0xff);
            message[15] = (byte)((valore >> 24) & 0xff);
            message[16] = (byte)((valore >> 16) & 0xff);

            try
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Send(message, 17, SocketFlags.None);
                        int bytes = socket.Receive(RecvBytes, RecvBytes.Length, SocketFlags.None);

                        retCommand = ASCII.GetString(RecvBytes, 0, bytes);
                        // The device echoes the request (12 bytes); an exception reply carries the
                        // function code with its high bit set.
                        ret = bytes >= 12 && RecvBytes[7] == message[7];
                    }
                    else
                    {
                        CloseSocket();
                    }
                }
            }
            catch
            {
            }
            transactionIdt++;
            return ret;
        }

        /// <summary>
        /// Richiede una serie di registri
        /// </summary>
        /// <param name="indirizzo">Indirizzo della variabile da leggere</param>
        /// <param name="length">Numero di registri da leggere</param>
        /// <returns>Se la variabile è stata trovata su server relativo</returns>
        public bool chiediRegister(ushort indirizzo, ushort length)
        {
            message[0] = (byte)(transactionIdt / 256u);
            message[1] = (byte)(transactionIdt % 256u);
            message[2] = 0;
            message[3] = 0;
            message[4] = 0;
            message[5] = 6;
            message[6] = 255;
            // Function 3 reads length holding registers starting at indirizzo.
            message[7] = 3;
            message[8] = (byte)(indirizzo >> 8);
            message[9] = (byte)(indirizzo);
            message[10] = (byte)(length >> 8);
            message[11] = (byte)(length);

            // The counter is incremented whether or not the send worked.
            bool ret = dbgSendMessage();
            transactionIdt++;
            return ret;
        }

        /// <summary>
        /// Funzione di appoggio per le funzioni "chiedi***"
        /// </summary>
        /// <returns>Se la variabile è stata letta da server relativo</returns>
        public bool dbgSendMessage()
        {
            bool ret = false;
            try
            {
                if (socket != null)
                {
                    if (socket.Connected)
                    {
                        socket.Send(message, 12, SocketFlags.None);
                        // A single Receive is taken as the whole reply. It waits at most for
                        // ReceiveTimeout.
                        int bytes = socket.Receive(RecvBytes, RecvBytes.Length, SocketFlags.None);

                        retCommand = ASCII.GetString(RecvBytes, 0, bytes);
                        // True only when the reply carries the function asked for (not an
                        // exception) and every register requested. A missing socket gives false.
                        ret = RecvBytes[7] == message[7] && bytes >= 9 + 2 * (message[10] * 256 + message[11]);
                    }
                    else
                    {
                        CloseSocket();
                    }
                }
            }
            catch (SocketException e)
            {
                Console.WriteLine($"catch SocketException={e.ErrorCode.ToString()}");
            }

            return ret;
        }

        /// <summary>
        /// Funzione per chiudere la connessione su Socket verso i server DBGAGENT
        /// </summary>
        /// <returns>No Return</returns>
        public void CloseSocket()
        {
            // A connected socket is shut down first; any socket is closed and cleared, so the next
            // DoSocketGet opens a new one.
            if (socket != null)
            {
                if (socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(false);
                }
                socket.Close();
                socket.Dispose();
                socket = null;
            }
        }

        /// <summary>
        /// Funzione per aprire la connessione su Socket verso i server DBGAGENT
        /// </summary>
        /// <returns>Returns true/false se funzione va a buon fine</returns>
        public bool DoSocketGet(string server, int timeout)
        {
            Byte[] sendBytes = ASCII.GetBytes("GET / HTTP/1.1\r\nHost: " + server + "\r\nDbgAgent: Open\r\n\r\n");
            Byte[] bytes = new Byte[10000];
            bool ret = false;

            try
            {
                if (socket == null)
                {
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket.SendTimeout = timeout;
                    // Replies are allowed twice the send timeout.
                    socket.ReceiveTimeout = 2 * timeout;

                    // synchronous connect
                    socket.Connect(server, 502);
                    // Port 502 is the standard Modbus TCP port. A failed connect throws, and the
                    // catch closes the socket and turns that into false.
                    if (!socket.Connected)
                    {
                        socket = null;
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
                else
                {
                    // Already open: the working connection is reused.
                    ret = socket.Connected;
                }
            }
            catch
            {
                CloseSocket();
            }
            return ret;
        }
    }
}
