/*
 * Copies the sample device tree into a given root, starts recorder.py under python3 against that
 * root, and polls loopback until both the FTP port and Modbus port 502 accept a TCP connection.
 * The constructor blocks until both ports accept, or throws after about 15 seconds. Dispose kills
 * the process if it is still running, waits for it to exit and deletes root recursively, so the
 * instance owns root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ReportUtility.Tests
{
    /// <summary>
    /// The stand-in recorder (stubs/recorder/recorder.py, copied beside the tests) on loopback,
    /// serving a copy of the sample device tree in root, ready once its FTP and Modbus ports
    /// accept, until disposed.
    /// </summary>
    sealed class Recorder : IDisposable
    {
        private readonly Process process;
        private readonly string root;

        public Recorder(string root, string arguments, int ftpPort = 21)
        {
            this.root = root;
            string sample = ReportTests.Sample("");
            foreach (string f in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                // Sample("") has no trailing separator, so the +1 also drops the separator:
                // sample/data/x.csv becomes data/x.csv under root.
                string dest = Path.Combine(root, f.Substring(sample.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(f, dest);
            }
            // The script path and root are quoted, but arguments are appended as given, so callers
            // pass complete options such as "--password secret".
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "recorder.py") + "\" --root \"" + root + "\" " + arguments) { UseShellExecute = false });
            for (int i = 0; !(Listening(ftpPort) && Listening(502)); i++)
            {
                if (i == 150)
                {
                    // A throwing constructor hands no instance to a using block, so the process
                    // and root are cleaned up here.
                    Dispose();
                    throw new Exception("stand-in recorder did not start");
                }
                Thread.Sleep(100);
            }
        }

        private static bool Listening(int port)
        {
            try
            {
                using (TcpClient c = new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            // Waiting for exit comes before the delete, so the process no longer holds files in
            // root.
            process.WaitForExit();
            Directory.Delete(root, true);
        }
    }
}
