/*
 * Shows a fixed-size warning dialog with the system warning icon above a centered message label
 * and an OK button. Callers set Title and Message, which write straight into the caption and
 * label. OK only hides the form, so one instance can be reused.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ReportUtility
{
    public class WarningMessage : Form
    {
        private string _title;
        private string _message;

        private IContainer components;

        private PictureBox pB_Icon;

        private Label lbl_Message;

        private Button butt_OK;

        public WarningMessage()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates pB_Icon.
            pB_Icon.Image = SystemIcons.Warning.ToBitmap();
        }

        public string Title
        {
            get
            { return _title; }
            set
            {
                _title = value;
                this.Text = _title;
            }
        }

        public string Message
        {
            get
            { return _message; }
            set
            {
                _message = value;
                lbl_Message.Text = _message;
            }
        }

        private void butt_OK_Click(object sender, EventArgs e)
        {
            // Hiding keeps the form undisposed for reuse; pressing Enter also lands here through
            // AcceptButton.
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            pB_Icon = new PictureBox();
            lbl_Message = new Label();
            butt_OK = new Button();
            ((ISupportInitialize)pB_Icon).BeginInit();
            SuspendLayout();
            pB_Icon.Location = new Point(80, 0);
            pB_Icon.Name = "pB_Icon";
            pB_Icon.Size = new Size(40, 40);
            pB_Icon.SizeMode = PictureBoxSizeMode.StretchImage;
            pB_Icon.TabIndex = 0;
            pB_Icon.TabStop = false;
            lbl_Message.Location = new Point(5, 40);
            lbl_Message.Name = "lbl_Message";
            lbl_Message.Size = new Size(190, 60);
            lbl_Message.TabIndex = 1;
            lbl_Message.TextAlign = ContentAlignment.MiddleCenter;
            butt_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            butt_OK.Location = new Point(70, 100);
            butt_OK.Name = "butt_OK";
            butt_OK.Size = new Size(60, 30);
            butt_OK.TabIndex = 2;
            butt_OK.Text = "OK";
            butt_OK.UseVisualStyleBackColor = true;
            butt_OK.Click += new EventHandler(butt_OK_Click);
            AcceptButton = butt_OK;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(204, 131);
            Controls.Add(butt_OK);
            Controls.Add(lbl_Message);
            Controls.Add(pB_Icon);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "WarningMessage";
            StartPosition = FormStartPosition.CenterParent;
            Text = "WarningMessage";
            ((ISupportInitialize)pB_Icon).EndInit();
            ResumeLayout(false);
        }
    }
}
