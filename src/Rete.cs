/*
 * Finds devices on the local IPv4 networks and matches them to configured instruments.
 * DisplayTypeAndAddress collects the IPv4 addresses of active adapters. inviaPinghi clears the ARP
 * cache and pings hosts 1 to 254 on each address's prefix so the table refills. Scan reads the ARP
 * table into two sorted maps. Filtra probes entries whose MAC has one of two prefixes over Modbus
 * and puts recognised instruments in the shared filtered_target list. alignIpConfigurated then
 * copies new IPs into the configuration, and the list can be shown in a grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ReportUtility
{
    /// <summary>
    /// Holds one scan's state; continueWithScan works on the shared Static.rete instance, so the
    /// maps Filtra reads belong to that instance.
    /// </summary>
    public class Rete
    {
        //Scan mac address
        private List<NetworkInterface> nics_list = new List<NetworkInterface>();
        /// <summary>
        /// IPv4 addresses of the kept adapters; one sweep of 254 pings is sent for each entry.
        /// </summary>
        private List<string> nics_ip_list = new List<string>();
        /// <summary>
        /// Left holding the last address swept.
        /// </summary>
        public string hostIpAddress = "";
        public string hostSubnetAddress = "";

        /// <summary>
        /// Keyed by IP string; when an IP appears twice, the first MAC stored wins.
        /// </summary>
        public SortedList ipToMac = new SortedList();
        /// <summary>
        /// Keyed by MAC string; when a MAC appears twice, the first IP stored wins.
        /// </summary>
        public SortedList macToIp = new SortedList();
        /// <summary>
        /// Static, so one counter is shared by every instance; it starts at 1 so it cannot reach
        /// zero while pings are still being queued.
        /// </summary>
        private static System.Threading.CountdownEvent countdown;
        /// <summary>
        /// Set by Refresh and cleared at the end of continueWithScan or by the fault continuation.
        /// </summary>
        private bool scanInExecution;
        /// <summary>
        /// Code GetIpNetTable returns when the buffer is too small; Scan expects it from its size
        /// query.
        /// </summary>
        private const int ERROR_INSUFFICIENT_BUFFER = 122;
        public Rete() { }

        /// <summary>
        /// Matches one native ARP row, so its size sets the stride Scan uses to step through the
        /// buffer: 4+4+8+4+4 = 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MIB_IPNETROW
        {
            [MarshalAs(UnmanagedType.U4)]
            public int dwIndex;
            [MarshalAs(UnmanagedType.U4)]
            public int dwPhysAddrLen;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac0;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac1;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac2;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac3;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac4;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac5;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac6;
            [MarshalAs(UnmanagedType.U1)]
            public byte mac7;
            [MarshalAs(UnmanagedType.U4)]
            public int dwAddr;
            [MarshalAs(UnmanagedType.U4)]
            public int dwType;
        }
        /// <summary>
        /// Called with a zero pointer, it writes the needed byte count into pdwSize; bOrder false
        /// leaves rows unsorted.
        /// </summary>
        [DllImport("IpHlpApi.dll")]
        [return: MarshalAs(UnmanagedType.U4)]
        static extern int GetIpNetTable(IntPtr pIpNetTable,
              [MarshalAs(UnmanagedType.U4)] ref int pdwSize, bool bOrder);

        [DllImport("IpHlpApi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int FreeMibTable(IntPtr plpNetTable);
        /// <summary>
        /// Runs netsh through a hidden cmd /C and returns its output, so old ARP entries are gone
        /// before the sweep refills the table.
        /// </summary>
        private static string Arp_D()
        {
            Process proc = null;
            string commands = string.Empty;
            commands = "netsh interface IP delete arpcache"; //netsh, questo comando funziona anche da win7 in poi. Arp è visibile solo il 32 bit ma siamo in 64.
            try
            {
                Console.WriteLine("Lancio comando pulizia tabella");
                ProcessStartInfo info = new ProcessStartInfo()
                {
                    FileName = "cmd.exe"
                    , Arguments = "/C " + commands
                    , CreateNoWindow = true
                    , UseShellExecute = false
                    , RedirectStandardOutput = true
                };
                proc = Process.Start(info);
                // ReadToEnd returns only when the process closes its output, so the method waits
                // for netsh to finish.
                commands = proc.StandardOutput.ReadToEnd();
                proc.Close();
            }
            catch (Exception others)
            {
                // Failure to start or read the process is rethrown with the original as inner
                // exception; inviaPinghi does not catch it, so the scan task faults.
                throw new Exception("IPInfo: Error Retrieving 'arp -d' Results", others);
            }
            finally
            {
                if (proc != null)
                {
                    proc.Close();
                }
            }
            return commands;
        }
        /// <summary>
        /// Starts a scan on a background task unless one is already running.
        /// </summary>
        public void Refresh()
        {
            // The flag stops a second scan from starting; it is cleared in continueWithScan, or
            // when a step of the scan throws, whose error goes to the log.
            if (!scanInExecution)
            {
                scanInExecution = true;
                Console.WriteLine("==============================");
                Console.WriteLine("=          REFRESH           =");
                Console.WriteLine("==============================");
                // The header is recoloured for the scan; Filtra sets it back to
                // SystemColors.Control.
                if (Static.opt_gen_ConfirmScanNet)
                {
                    Static.lbl_Header.BackColor = ColorTranslator.FromHtml(Static.opt_gen_Color_ScanNet);
                }

                System.Threading.Tasks.Task loadDati = new System.Threading.Tasks.Task(inviaPinghi);
                loadDati.Start();
                // Runs only when inviaPinghi throws: it clears the flag so a later Refresh can
                // start, and logs the inner exception's message.
                loadDati.ContinueWith(t => { scanInExecution = false; Static.WriteString("Scan fail - " + t.Exception.InnerException.Message); }, System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
            }
        }
        /// <summary>
        /// Order matters: adapters are read before the sweep, the cache is cleared before pinging,
        /// and the ARP table is read only after every ping has finished.
        /// </summary>
        public void inviaPinghi()
        {
            Console.WriteLine("=       inviaPinghi()        =");
            DisplayTypeAndAddress();
            countdown = new CountdownEvent(1);
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            Arp_D();
            foreach (string ip in nics_ip_list)
            {
                hostIpAddress = ip;
                hostSubnetAddress = hostIpAddress.Substring(0, hostIpAddress.LastIndexOf(".") + 1);

                string subNet = hostSubnetAddress;

                // 254 pings per address; with two addresses, 508 are outstanding at once.
                for (int i = 1; i < 255; ++i)
                {
                    string ping_var = subNet + i.ToString();

                    Ping p = new Ping();
                    p.PingCompleted += new PingCompletedEventHandler(p_PingCompleted);
                    // The count is raised before SendAsync, so a reply that comes back at once
                    // cannot signal before its own AddCount.
                    countdown.AddCount();
                    // 100 ms timeout; the target string is passed as user state so the callback
                    // knows which host it was.
                    p.SendAsync(ping_var, 100, ping_var);
                }
            }
            // Removes the initial 1; Wait then returns once every ping callback has signalled.
            countdown.Signal();
            countdown.Wait();
            stopwatch.Stop();
            TimeSpan ts = new TimeSpan(stopwatch.ElapsedMilliseconds);
            continueWithScan();
            // The configuration is updated from the scan only while the options window is closed.
            if (!Static.opt.isOpen)
            {
                alignIpConfigurated();
            }
            Console.WriteLine("========inviaPinghi()=========");
            Static.StartingExecuted = true;
        }
        /// <summary>
        /// Success or failure is handled alike for counting: each completion disposes its Ping and
        /// signals once.
        /// </summary>
        public void p_PingCompleted(object sender, PingCompletedEventArgs e)
        {
            bool isIp = false;
            string ip = (string)e.UserState;
            if (e.Reply != null && e.Reply.Status == IPStatus.Success)
            {
                if (isIp)
                {
                    try
                    {
                        string name = Dns.GetHostEntry(ip).HostName;
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                PingReply reply = e.Reply;
            }
            ((Ping)sender).Dispose();
            // Must run once per ping started, matching the AddCount in inviaPinghi, or the Wait
            // there never returns.
            countdown.Signal();
        }

        /// <summary>
        /// Reached only when the sweep ends without throwing; an exception here faults the task and
        /// the continuation in Refresh clears the flag.
        /// </summary>
        public void continueWithScan()
        {
            Console.WriteLine("=     continueWithScan()     =");
            Static.rete.Scan();
            Static.rete.Filtra();
            scanInExecution = false;
        }
        /// <summary>
        /// Uses a two-call pattern: the first call asks for the size, the second fills a buffer of
        /// that size.
        /// </summary>
        public void Scan()
        {
            Console.WriteLine("=           Scan()           =");
            int bytesNeeded = 0;
            // Any result other than ERROR_INSUFFICIENT_BUFFER, success included, is raised as a
            // Win32Exception.
            int result = GetIpNetTable(IntPtr.Zero, ref bytesNeeded, false);

            if (result != ERROR_INSUFFICIENT_BUFFER)
            {
                throw new Win32Exception(result);
            }

            IntPtr buffer = IntPtr.Zero;

            try
            {
                // Freed in the finally block even when the second call or the parsing throws.
                buffer = Marshal.AllocCoTaskMem(bytesNeeded);
                result = GetIpNetTable(buffer, ref bytesNeeded, false);

                if (result != 0)
                {
                    throw new Win32Exception(result);
                }

                // The buffer starts with the row count, and the rows follow it.
                int entries = Marshal.ReadInt32(buffer);

                // Row n starts at buffer + 4 + n × 24; row 2, for example, is at offset 52.
                IntPtr currentBuffer = new IntPtr(buffer.ToInt64() + Marshal.SizeOf(typeof(int)));
                MIB_IPNETROW[] table = new MIB_IPNETROW[entries];

                for (int index = 0; index < entries; ++index)
                {
                    table[index] = (MIB_IPNETROW)Marshal.PtrToStructure(new IntPtr(currentBuffer.ToInt64() + (index * Marshal.SizeOf(typeof(MIB_IPNETROW)))), typeof(MIB_IPNETROW));
                }
                // Cleared only after the table has been read, so a failed native call leaves the
                // previous maps in place.
                ipToMac.Clear();
                macToIp.Clear();
                for (int i = 0; i < entries; ++i)
                {
                    MIB_IPNETROW row = table[i];
                    // dwAddr holds the address in network order; on a little-endian machine
                    // GetBytes yields the bytes in address order.
                    IPAddress ip = new IPAddress(BitConverter.GetBytes(row.dwAddr));
                    // Only the first six of the eight MAC bytes are used, as uppercase hex joined
                    // by dashes, e.g. "0A-1B-2C-3D-4E-5F".
                    string mac = ((row.mac0.ToString("X2") + '-' + row.mac1.ToString("X2") + '-' + row.mac2.ToString("X2"))
                        + '-' + row.mac3.ToString("X2") + '-' + row.mac4.ToString("X2") + '-' + row.mac5.ToString("X2"));
                    // All-zero entries and broadcast entries are not stored.
                    if (mac != "00-00-00-00-00-00" && mac != "FF-FF-FF-FF-FF-FF")
                    {
                        if (!ipToMac.ContainsKey(ip.ToString()))
                        {
                            ipToMac.Add(ip.ToString(), mac);
                        }
                        if (!macToIp.ContainsKey(mac))
                        {
                            macToIp.Add(mac, ip.ToString());
                        }
                    }
                }
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(buffer);
                }
            }
        }
        /// <summary>
        /// Rebuilds filtered_target from scratch: it probes each ARP entry, then each managed
        /// target at its stored address.
        /// </summary>
        public void Filtra()
        {
            Console.WriteLine("=          Filtra()          =");
            Static.anagraficaTarget.filtered_target.Clear();
            for (int i = 0; i < ipToMac.Count; i++)
            {
                nodoRete tmpNodoRete = new nodoRete();
                string mac = (string)ipToMac.GetByIndex(i);
                // The IP is looked up from the MAC, so when two IPs share a MAC, both passes use
                // the IP first stored for that MAC.
                string ip = (string)macToIp[mac];

                // verificaArp adds the node to filtered_target only when the device answers as a
                // recognised instrument.
                tmpNodoRete.verificaArp(ip, mac);
            }
            for (int i = 0; i < Static.anagraficaTarget.managed_target.Count; i++)
            {
                Target tmpTarget = (Target)Static.anagraficaTarget.managed_target.GetByIndex(i);
                // Managed targets are probed again with their stored IP and MAC; one already added
                // under its MAC is skipped by scanNode's key check.
                tmpTarget.nodoRete.verificaArp(tmpTarget.nodoRete.nr_ip, tmpTarget.nodoRete.nr_mac);
            }

            // Filtra runs on the scan task: the label is changed on its own thread.
            if (Static.lbl_Header.InvokeRequired)
                Static.lbl_Header.BeginInvoke((MethodInvoker)delegate { Static.lbl_Header.BackColor = SystemColors.Control; });
            else
                Static.lbl_Header.BackColor = SystemColors.Control;
            Console.WriteLine("===========Filtra()===========");
        }
        /// <summary>
        /// Clears the grid and adds one row per non-null target, in the key (MAC) order of the
        /// sorted list.
        /// </summary>
        public void pubblicaTabellaNodiAlrania()
        {
            Static.dgv_Instruments.Rows.Clear();
            for (int i = 0; i < Static.anagraficaTarget.filtered_target.Count; i++)
            {
                Target thisTarget = (Target)Static.anagraficaTarget.filtered_target.GetByIndex(i);
                if (thisTarget != null)
                {
                    aggiungiNodoAlrania(thisTarget);
                }
            }
        }
        /// <summary>
        /// Refreshes the alias with SEARCH_MOD; an empty alias gets the null icon, any other the OK
        /// icon.
        /// </summary>
        public void aggiungiNodoAlrania(Target tgt)
        {
            tgt.nodoRete.aggiornaAlias(Static.SEARCH_MOD);
            Image img;
            bool in_file;
            if (tgt.nodoRete.nr_alias == "")
            {
                img = Properties.Resources.ico_34_null;
                in_file = false;
            }
            else
            {
                img = Properties.Resources.ico_44_ok;
                in_file = true;
            }
            Static.dgv_Instruments.Rows.Add(img, tgt.nodoRete.nr_ip, tgt.nodoRete.nr_mac, tgt.nodoRete.nr_tipoStrumento, tgt.nodoRete.nr_nickName, tgt.nodoRete.nr_alias);
            // The flag goes on the first cell of the row just added and records whether an alias
            // was found.
            Static.dgv_Instruments.Rows[Static.dgv_Instruments.RowCount - 1].Cells[0].Tag = in_file;
        }
        public void alignIpConfigurated()
        {
            //Se gli IP su configurazione x i dispositivi presenti in rete sono diversi => aggiorna configurazione
            string thisKey = "";
            string thisIP = "";
            string scannedIP = "";
            Target elemV;
            int IndexElem = -1;

            for (int i = 0; i < Static.anagraficaTarget.managed_target.Count; i++)
            {
                thisKey = (string)Static.anagraficaTarget.managed_target.GetKey(i);
                elemV = (Target)Static.anagraficaTarget.managed_target.GetByIndex(i);
                thisIP = elemV.nodoRete.nr_ip;

                if (Static.anagraficaTarget.filtered_target.ContainsKey(thisKey))
                {
                    IndexElem = Static.anagraficaTarget.filtered_target.IndexOfKey(thisKey);
                    scannedIP = ((Target)Static.anagraficaTarget.filtered_target.GetByIndex(IndexElem)).nodoRete.nr_ip;
                    if (thisIP != scannedIP)
                    {
                        elemV.nodoRete.nr_ip = scannedIP;
                        // Array.IndexOf needs an exact string match, so the MACs in the options
                        // must use the same uppercase, dash-separated form as the keys.
                        int indexMac = Array.IndexOf(Static.opt_device_Mac, thisKey);
                        if (indexMac != -1)
                        {
                            Static.opt_device_Ip[indexMac] = scannedIP;
                        }
                    }
                }
            }
        }

        //Find ip adress
        public void DisplayTypeAndAddress()
        {
            // Keeps adapters that are Up and whose description contains neither "virtual" nor
            // "loopback" in any letter case, then collects their IPv4 unicast addresses.
            Console.WriteLine("=  DisplayTypeAndAddress()   =");
            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            nics_list.Clear();
            nics_ip_list.Clear();

            foreach (NetworkInterface adapter in nics)
            {
                IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    if (adapter.Description.ToLower().Contains("virtual"))
                    {
                        continue;
                    }
                    if (adapter.Description.ToLower().Contains("loopback"))
                    {
                        continue;
                    }
                    nics_list.Add(adapter);
                }
            }

            foreach (NetworkInterface lo_Nic in nics_list)
            {
                IPInterfaceProperties adapterProperties = lo_Nic.GetIPProperties();
                foreach (UnicastIPAddressInformation add in lo_Nic.GetIPProperties().UnicastAddresses)
                {
                    if (add.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // An adapter with two IPv4 addresses adds both, and each gets its own
                        // sweep.
                        nics_ip_list.Add(add.Address.ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// One device found in the ARP table, plus the values read from it over Modbus.
    /// </summary>
    public class nodoRete
    {
        public string nr_mac = "";
        public string nr_ip = "";
        public string nr_strumento28503850 = "";
        public string nr_tipoStrumento = "";
        public string nr_nickName = "";
        public string nr_alias = "";
        /// <summary>
        /// When true, a newly found node looks up its alias with SEARCH_OPT before it is added.
        /// </summary>
        public bool automatic_scan = true;

        /// <summary>
        /// Always stores the IP and MAC, but probes only MACs with one of the two prefixes; other
        /// MACs return false.
        /// </summary>
        public bool verificaArp(string indirizzoIP, string mac)
        {
            bool found = false;
            nr_ip = indirizzoIP;
            nr_mac = mac;
            if (mac.StartsWith("00-0C-C6") || mac.StartsWith("00-02-0A"))
            {
                found = scanNode();
            }
            return found;
        }
        /// <summary>
        /// Pings the node, connects, and reads three registers starting at 119 into d[0..2]. It
        /// accepts the node only when d[1] is 5000, d[2] is 2850 and d[0] is 2850 or 3850. E.g.
        /// {3850, 5000, 2850} gives type "3850": the nickname is read and the node is added under
        /// its MAC.
        /// </summary>
        private bool scanNode()
        {
            bool found = false;
            Pinga script = new Pinga();
            UInt32[] d = new UInt32[3];
            bool disconnectRequired = false;
            if (script.ping(nr_ip, Static.netTimeout, Static.netRetry))
            {
                Modbus client = new Modbus();
                if (client.DoSocketGet(nr_ip, Static.modbusTimeout))
                {
                    if (client.leggiRegisters(119, ref d, 3) == true)
                    {
                        if (d[1] == 5000)
                        {//test sul protocollo di comunicazione attivo sul dispositivo
                            if (d[2] == 2850)
                            {//Verifica che il parametro dal registro 121 sia 2850 (ID tipo strumento)
                                nr_strumento28503850 = "X";
                                switch (d[0])
                                {//Si può fare partendo dal registro 7 della configurazione che contiene 1310 per indicare il 2850
                                 //In questo caso occorre verificare il contenuto del registro 13 xchè 2850 e 3850 hanno lo stesso valore
                                    case 2850:
                                        nr_tipoStrumento = "2850";
                                        break;
                                    case 3850:
                                        nr_tipoStrumento = "3850";
                                        break;
                                    default:
                                        nr_tipoStrumento = "?";
                                        break;
                                }
                                if (nr_tipoStrumento != "?")
                                {
                                    client.leggiStringa(123, ref nr_nickName, 14);
                                    // Contains on a SortedList tests keys, so a MAC that is
                                    // already listed is not added twice.
                                    if (!Static.anagraficaTarget.filtered_target.Contains(nr_mac))
                                    {
                                        Target newTarget = new Target();
                                        // The target keeps a reference to this node, so later
                                        // changes to the node show through the target.
                                        newTarget.nodoRete = this;
                                        if (automatic_scan)
                                        {
                                            aggiornaAlias(Static.SEARCH_OPT);
                                        }
                                        Static.anagraficaTarget.filtered_target.Add(nr_mac, newTarget);
                                    }
                                    disconnectRequired = true;
                                    found = true;
                                }
                                else
                                {
                                    disconnectRequired = true;
                                }
                            }
                            else
                            {
                                disconnectRequired = true;
                            }
                        }
                        else
                        {
                            disconnectRequired = true;
                        }
                    }
                    else
                    {
                        disconnectRequired = true;
                    }
                }

                // Every result after a successful connection sets the flag, so the socket is
                // closed; when the connection fails there is nothing to close.
                if (disconnectRequired)
                {
                    client.CloseSocket();
                }
            }
            return found;
        }
        /// <summary>
        /// Reads 18 characters from register 141 and returns them in the ARP map's format, e.g.
        /// "0a:1b:…" becomes "0A-1B-…". Returns "" when the ping or the connection fails, after
        /// logging which timeout to raise.
        /// </summary>
        public string getRealMac()
        {
            string realMac = "";
            Pinga script = new Pinga();
            Modbus client = new Modbus();
            if (script.ping(nr_ip, Static.netTimeout, Static.netRetry))
            {
                if (client.DoSocketGet(nr_ip, Static.modbusTimeout))
                {
                    client.leggiStringa(141, ref realMac, 18);
                    // Closed as the scan closes its own, or every backup leaves a connection open on the device.
                    client.CloseSocket();
                }
                else
                {
                    Static.WriteString("Modbus reading MAC from " + nr_ip + " fail - If IP exist try to increase ModbusTimeout.");
                }
            }
            else
            {
                Static.WriteString("Ping " + nr_ip + " not responding - If IP exist try to increase NetTimeout or NetRetry.");
            }
            realMac = realMac.ToUpper();
            realMac = realMac.Replace(":", "-");
            return realMac;
        }
        /// <summary>
        /// Returns an alias only when the MAC and the IP are found at the same index of the
        /// configuration of the given type. E.g. MAC at 3 and IP at 3 give alias 3; IP at 5 gives
        /// "". A negative MAC index also gives "".
        /// </summary>
        public string getAliasFromOptions(string mac, string ip, int type)
        {
            string alias = "";
            int index_ip = -1;
            int index_mac = -1;
            index_mac = Static.getMACindex(mac, type);
            index_ip = Static.getIPindex(ip, type);
            if ((index_mac >= 0) && index_mac == index_ip)
            {
                alias = Static.getAlias(index_mac, type);
            }
            return alias;
        }
        /// <summary>
        /// Overwrites any alias set earlier, so an IP that no longer matches the configuration
        /// clears it.
        /// </summary>
        public void aggiornaAlias(int type)
        {
            nr_alias = getAliasFromOptions(nr_mac, nr_ip, type);
        }
    }
}
