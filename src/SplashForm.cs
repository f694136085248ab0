/*
 * Shows a small "Please Wait!" window with an operation caption and animated images, centred over
 * Static.FormGeneralBounds when it loads. Callers change the caption through setOperationText,
 * which works from any thread. Close requests are cancelled, so KillMe is the way to remove the
 * form: it stops the timer started in Load and disposes the form.
 */
namespace ReportUtility
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    public class SplashForm : Form
    {
        private string Operation = "Name Operation";
        private System.Threading.Timer splashTimer;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label_Animated;
		private System.Windows.Forms.PictureBox pictureBox_Animated_Circle_2;
		private System.Windows.Forms.PictureBox pictureBox_Animated_Circle_1;
		private System.Windows.Forms.PictureBox pictureBox_Animated_Bar;

		public SplashForm()
        {
            // Registered before InitializeComponent so every close request, including the user's,
            // is cancelled from the start.
            Closing += new System.ComponentModel.CancelEventHandler(this.SplashForm_Closing);
            InitializeComponent();
        }

        private void SplashForm_Load(object sender, EventArgs e)
        {
            CenterSplashPosition();
            SetText(Operation);
            // First tick after 500 ms, then every 500 ms on a thread-pool thread; KillMe needs
            // Load to have run so this timer exists.
            splashTimer = new System.Threading.Timer(new TimerCallback(Draw), null, 500, 500);
        }

        private void CenterSplashPosition()
        {
            // Centred horizontally, placed at one third of the spare height vertically: bounds
            // X=100, Width=800 and a 342-wide form give Left = 100 + 458/2 = 329.
            this.Left = Static.FormGeneralBounds.X + (Static.FormGeneralBounds.Width - this.Width) / 2;
            this.Top = Static.FormGeneralBounds.Y + (Static.FormGeneralBounds.Height - this.Height) /3;
        }

        protected void Draw(object state)
        {
        }

        public void setOperationText(string operation)
        {
            // Kept in the field so Load shows the latest text if this is called before the form
            // appears.
            Operation = operation;
            SetText(Operation);
        }

        private void SplashForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        public void KillMe(Object o, EventArgs e)
        {
            splashTimer.Dispose();
            Close();
            this.Dispose();
        }

        // Thread safe: Define a delegate for calling 'SetText()'.
        private delegate void SetTextCallback(string t);
        // This method can be called safely from any thread.
        private void SetText(string t)
        {
            // From another thread, Invoke runs SetText again on the label's UI thread and blocks
            // the caller until it finishes.
            if (label_Animated.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                label_Animated.Invoke(d, new object[] { t });
            }
            else
                label_Animated.Text = t;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.label_Animated = new System.Windows.Forms.Label();
			this.pictureBox_Animated_Circle_2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_Animated_Circle_1 = new System.Windows.Forms.PictureBox();
			this.pictureBox_Animated_Bar = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Circle_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Circle_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Bar)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Animated
			// 
			this.label_Animated.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Animated.Location = new System.Drawing.Point(35, 8);
			this.label_Animated.Name = "label_Animated";
			this.label_Animated.Size = new System.Drawing.Size(272, 23);
			this.label_Animated.TabIndex = 5;
			this.label_Animated.Text = "Operation";
			this.label_Animated.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pictureBox_Animated_Circle_2
			// 
			this.pictureBox_Animated_Circle_2.ErrorImage = null;
			this.pictureBox_Animated_Circle_2.Image = global::ReportUtility.Properties.Resources.Animated_FadingLines32x32Trasparent;
			this.pictureBox_Animated_Circle_2.InitialImage = null;
			this.pictureBox_Animated_Circle_2.Location = new System.Drawing.Point(307, 3);
			this.pictureBox_Animated_Circle_2.Name = "pictureBox_Animated_Circle_2";
			this.pictureBox_Animated_Circle_2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_Animated_Circle_2.TabIndex = 8;
			this.pictureBox_Animated_Circle_2.TabStop = false;
			// 
			// pictureBox_Animated_Circle_1
			// 
			this.pictureBox_Animated_Circle_1.ErrorImage = null;
			this.pictureBox_Animated_Circle_1.Image = global::ReportUtility.Properties.Resources.Animated_FadingLines32x32Trasparent;
			this.pictureBox_Animated_Circle_1.InitialImage = null;
			this.pictureBox_Animated_Circle_1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox_Animated_Circle_1.Name = "pictureBox_Animated_Circle_1";
			this.pictureBox_Animated_Circle_1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_Animated_Circle_1.TabIndex = 7;
			this.pictureBox_Animated_Circle_1.TabStop = false;
			// 
			// pictureBox_Animated_Bar
			// 
			this.pictureBox_Animated_Bar.ErrorImage = null;
			this.pictureBox_Animated_Bar.Image = global::ReportUtility.Properties.Resources.Animated_Equalizer256Trasparent;
			this.pictureBox_Animated_Bar.Location = new System.Drawing.Point(43, 39);
			this.pictureBox_Animated_Bar.Name = "pictureBox_Animated_Bar";
			this.pictureBox_Animated_Bar.Size = new System.Drawing.Size(256, 20);
			this.pictureBox_Animated_Bar.TabIndex = 6;
			this.pictureBox_Animated_Bar.TabStop = false;
			// 
			// SplashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(342, 62);
			this.Controls.Add(this.pictureBox_Animated_Circle_2);
			this.Controls.Add(this.pictureBox_Animated_Circle_1);
			this.Controls.Add(this.pictureBox_Animated_Bar);
			this.Controls.Add(this.label_Animated);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SplashForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please Wait!";
			this.Load += new System.EventHandler(this.SplashForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Circle_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Circle_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Animated_Bar)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }

}
