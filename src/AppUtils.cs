using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Linq;
using System.IO;

namespace ReportUtility
{
    public static class AppUtils
    {
        [DllImport("User32.dll")]
        private static extern Boolean SetForegroundWindow(IntPtr handle);
        [DllImport("User32.dll")]
        private static extern Boolean ShowWindow(IntPtr handle, int nCmdShow);
        [DllImport("User32.dll")]
        private static extern Boolean IsIconic(IntPtr handle);
        
        // flags for ShowWindow
        const int SW_RESTORE = 9;

        public static Process getCurrentProcess()
        {
            return Process.GetCurrentProcess();
        }

        /// <summary>
        /// True when another process with the same name is running; the count includes this one,
        /// hence &gt; 1.
        /// </summary>
        public static bool checkForProcessRunning(Process process)
        {
            // GetProcessesByName skips processes that end meanwhile (under Mono reading their name
            // would throw); under Mono the other instance is found by its saved window only.
            int count = Process.GetProcessesByName(process.ProcessName).Length;
            if (count > 1 || savedProcess() != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A minimized window must be restored first, or bringing it to the foreground leaves it
        /// hidden in the taskbar.
        /// </summary>
        public static void BringProcessToFront(Process process)
        {
            IntPtr handle = process.MainWindowHandle != IntPtr.Zero ? process.MainWindowHandle : savedWindow(process);
            if (IsIconic(handle))
            {
                ShowWindow(handle, SW_RESTORE);
            }

            SetForegroundWindow(handle);
        }

        /// <summary>
        /// Brings to front the first other process with the given name that has a main window.
        /// </summary>
        /// <param name="processName"></param>
        public static void BringProcessToFront(string processName)
        {
            // Skips this process and any process without a main window, whose handle would be
            // zero.
            foreach (var process in Process.GetProcessesByName(processName).Concat(new[] { savedProcess() }))
            {
                if (process != null && process.Id != Process.GetCurrentProcess().Id && (process.MainWindowHandle != IntPtr.Zero || savedWindow(process) != IntPtr.Zero))
                {
                    BringProcessToFront(process);
                    return;
                }
            }
        }

        /// <summary>
        /// Under Mono another instance is named after the runtime ("mono-sgen") and has no
        /// MainWindowHandle, so the running instance leaves "pid;window handle" in the working
        /// directory.
        /// </summary>
        public static void saveMainWindow(IntPtr handle)
        {
            File.WriteAllText(Static.workingDirectoryPath + "window", Process.GetCurrentProcess().Id + ";" + handle.ToInt64());
        }

        /// <summary>
        /// The instance that saved its window, or null when it is no longer running.
        /// </summary>
        private static Process savedProcess()
        {
            string windowFile = Static.workingDirectoryPath + "window";

            if (File.Exists(windowFile))
            {
                try
                {
                    Process process = Process.GetProcessById(int.Parse(File.ReadAllText(windowFile).Split(';')[0]));
                    if (savedWindow(process) != IntPtr.Zero)
                    {
                        return process;
                    }
                }
                catch (ArgumentException)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// The saved window of process, or zero when process is not the instance that saved it
        /// (another pid, or a pid reused by a process started after the file was written).
        /// </summary>
        private static IntPtr savedWindow(Process process)
        {
            string windowFile = Static.workingDirectoryPath + "window";

            if (File.Exists(windowFile))
            {
                string[] w = File.ReadAllText(windowFile).Split(';');
                if (w[0] == process.Id.ToString() && process.StartTime <= File.GetLastWriteTime(windowFile))
                {
                    return new IntPtr(long.Parse(w[1]));
                }
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// A marker file in the working directory; its presence asks for a restart on the next
        /// check.
        /// </summary>
        public static void createRestartFile()
        {
            string restartFile = Static.workingDirectoryPath + "restart";

            if (!File.Exists(restartFile))
            {
                // Close the handle straight away, or the file stays locked and a later delete
                // fails.
                File.Create(restartFile).Close();
            }
        }

        /// <summary>
        /// Reading the flag also clears it, so only the first call after createRestartFile returns
        /// true.
        /// </summary>
        public static bool isRestartRequired()
        {
            string restartFile = Static.workingDirectoryPath + "restart";

            if (File.Exists(restartFile))
            {
                File.Delete(restartFile);
                return true;
            }

            return false;
        }
    }
}
