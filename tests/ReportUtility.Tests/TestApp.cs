using System.Windows.Forms;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Starts the main window once, as Program.Main does, with a default configuration already
    /// saved so that the first-start import dialog does not wait for a user.
    /// </summary>
    static class TestApp
    {
        private static Form1 form;

        public static Form1 Start()
        {
            if (form != null) return form;
            Application.EnableVisualStyles();
            Static.InitializeWorkingDirectory();
            if (!System.IO.File.Exists(Static.workingDirectoryPath + "\\reportutility.xml"))
            {
                ManageConfiguration mcfg = new ManageConfiguration();
                mcfg.SetDefaultToXmlCfg();
                Static.XmlToOpt();
                mcfg.SaveXmlCfg();
            }
            form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
