/*
 * Shows a dialog for choosing an audit start and end, each as a date picker paired with a time
 * picker, either typed by hand or taken from a list of stored ranges. When the form is shown, it
 * fills the list from Static.slistRangesAudit and checks the radio button matching
 * Static.selectedTypeRange. Choosing a list entry calls Static.audit.attivaSelezioneIntervallo and
 * then SetBounds, which resets the pickers from Static.dtFirst and Static.dtLast and limits each
 * date to that span. OK merges each date with its time into Static.dtStart and Static.dtEnd.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace ReportUtility
{
	/// <summary>
	/// Summary description for AuditSelection.
	/// </summary>
	public class AuditSelection : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Keep the bounds last passed to SetBounds; this class only writes them.
		/// </summary>
		private System.DateTime dtFirst = new System.DateTime();
		private System.DateTime dtLast = new System.DateTime();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.CheckBox cB_SelectionDisk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.DateTimePicker dTP_Last_Time;
		private System.Windows.Forms.DateTimePicker dTP_First_Time;
		private System.Windows.Forms.DateTimePicker dTP_Last_Date;
		private System.Windows.Forms.DateTimePicker dTP_First_Date;
		private System.Windows.Forms.Label lbl_End;
		private System.Windows.Forms.Label lbl_Start;
		private System.Windows.Forms.GroupBox gB_Range;
		private System.Windows.Forms.RadioButton rB_Sel_03;
		private System.Windows.Forms.RadioButton rB_Sel_02;
		private System.Windows.Forms.RadioButton rB_Sel_01;
		private System.Windows.Forms.ComboBox cB_Range;
		private System.Windows.Forms.Button butt_Prev;
		private System.Windows.Forms.Button butt_Next;

		public AuditSelection()
		{
			InitializeComponent();
		}

		public void SetBounds(DateTime df,DateTime dl)
		{
			System.Console.WriteLine("[" + df.ToString() + "] <<-->> [" + dl.ToString() + "]");
		
			// Widen both ranges first, because DateTimePicker throws when Value is set outside
			// MinDate..MaxDate, and the ValueChanged handlers below shift the other picker's
			// limits as each value is set.
			dTP_First_Date.MinDate = System.Windows.Forms.DateTimePicker.MinimumDateTime;
			dTP_First_Date.MaxDate = System.Windows.Forms.DateTimePicker.MaximumDateTime;
			dTP_Last_Date.MinDate  = System.Windows.Forms.DateTimePicker.MinimumDateTime;
			dTP_Last_Date.MaxDate  = System.Windows.Forms.DateTimePicker.MaximumDateTime;

			dtFirst = df;		
			dTP_First_Date.Value = dtFirst;
			dTP_First_Time.Value = dtFirst;

			dtLast = dl;
			dTP_Last_Date.Value = dtLast;
			dTP_Last_Time.Value  = dtLast;

			// Both date pickers end up limited to the same span, from df to dl.
			dTP_First_Date.MinDate = dTP_First_Date.Value;
			dTP_First_Date.MaxDate = dTP_Last_Date.Value;
			dTP_Last_Date.MinDate  = dTP_First_Date.Value;
			dTP_Last_Date.MaxDate  = dTP_Last_Date.Value;	

		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			CalcolaOK();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{

		}
	
		private void CalcolaOK()
		{ 			
			// Takes year, month and day from the date picker and hour, minute and second from the
			// time picker, so milliseconds are zero. A date picker on day 5 with a time picker at
			// 14:30:00 gives 14:30:00 on day 5.
			Static.dtStart = new DateTime(dTP_First_Date.Value.Year,
										  dTP_First_Date.Value.Date.Month,
										  dTP_First_Date.Value.Date.Day,
										  dTP_First_Time.Value.Hour,
										  dTP_First_Time.Value.Minute,
										  dTP_First_Time.Value.Second);

			Static.dtEnd = new DateTime(dTP_Last_Date.Value.Year,
										dTP_Last_Date.Value.Date.Month,
										dTP_Last_Date.Value.Date.Day,
										dTP_Last_Time.Value.Hour,
										dTP_Last_Time.Value.Minute,
										dTP_Last_Time.Value.Second);
		}


		/// <summary>
		/// Keeps the end date from going earlier than the start date.
		/// </summary>
		private void dTP_First_Date_ValueChanged(object sender, System.EventArgs e)
		{
			dTP_Last_Date.MinDate = dTP_First_Date.Value;
		}

		/// <summary>
		/// Keeps the start date from going later than the end date.
		/// </summary>
		private void dTP_Last_Date_ValueChanged(object sender, System.EventArgs e)
		{
			dTP_First_Date.MaxDate = dTP_Last_Date.Value;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelButton = new System.Windows.Forms.Panel();
			this.cB_SelectionDisk = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.dTP_Last_Time = new System.Windows.Forms.DateTimePicker();
			this.dTP_First_Time = new System.Windows.Forms.DateTimePicker();
			this.dTP_Last_Date = new System.Windows.Forms.DateTimePicker();
			this.dTP_First_Date = new System.Windows.Forms.DateTimePicker();
			this.lbl_End = new System.Windows.Forms.Label();
			this.lbl_Start = new System.Windows.Forms.Label();
			this.gB_Range = new System.Windows.Forms.GroupBox();
			this.rB_Sel_03 = new System.Windows.Forms.RadioButton();
			this.rB_Sel_02 = new System.Windows.Forms.RadioButton();
			this.rB_Sel_01 = new System.Windows.Forms.RadioButton();
			this.cB_Range = new System.Windows.Forms.ComboBox();
			this.butt_Prev = new System.Windows.Forms.Button();
			this.butt_Next = new System.Windows.Forms.Button();
			this.panelButton.SuspendLayout();
			this.gB_Range.SuspendLayout();
			this.SuspendLayout();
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
			this.panelButton.TabIndex = 5;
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
			// dTP_Last_Time
			// 
			this.dTP_Last_Time.CustomFormat = "";
			this.dTP_Last_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dTP_Last_Time.Location = new System.Drawing.Point(320, 25);
			this.dTP_Last_Time.Name = "dTP_Last_Time";
			this.dTP_Last_Time.ShowUpDown = true;
			this.dTP_Last_Time.Size = new System.Drawing.Size(70, 20);
			this.dTP_Last_Time.TabIndex = 13;
			// 
			// dTP_First_Time
			// 
			this.dTP_First_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.dTP_First_Time.Location = new System.Drawing.Point(110, 25);
			this.dTP_First_Time.Name = "dTP_First_Time";
			this.dTP_First_Time.ShowUpDown = true;
			this.dTP_First_Time.Size = new System.Drawing.Size(70, 20);
			this.dTP_First_Time.TabIndex = 12;
			// 
			// dTP_Last_Date
			// 
			this.dTP_Last_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dTP_Last_Date.Location = new System.Drawing.Point(215, 25);
			this.dTP_Last_Date.Name = "dTP_Last_Date";
			this.dTP_Last_Date.Size = new System.Drawing.Size(95, 20);
			this.dTP_Last_Date.TabIndex = 11;
			this.dTP_Last_Date.ValueChanged += new System.EventHandler(this.dTP_Last_Date_ValueChanged);
			// 
			// dTP_First_Date
			// 
			this.dTP_First_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dTP_First_Date.Location = new System.Drawing.Point(5, 25);
			this.dTP_First_Date.Name = "dTP_First_Date";
			this.dTP_First_Date.Size = new System.Drawing.Size(95, 20);
			this.dTP_First_Date.TabIndex = 10;
			this.dTP_First_Date.ValueChanged += new System.EventHandler(this.dTP_First_Date_ValueChanged);
			// 
			// lbl_End
			// 
			this.lbl_End.Location = new System.Drawing.Point(215, 4);
			this.lbl_End.Name = "lbl_End";
			this.lbl_End.Size = new System.Drawing.Size(175, 20);
			this.lbl_End.TabIndex = 15;
			this.lbl_End.Text = "End of Audit";
			this.lbl_End.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lbl_Start
			// 
			this.lbl_Start.Location = new System.Drawing.Point(5, 5);
			this.lbl_Start.Name = "lbl_Start";
			this.lbl_Start.Size = new System.Drawing.Size(175, 20);
			this.lbl_Start.TabIndex = 14;
			this.lbl_Start.Text = "Start of Audit";
			this.lbl_Start.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// gB_Range
			// 
			this.gB_Range.Controls.Add(this.rB_Sel_03);
			this.gB_Range.Controls.Add(this.rB_Sel_02);
			this.gB_Range.Controls.Add(this.rB_Sel_01);
			this.gB_Range.Location = new System.Drawing.Point(10, 70);
			this.gB_Range.Name = "gB_Range";
			this.gB_Range.Size = new System.Drawing.Size(160, 100);
			this.gB_Range.TabIndex = 16;
			this.gB_Range.TabStop = false;
			this.gB_Range.Text = "Range Selection";
			// 
			// rB_Sel_03
			// 
			this.rB_Sel_03.Location = new System.Drawing.Point(10, 70);
			this.rB_Sel_03.Name = "rB_Sel_03";
			this.rB_Sel_03.Size = new System.Drawing.Size(140, 24);
			this.rB_Sel_03.TabIndex = 2;
			this.rB_Sel_03.TabStop = true;
			this.rB_Sel_03.Text = "Manual Selection";
			this.rB_Sel_03.UseVisualStyleBackColor = true;
			this.rB_Sel_03.CheckedChanged += new System.EventHandler(this.rB_Sel_03_CheckedChanged);
			// 
			// rB_Sel_02
			// 
			this.rB_Sel_02.Location = new System.Drawing.Point(10, 45);
			this.rB_Sel_02.Name = "rB_Sel_02";
			this.rB_Sel_02.Size = new System.Drawing.Size(140, 24);
			this.rB_Sel_02.TabIndex = 1;
			this.rB_Sel_02.TabStop = true;
			this.rB_Sel_02.Text = "Previous";
			this.rB_Sel_02.UseVisualStyleBackColor = true;
			this.rB_Sel_02.CheckedChanged += new System.EventHandler(this.rB_Sel_02_CheckedChanged);
			// 
			// rB_Sel_01
			// 
			this.rB_Sel_01.Location = new System.Drawing.Point(10, 20);
			this.rB_Sel_01.Name = "rB_Sel_01";
			this.rB_Sel_01.Size = new System.Drawing.Size(140, 24);
			this.rB_Sel_01.TabIndex = 0;
			this.rB_Sel_01.TabStop = true;
			this.rB_Sel_01.Text = "Actual";
			this.rB_Sel_01.UseVisualStyleBackColor = true;
			this.rB_Sel_01.CheckedChanged += new System.EventHandler(this.rB_Sel_01_CheckedChanged);
			// 
			// cB_Range
			// 
			this.cB_Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cB_Range.FormattingEnabled = true;
			this.cB_Range.Location = new System.Drawing.Point(30, 180);
			this.cB_Range.Name = "cB_Range";
			this.cB_Range.Size = new System.Drawing.Size(330, 21);
			this.cB_Range.TabIndex = 17;
			this.cB_Range.SelectedIndexChanged += new System.EventHandler(this.cB_Range_SelectedIndexChanged);
			// 
			// butt_Prev
			// 
			this.butt_Prev.Location = new System.Drawing.Point(5, 179);
			this.butt_Prev.Name = "butt_Prev";
			this.butt_Prev.Size = new System.Drawing.Size(23, 23);
			this.butt_Prev.TabIndex = 18;
			this.butt_Prev.Text = "<";
			this.butt_Prev.UseVisualStyleBackColor = true;
			this.butt_Prev.Click += new System.EventHandler(this.butt_Prev_Click);
			// 
			// butt_Next
			// 
			this.butt_Next.Location = new System.Drawing.Point(363, 179);
			this.butt_Next.Name = "butt_Next";
			this.butt_Next.Size = new System.Drawing.Size(23, 23);
			this.butt_Next.TabIndex = 19;
			this.butt_Next.Text = ">";
			this.butt_Next.UseVisualStyleBackColor = true;
			this.butt_Next.Click += new System.EventHandler(this.butt_Next_Click);
			// 
			// AuditSelection
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(392, 272);
			this.Controls.Add(this.butt_Next);
			this.Controls.Add(this.butt_Prev);
			this.Controls.Add(this.cB_Range);
			this.Controls.Add(this.gB_Range);
			this.Controls.Add(this.lbl_End);
			this.Controls.Add(this.lbl_Start);
			this.Controls.Add(this.dTP_Last_Time);
			this.Controls.Add(this.dTP_First_Time);
			this.Controls.Add(this.dTP_Last_Date);
			this.Controls.Add(this.dTP_First_Date);
			this.Controls.Add(this.panelButton);
			this.IconOptions.ShowIcon = false;
			this.Name = "AuditSelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AuditSelection";
			this.Shown += new System.EventHandler(this.AuditSelection_Shown);
			this.panelButton.ResumeLayout(false);
			this.panelButton.PerformLayout();
			this.gB_Range.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void AuditSelection_Shown(object sender, EventArgs e)
		{
			cB_Range.Items.Clear();
			// Item positions become the index passed to attivaSelezioneIntervallo, so list order
			// must match the range order.
			cB_Range.Items.AddRange(Static.slistRangesAudit.Values.ToArray<string>());
			
			// If the stored type matches no case, no radio button is checked.
			switch(Static.selectedTypeRange)
			{
				case (int)Static.typeAuditRange.LAST:
					rB_Sel_01.Checked = true;
					break;
				case (int)Static.typeAuditRange.PREVIOUS:
					rB_Sel_02.Checked = true;
					break;
				case (int)Static.typeAuditRange.INDEX:
					rB_Sel_03.Checked = true;
					break;
			}

			// This tests listRangesAudit, not the slistRangesAudit that filled the list.
			if(Static.listRangesAudit.Count>1)
			{
				gB_Range.Visible = true;
				// Manual selection shows the list with Prev and Next, as rB_Sel_03_CheckedChanged
				// does (it may have fired above, before this block hid them).
				if(rB_Sel_03.Checked)
				{
					cB_Range.Visible = true;
					butt_Prev.Visible = true;
					butt_Next.Visible = true;
				}
				else
				{
					cB_Range.Visible = false;
					butt_Prev.Visible = false;
					butt_Next.Visible = false;
				}
			}
			else
			{
				gB_Range.Visible = false;
				cB_Range.Visible = false;
				butt_Prev.Visible = false;
				butt_Next.Visible = false;
			}
			
		}

		private void rB_Sel_01_CheckedChanged(object sender, EventArgs e)
		{
			if(rB_Sel_01.Checked)
			{
				cB_Range.Visible = false;
				butt_Prev.Visible = false;
				butt_Next.Visible = false;
				// Setting SelectedIndex raises cB_Range_SelectedIndexChanged, which activates that
				// range. With 5 items this picks index 4.
				if(cB_Range.Items.Count>0)
				{
					cB_Range.SelectedIndex = cB_Range.Items.Count - 1;
				}
			}
		}

		private void rB_Sel_02_CheckedChanged(object sender, EventArgs e)
		{
			if(rB_Sel_02.Checked)
			{
				cB_Range.Visible = false;
				butt_Prev.Visible = false;
				butt_Next.Visible = false;
				// Needs at least two items: with 5 items this picks index 3, the one before the
				// last.
				if(cB_Range.Items.Count>1)
				{
					cB_Range.SelectedIndex = cB_Range.Items.Count - 2;
				}
			}
		}

		private void rB_Sel_03_CheckedChanged(object sender, EventArgs e)
		{
			if(rB_Sel_03.Checked)
			{
				cB_Range.Visible = true;
				butt_Prev.Visible = true;
				butt_Next.Visible = true;
			}
		}

		
		/// <summary>
		/// Enables Prev and Next by position. With 3 items, index 0 disables Prev and index 2
		/// disables Next. With one item, both are disabled.
		/// </summary>
		private void cB_Range_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = cB_Range.SelectedIndex;

			if(index==0)
			{
				butt_Prev.Enabled = false;
			}
			else
			{
				butt_Prev.Enabled = true;
			}

			if(index==(cB_Range.Items.Count-1))
			{
				butt_Next.Enabled = false;
			}
			else
			{
				butt_Next.Enabled = true;
			}

			// SetBounds reads Static.dtFirst and Static.dtLast after this call, so the pickers
			// take whatever values they hold at that point.
			Static.audit.attivaSelezioneIntervallo(index);

			SetBounds(Static.dtFirst,Static.dtLast);
		}

		private void butt_Prev_Click(object sender, EventArgs e)
		{
			// Prev is disabled at index 0, which keeps this index at 0 or above. The change raises
			// cB_Range_SelectedIndexChanged.
			cB_Range.SelectedIndex = cB_Range.SelectedIndex -1;
		}

		private void butt_Next_Click(object sender, EventArgs e)
		{
			// Next is disabled on the last item, which keeps this index within the list.
			cB_Range.SelectedIndex = cB_Range.SelectedIndex + 1;
		}

		/// <summary>
		/// Replaces the designer texts of the labels, the group box and the radio buttons with
		/// strings looked up by key. The buttons and the check box keep their texts.
		/// </summary>
		public void TranslateComponents()
		{
			lbl_Start.Text       = Static.getString("audit.sel.start");
			lbl_End.Text         = Static.getString("audit.sel.end");
			gB_Range.Text        = Static.getString("audit.sel.range.selection");
			rB_Sel_01.Text       = Static.getString("audit.sel.opt.1");
			rB_Sel_02.Text       = Static.getString("audit.sel.opt.2");
			rB_Sel_03.Text       = Static.getString("audit.sel.opt.3");
		}

    }
}
