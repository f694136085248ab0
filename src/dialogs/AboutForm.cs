/*
 * Shows a fixed-size about dialog whose version label shows the text given to the constructor; OK
 * closes it, and clicking the link label opens the label's text as an http address.
 */
using System;
using DevExpress.XtraEditors;

namespace ReportUtility.dialogs
{
	public class AboutForm : XtraForm
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.SvgImageBox svgImageBox1;

		private System.Windows.Forms.LinkLabel linkLabelAbout;

		private DevExpress.XtraEditors.LabelControl labelAlraniaSpa;

		private DevExpress.XtraEditors.LabelControl labelVersion;

		private DevExpress.XtraEditors.SimpleButton simpleButtonok;

		public AboutForm(string text)
		{
			InitializeComponent();
			// This runs after InitializeComponent, so the given text replaces the placeholder
			// version text set there.
			labelVersion.Text = text;
		}

		private void simpleButtonok_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void linkLabelAbout_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Without a browser to open it (Linux with no xdg-open) the unhandled error would end the program.
			try { System.Diagnostics.Process.Start("http://" + linkLabelAbout.Text); }
			catch (System.ComponentModel.Win32Exception) { }
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, not from the finalizer path
			// where disposing is false.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
			linkLabelAbout = new System.Windows.Forms.LinkLabel();
			labelAlraniaSpa = new DevExpress.XtraEditors.LabelControl();
			labelVersion = new DevExpress.XtraEditors.LabelControl();
			simpleButtonok = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)svgImageBox1).BeginInit();
			SuspendLayout();
			svgImageBox1.BackColor = System.Drawing.Color.White;
			svgImageBox1.Location = new System.Drawing.Point(12, 12);
			svgImageBox1.Name = "svgImageBox1";
			svgImageBox1.Size = new System.Drawing.Size(330, 148);
			svgImageBox1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox1.SvgImage");
			svgImageBox1.TabIndex = 0;
			svgImageBox1.Text = "svgImageBox1";
			linkLabelAbout.AutoSize = true;
			linkLabelAbout.Location = new System.Drawing.Point(134, 211);
			linkLabelAbout.Name = "linkLabelAbout";
			linkLabelAbout.Size = new System.Drawing.Size(90, 13);
			linkLabelAbout.TabIndex = 1;
			linkLabelAbout.TabStop = true;
			linkLabelAbout.Text = "www.alrania.example";
			linkLabelAbout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabelAbout_LinkClicked);
			labelAlraniaSpa.Location = new System.Drawing.Point(134, 194);
			labelAlraniaSpa.Name = "labelAlraniaSpa";
			labelAlraniaSpa.Size = new System.Drawing.Size(91, 13);
			labelAlraniaSpa.TabIndex = 2;
			labelAlraniaSpa.Text = "(C) Alrania S. p. A.";
			labelVersion.Location = new System.Drawing.Point(12, 166);
			labelVersion.Name = "labelVersion";
			labelVersion.Size = new System.Drawing.Size(104, 13);
			labelVersion.TabIndex = 3;
			labelVersion.Text = "Versione 1234567890";
			simpleButtonok.Location = new System.Drawing.Point(142, 240);
			simpleButtonok.Name = "simpleButtonok";
			simpleButtonok.Size = new System.Drawing.Size(75, 23);
			simpleButtonok.TabIndex = 4;
			simpleButtonok.Text = "OK";
			simpleButtonok.Click += new System.EventHandler(simpleButtonok_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(354, 273);
			Controls.Add(simpleButtonok);
			Controls.Add(labelVersion);
			Controls.Add(labelAlraniaSpa);
			Controls.Add(linkLabelAbout);
			Controls.Add(svgImageBox1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			IconOptions.Image = ReportUtility.Properties.Resources.ReportUtility;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutForm";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "About";
			((System.ComponentModel.ISupportInitialize)svgImageBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
