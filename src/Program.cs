using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ReportUtility
{
    static class Program
    {
        /// <summary>
        /// Visual styles are set before anything touches Static, whose initialiser builds the
        /// dialogs. A second instance brings the first one forward and ends, unless the first
        /// one asked for a restart.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Process p = AppUtils.getCurrentProcess();
            // The restart marker is read (and so removed) first: the restarting instance may
            // already have ended, and under Mono other instances are named "mono-sgen".
            if (!AppUtils.isRestartRequired() && AppUtils.checkForProcessRunning(p))
            {
                AppUtils.BringProcessToFront(p.ProcessName);
                return;
            }
            Static.InitializeWorkingDirectory();
            Form1 form = new Form1();
            AppUtils.saveMainWindow(form.Handle);
            Application.Run(form);
        }
    }
}
