/*
 * Offers a choice, when no configuration file is found, between a new default configuration and
 * copying a chosen reportutility.xml into the working directory. Checking the first radio button
 * in the constructor raises CheckedChanged, which records the choice in
 * Static.createNewConfiguration and hides the import controls. The OK button then either hides the
 * form or copies the selected file first.
 */
using ReportUtility.Properties;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ReportUtility.dialogs
{
    public partial class ImportForm : XtraForm
    {
        public ImportForm()
        {
            InitializeComponent();
            Static.InitializeWorkingDirectory(false);
            lbl_Info1.Text = $"ReportUtility {Static.Version} Configuration file not found.";
            rb_Choose1.Checked = true;
        }

        private void rb_Choose1_CheckedChanged(object sender, EventArgs e)
        {
            Static.createNewConfiguration = rb_Choose1.Checked;

            if (Static.createNewConfiguration)
            {
                btn_Import.Visible = false;
                txtB_Import.Visible = false;
            }
            else
            {
                btn_Import.Visible = true;
                txtB_Import.Visible = true;
            }
        }

        private void btn_Import_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = @"Configuration file|reportutility.xml";
            openFileDialog1.InitialDirectory = Static.workingDirectoryPath;
            // Cleared so the dialog opens without the designer's placeholder name.
            openFileDialog1.FileName = "";

            var result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtB_Import.Text = openFileDialog1.FileName;
            }
        }

        private void but_OK_Click(object sender, EventArgs e)
        {
            if (rb_Choose1.Checked)
            {
                Hide();
            }
            else
            {
                // An empty path fails File.Exists and shows the message. The name test ignores
                // case, as the file dialog's filter does.
                if (File.Exists(txtB_Import.Text) && txtB_Import.Text.EndsWith("reportutility.xml", StringComparison.OrdinalIgnoreCase))
                {
                    // The destination is joined by plain concatenation, so workingDirectoryPath
                    // needs a trailing separator; File.Copy without the overwrite flag throws if
                    // the file already exists.
                    File.Copy(txtB_Import.Text, Static.workingDirectoryPath + "reportutility.xml");
                    Hide();
                }
                else
                {
                    MessageBox.Show("File not Selected");
                }
            }
        }
    }
}
