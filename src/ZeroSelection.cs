/*
 * A dialog for choosing a time window inside a recorded span. SetBounds must be called before the
 * dialog is shown; it fixes the first and last instants, limits the start pickers, sizes the start
 * slider in whole seconds and puts the start at the midpoint. The two start pickers and the slider
 * are kept in step through ImpostaDataStart. A second slider, switched by the hours/days radio
 * buttons, sets the window length. On OK the start and the computed end are written to Static. The
 * disk checkbox stores its state in Static, sets a refresh flag and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace ReportUtility
{
    public class ZeroSelection : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Values are in DateTime ticks of 100 ns: sec is one second, min one minute, ora one hour
		/// (3,600 s) and giorno one day (86,400 s).
		/// </summary>
		const long sec = 10000000, min = 600000000, ora = 36000000000, giorno = 864000000000;
		long ticksFirst, ticksLast, ticksMedium;
		DateTime dtFirst, dtLast, dtMedium, dtStart;
		/// <summary>
		/// Slider ranges for hours (1–23) and days (1–30); valH and valD keep the last count chosen
		/// in each mode, so switching mode restores it.
		/// </summary>
		int minH = 1, maxH = 23, minD = 1, maxD = 30, valH = 2, valD = 1;

		public ZeroSelection()
		{
			InitializeComponent();

			rB_Size1.Checked = true;

			trackBarSize.Minimum = minH;
			trackBarSize.Maximum = maxH;
			trackBarSize.Value = valH;
			labelSize.Text = valH.ToString() + " hours";
		}

		public void SetBounds(DateTime df, DateTime dl)
		{
			Console.WriteLine("[" + df.ToString() + "] <<-->> [" + dl.ToString() + "]");

			dtFirst = df;
			ticksFirst = dtFirst.Ticks;
			dTP_First_Date.Value = dtFirst;
			dTP_First_Time.Value = dtFirst;
			dtLast = dl;
			ticksLast = dtLast.Ticks;
			dTP_Last_Date.Value = dtLast;
			dTP_Last_Time.Value = dtLast;

			trackBar_Start.Minimum = 0;
			// One slider step is one second of offset from the first instant; for example a 4-hour
			// span gives a Maximum of 14400, a LargeChange of 1440 and a SmallChange and
			// TickFrequency of 144.
			trackBar_Start.Maximum = (int)((this.ticksLast - this.ticksFirst) / sec);
			trackBar_Start.LargeChange = (trackBar_Start.Maximum - trackBar_Start.Minimum) / 10;
			trackBar_Start.SmallChange = trackBar_Start.LargeChange / 10;
			trackBar_Start.TickFrequency = trackBar_Start.SmallChange;

			// The limits are first widened to the full picker range so the narrower limits below
			// can be set in any order without MinDate exceeding MaxDate or the current Value
			// falling outside the range.
			dTP_Start_Date.MinDate = DateTimePicker.MinimumDateTime;
			dTP_Start_Date.MaxDate = DateTimePicker.MaximumDateTime;
			dTP_Start_Time.MinDate = DateTimePicker.MinimumDateTime;
			dTP_Start_Time.MaxDate = DateTimePicker.MaximumDateTime;

			dTP_Start_Date.MinDate = dTP_First_Date.Value;
			dTP_Start_Time.MinDate = dTP_First_Date.Value;
			dTP_Start_Date.MaxDate = dTP_Last_Date.Value;
			dTP_Start_Time.MaxDate = dTP_Last_Date.Value;

			// The midpoint is the start: a span from 00:00 to 04:00 gives 02:00, matching the
			// slider value 7200.
			ticksMedium = ticksFirst + (ticksLast - ticksFirst) / 2;
			dtMedium = new DateTime(ticksMedium);
			dTP_Start_Date.Value = dtMedium;
			dTP_Start_Time.Value = dtMedium;
			trackBar_Start.Value = trackBar_Start.Maximum / 2;

			// The title and icon follow the stored checkbox state: checked means "Internal Disk",
			// unchecked means "SD Card". When no SD card is mounted, the checkbox is hidden and
			// the internal disk is shown.
			cB_SelectionDisk.Checked = Static.cB_ZeroSelectionDisk_CheckState;
			Static.RefreshZeroDir = false;

			if(Static.SDMounted)
			{
				cB_SelectionDisk.Visible = true;
				if(cB_SelectionDisk.Checked)
				{
					this.Text = "Internal Disk";
					this.Icon = ReportUtility.Properties.Resources.Disk_IN;
				}
				else
				{
					this.Text = "SD Card";
					this.Icon = ReportUtility.Properties.Resources.Disk_SD;
				}
			}
			else
			{
				cB_SelectionDisk.Visible = false;
				this.Text = "Internal Disk";
				this.Icon = ReportUtility.Properties.Resources.Disk_IN;
			}
		}

		private void dTP_Start_Date_ValueChanged(object sender, EventArgs e)
		{
			ImpostaDataStart(((DateTimePicker)sender).Value, 0);
		}

		private void dTP_Start_Time_ValueChanged(object sender, EventArgs e)
		{
			ImpostaDataStart(((DateTimePicker)sender).Value, 1);
		}

		private void trackBar_Start_Scroll(object sender, EventArgs e)
		{
			int val = trackBar_Start.Value;
			// The slider value is a number of seconds, widened to long before it is multiplied by
			// sec, then added to the first instant's ticks.
			long d = ticksFirst + (val * sec);
			ImpostaDataStart(new DateTime(d), 2);
		}

		/// <summary>
		/// chi names the control that raised the change (0 date picker, 1 time picker, 2 slider),
		/// and that control is not written back, so its own value is not reset while the user edits
		/// it.
		/// </summary>
		private void ImpostaDataStart(DateTime d, int chi)
		{
			dtStart = d;

			if(chi != 0) dTP_Start_Date.Value = d;
			if(chi != 1) dTP_Start_Time.Value = d;

			long val = d.Ticks - dtFirst.Ticks;
			// The offset is cut down to whole seconds, the slider's unit.
			val /= sec;

			if(chi != 2) trackBar_Start.Value = (int)val;
		}

		private void rB_Size1_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			if(rb.Checked) setSelection(0);
		}

		private void rB_Size2_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = (RadioButton)sender;
			if(rb.Checked) setSelection(1);
		}

		/// <summary>
		/// Before changing ranges, the current slider value is saved as the count for the mode
		/// being left; for example, leaving hours at 5 stores valH = 5 and then loads the day range
		/// and valD.
		/// </summary>
		private void setSelection(int who)
		{
			Console.WriteLine("setSelection(" + who.ToString() + ")");
			int val = trackBarSize.Value;

			switch(who)
			{
			case 0:
				valD = val;
				trackBarSize.Minimum = minH;
				trackBarSize.Maximum = maxH;
				trackBarSize.Value = valH;
				labelSize.Text = valH.ToString() + " hours";
				break;
			case 1:
				valH = val;
				trackBarSize.Minimum = minD;
				trackBarSize.Maximum = maxD;
				trackBarSize.Value = valD;
				labelSize.Text = valD.ToString() + " days";
				break;
			}
		}

		private void trackBarSize_Scroll(object sender, EventArgs e)
		{
			int val = trackBarSize.Value;

			if(rB_Size1.Checked)
			{
				valH = val;
				labelSize.Text = val.ToString() + " hours";
			}
			else
			{
				valD = val;
				labelSize.Text = val.ToString() + " days";
			}
			setSize();
		}

		private void setSize()
		{
			long d = 0, v;

			if(rB_Size1.Checked)
				d = ora;
			else
				d = giorno;

			// The product is computed here, but the end time is only built in CalcolaOK.
			v = (long)trackBarSize.Value * d;
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			CalcolaOK();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The end is the start picker's full value plus the chosen count; for example a start of
		/// 08:00 with 2 hours gives 10:00, and a start of 08:00 with 1 day gives 08:00 the next
		/// day.
		/// </summary>
		private void CalcolaOK()
		{
			Static.dtStart = dTP_Start_Date.Value;

			long d = 0;
			if(rB_Size1.Checked)
				d = (long)valH * ora;
			else
				d = (long)valD * giorno;

			d += dTP_Start_Date.Value.Ticks;
			Static.dtEnd = new DateTime(d);
		}

		/// <summary>
		/// Closing with RefreshZeroDir set to true lets the caller tell a disk switch apart from OK
		/// or Cancel, which leave the flag false from SetBounds.
		/// </summary>
		private void cB_SelectionDisk_Click(object sender, EventArgs e)
		{
			Static.cB_ZeroSelectionDisk_CheckState = cB_SelectionDisk.Checked;
			Static.RefreshZeroDir = true;
			this.Close();
		}

		/// <summary>
		/// Replaces the designer captions with strings looked up by key; labelSize then shows its
		/// keyed text until the size slider or a radio button writes the count again.
		/// </summary>
		public void TranslateComponents()
		{
            //
            // ZeroSelection
            //
            this.Text = Static.getString("zero.internal");

            //
            // buttonOk
            //
            buttonOk.Text = Static.getString("zero.ok");

            //
            // buttonCancel
            //
            buttonCancel.Text = Static.getString("zero.canc");

            //
            // cB_SelectionDisk
            //
            this.cB_SelectionDisk.Text = Static.getString("zero.internal");

            //
            // rB_Size1
            //
            rB_Size1.Text = Static.getString("zero.hour");

            //
            // rB_Size2
            //
            rB_Size2.Text = Static.getString("zero.day");

			//
			// labelSize
			//
			labelSize.Text = Static.getString("zero.tot");

			//
			// lbl_Start
			//
			lbl_Start.Text = Static.getString("zero.start");

			//
			// lbl_End
			//
			lbl_End.Text = Static.getString("zero.end");

			//
			// lbl_Selection
			//
			lbl_Selection.Text = Static.getString("zero.selection");

		}

		/// <summary>
		/// The components container holds designer-created non-control components; the child
		/// controls themselves are released by the base Form dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dTP_First_Date = new System.Windows.Forms.DateTimePicker();
			this.dTP_Last_Date = new System.Windows.Forms.DateTimePicker();
			this.dTP_Start_Date = new System.Windows.Forms.DateTimePicker();
			this.panelButton = new System.Windows.Forms.Panel();
			this.cB_SelectionDisk = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.trackBar_Start = new System.Windows.Forms.TrackBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelSize = new System.Windows.Forms.Label();
			this.trackBarSize = new System.Windows.Forms.TrackBar();
			this.rB_Size2 = new System.Windows.Forms.RadioButton();
			this.rB_Size1 = new System.Windows.Forms.RadioButton();
			this.dTP_First_Time = new System.Windows.Forms.DateTimePicker();
			this.dTP_Last_Time = new System.Windows.Forms.DateTimePicker();
			this.dTP_Start_Time = new System.Windows.Forms.DateTimePicker();
			this.lbl_Start = new System.Windows.Forms.Label();
			this.lbl_End = new System.Windows.Forms.Label();
			this.lbl_Selection = new System.Windows.Forms.Label();
			this.panelButton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Start)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).BeginInit();
			this.SuspendLayout();
			// 
			// dTP_First_Date
			// 
			this.dTP_First_Date.Enabled = false;
			this.dTP_First_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dTP_First_Date.Location = new System.Drawing.Point(5, 25);
			this.dTP_First_Date.Name = "dTP_First_Date";
			this.dTP_First_Date.Size = new System.Drawing.Size(95, 20);
			this.dTP_First_Date.TabIndex = 0;
			// 
			// dTP_Last_Date
			// 
			this.dTP_Last_Date.Enabled = false;
			this.dTP_Last_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dTP_Last_Date.Location = new System.Drawing.Point(215, 25);
			this.dTP_Last_Date.Name = "dTP_Last_Date";
			this.dTP_Last_Date.Size = new System.Drawing.Size(95, 20);
			this.dTP_Last_Date.TabIndex = 1;
			// 
			// dTP_Start_Date
			// 
			this.dTP_Start_Date.CustomFormat = "";
			this.dTP_Start_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dTP_Start_Date.Location = new System.Drawing.Point(5, 120);
			this.dTP_Start_Date.Name = "dTP_Start_Date";
			this.dTP_Start_Date.Size = new System.Drawing.Size(95, 20);
			this.dTP_Start_Date.TabIndex = 2;
			this.dTP_Start_Date.ValueChanged += new System.EventHandler(this.dTP_Start_Date_ValueChanged);
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.cB_SelectionDisk);
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Controls.Add(this.buttonOk);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 232);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(392, 40);
			this.panelButton.TabIndex = 4;
			// 
			// cB_SelectionDisk
			// 
			this.cB_SelectionDisk.AutoSize = true;
			this.cB_SelectionDisk.Location = new System.Drawing.Point(5, 13);
			this.cB_SelectionDisk.Name = "cB_SelectionDisk";
			this.cB_SelectionDisk.Size = new System.Drawing.Size(85, 17);
			this.cB_SelectionDisk.TabIndex = 6;
			this.cB_SelectionDisk.Text = "Internal Disk";
			this.cB_SelectionDisk.UseVisualStyleBackColor = true;
			this.cB_SelectionDisk.Click += new System.EventHandler(this.cB_SelectionDisk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(320, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(70, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(245, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(70, 30);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// trackBar_Start
			// 
			this.trackBar_Start.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar_Start.Location = new System.Drawing.Point(5, 75);
			this.trackBar_Start.Name = "trackBar_Start";
			this.trackBar_Start.Size = new System.Drawing.Size(385, 45);
			this.trackBar_Start.TabIndex = 5;
			this.trackBar_Start.Scroll += new System.EventHandler(this.trackBar_Start_Scroll);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelSize);
			this.groupBox1.Controls.Add(this.trackBarSize);
			this.groupBox1.Controls.Add(this.rB_Size2);
			this.groupBox1.Controls.Add(this.rB_Size1);
			this.groupBox1.Location = new System.Drawing.Point(5, 157);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(385, 60);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Size";
			// 
			// labelSize
			// 
			this.labelSize.Location = new System.Drawing.Point(240, 20);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(100, 20);
			this.labelSize.TabIndex = 3;
			this.labelSize.Text = "X ore/giorni";
			// 
			// trackBarSize
			// 
			this.trackBarSize.Location = new System.Drawing.Point(83, 14);
			this.trackBarSize.Name = "trackBarSize";
			this.trackBarSize.Size = new System.Drawing.Size(150, 45);
			this.trackBarSize.TabIndex = 2;
			this.trackBarSize.Scroll += new System.EventHandler(this.trackBarSize_Scroll);
			// 
			// rB_Size2
			// 
			this.rB_Size2.Location = new System.Drawing.Point(5, 35);
			this.rB_Size2.Name = "rB_Size2";
			this.rB_Size2.Size = new System.Drawing.Size(70, 20);
			this.rB_Size2.TabIndex = 1;
			this.rB_Size2.Text = "Days";
			this.rB_Size2.UseVisualStyleBackColor = true;
			this.rB_Size2.CheckedChanged += new System.EventHandler(this.rB_Size2_CheckedChanged);
			// 
			// rB_Size1
			// 
			this.rB_Size1.Checked = true;
			this.rB_Size1.Location = new System.Drawing.Point(5, 15);
			this.rB_Size1.Name = "rB_Size1";
			this.rB_Size1.Size = new System.Drawing.Size(70, 20);
			this.rB_Size1.TabIndex = 0;
			this.rB_Size1.TabStop = true;
			this.rB_Size1.Text = "Hour";
			this.rB_Size1.UseVisualStyleBackColor = true;
			this.rB_Size1.CheckedChanged += new System.EventHandler(this.rB_Size1_CheckedChanged);
			// 
			// dTP_First_Time
			// 
			this.dTP_First_Time.Enabled = false;
			this.dTP_First_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dTP_First_Time.Location = new System.Drawing.Point(110, 25);
			this.dTP_First_Time.Name = "dTP_First_Time";
			this.dTP_First_Time.Size = new System.Drawing.Size(70, 20);
			this.dTP_First_Time.TabIndex = 8;
			// 
			// dTP_Last_Time
			// 
			this.dTP_Last_Time.Enabled = false;
			this.dTP_Last_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dTP_Last_Time.Location = new System.Drawing.Point(320, 25);
			this.dTP_Last_Time.Name = "dTP_Last_Time";
			this.dTP_Last_Time.Size = new System.Drawing.Size(70, 20);
			this.dTP_Last_Time.TabIndex = 9;
			// 
			// dTP_Start_Time
			// 
			this.dTP_Start_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dTP_Start_Time.Location = new System.Drawing.Point(110, 120);
			this.dTP_Start_Time.Name = "dTP_Start_Time";
			this.dTP_Start_Time.ShowUpDown = true;
			this.dTP_Start_Time.Size = new System.Drawing.Size(70, 20);
			this.dTP_Start_Time.TabIndex = 10;
			this.dTP_Start_Time.ValueChanged += new System.EventHandler(this.dTP_Start_Time_ValueChanged);
			// 
			// lbl_Start
			// 
			this.lbl_Start.Location = new System.Drawing.Point(5, 5);
			this.lbl_Start.Name = "lbl_Start";
			this.lbl_Start.Size = new System.Drawing.Size(175, 20);
			this.lbl_Start.TabIndex = 11;
			this.lbl_Start.Text = "Start of Sampling";
			this.lbl_Start.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbl_End
			// 
			this.lbl_End.Location = new System.Drawing.Point(215, 4);
			this.lbl_End.Name = "lbl_End";
			this.lbl_End.Size = new System.Drawing.Size(175, 20);
			this.lbl_End.TabIndex = 12;
			this.lbl_End.Text = "End of Sampling";
			this.lbl_End.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbl_Selection
			// 
			this.lbl_Selection.Location = new System.Drawing.Point(5, 55);
			this.lbl_Selection.Name = "lbl_Selection";
			this.lbl_Selection.Size = new System.Drawing.Size(385, 20);
			this.lbl_Selection.TabIndex = 13;
			this.lbl_Selection.Text = "Select where to start analyzing";
			this.lbl_Selection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ZeroSelection
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(392, 272);
			this.Controls.Add(this.lbl_Selection);
			this.Controls.Add(this.lbl_End);
			this.Controls.Add(this.lbl_Start);
			this.Controls.Add(this.dTP_Start_Time);
			this.Controls.Add(this.dTP_Last_Time);
			this.Controls.Add(this.dTP_First_Time);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.trackBar_Start);
			this.Controls.Add(this.panelButton);
			this.Controls.Add(this.dTP_Start_Date);
			this.Controls.Add(this.dTP_Last_Date);
			this.Controls.Add(this.dTP_First_Date);
			this.IconOptions.ShowIcon = false;
			this.Name = "ZeroSelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ZeroSelection";
			this.panelButton.ResumeLayout(false);
			this.panelButton.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar_Start)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DateTimePicker dTP_First_Date;
		private System.Windows.Forms.DateTimePicker dTP_Last_Date;
		private System.Windows.Forms.DateTimePicker dTP_Start_Date;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.TrackBar trackBar_Start;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TrackBar trackBarSize;
		private System.Windows.Forms.RadioButton rB_Size2;
		private System.Windows.Forms.RadioButton rB_Size1;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.DateTimePicker dTP_First_Time;
		private System.Windows.Forms.DateTimePicker dTP_Last_Time;
		private System.Windows.Forms.DateTimePicker dTP_Start_Time;
		private System.Windows.Forms.CheckBox cB_SelectionDisk;
		private System.Windows.Forms.Label lbl_Start;
		private System.Windows.Forms.Label lbl_End;
		private System.Windows.Forms.Label lbl_Selection;
	}
}
