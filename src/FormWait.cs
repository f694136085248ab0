/*
 * A small fixed-size wait window with a bold caption, a description line and a continuously
 * running progress bar. The two WaitForm overrides only swap the text of the matching label, so
 * callers can update it while the window stays open.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace ReportUtility
{
    /// <summary>
    /// Wait form shown by Static.StartSplashModern through SplashScreenManager: a caption, a
    /// description and a running progress bar.
    /// </summary>
    public class FormWait : WaitForm
    {
        private Label lbl_Caption = new Label();
        private Label lbl_Description = new Label();
        private ProgressBar progressBar = new ProgressBar();

        public FormWait()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
            lbl_Caption.SetBounds(12, 8, 296, 22);
            // The bold font is built from the form's Font as it is when the constructor runs.
            lbl_Caption.Font = new Font(Font, FontStyle.Bold);
            lbl_Description.SetBounds(12, 32, 296, 20);
            progressBar.SetBounds(12, 58, 296, 18);
            // Marquee style animates without a Value, so no caller needs to report progress.
            progressBar.Style = ProgressBarStyle.Marquee;
            Controls.AddRange(new Control[] { lbl_Caption, lbl_Description, progressBar });
        }

        public override void SetCaption(string caption)
        {
            lbl_Caption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            lbl_Description.Text = description;
        }
    }
}
