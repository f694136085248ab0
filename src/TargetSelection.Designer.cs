namespace ReportUtility {
	partial class TargetSelection {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.ColumnList = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColumnIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNick = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonScan = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.timerScan = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(Static.dgv_Instruments)).BeginInit();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// Static.dgv_Instruments (columns in the order of Static.COL_DGV_F_*)
			// 
			Static.dgv_Instruments.AllowUserToAddRows = false;
			Static.dgv_Instruments.AllowUserToDeleteRows = false;
			Static.dgv_Instruments.AllowUserToResizeRows = false;
			Static.dgv_Instruments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			Static.dgv_Instruments.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			Static.dgv_Instruments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Static.dgv_Instruments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnList,
			this.ColumnIp,
			this.ColumnMac,
			this.ColumnType,
			this.ColumnNick,
			this.ColumnAlias});
			Static.dgv_Instruments.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.dgv_Instruments.Location = new System.Drawing.Point(0, 0);
			Static.dgv_Instruments.MultiSelect = false;
			Static.dgv_Instruments.Name = "dgv_Instruments";
			Static.dgv_Instruments.ReadOnly = true;
			Static.dgv_Instruments.RowHeadersVisible = false;
			Static.dgv_Instruments.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			Static.dgv_Instruments.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			Static.dgv_Instruments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			Static.dgv_Instruments.Size = new System.Drawing.Size(560, 260);
			Static.dgv_Instruments.TabIndex = 1;
			Static.dgv_Instruments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Instruments_CellDoubleClick);
			// 
			// ColumnList
			// 
			this.ColumnList.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ColumnList.HeaderText = "";
			this.ColumnList.Name = "ColumnList";
			this.ColumnList.ReadOnly = true;
			this.ColumnList.Width = 30;
			// 
			// ColumnIp
			// 
			this.ColumnIp.FillWeight = 60F;
			this.ColumnIp.HeaderText = "IP";
			this.ColumnIp.Name = "ColumnIp";
			this.ColumnIp.ReadOnly = true;
			// 
			// ColumnMac
			// 
			this.ColumnMac.FillWeight = 75F;
			this.ColumnMac.HeaderText = "MAC";
			this.ColumnMac.Name = "ColumnMac";
			this.ColumnMac.ReadOnly = true;
			// 
			// ColumnType
			// 
			this.ColumnType.FillWeight = 35F;
			this.ColumnType.HeaderText = "Type";
			this.ColumnType.Name = "ColumnType";
			this.ColumnType.ReadOnly = true;
			// 
			// ColumnNick
			// 
			this.ColumnNick.FillWeight = 60F;
			this.ColumnNick.HeaderText = "Nickname";
			this.ColumnNick.Name = "ColumnNick";
			this.ColumnNick.ReadOnly = true;
			// 
			// ColumnAlias
			// 
			this.ColumnAlias.FillWeight = 60F;
			this.ColumnAlias.HeaderText = "Alias";
			this.ColumnAlias.Name = "ColumnAlias";
			this.ColumnAlias.ReadOnly = true;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.buttonScan);
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Controls.Add(this.buttonOk);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 260);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(560, 40);
			this.panelButton.TabIndex = 2;
			// 
			// buttonScan
			// 
			this.buttonScan.Location = new System.Drawing.Point(5, 5);
			this.buttonScan.Name = "buttonScan";
			this.buttonScan.Size = new System.Drawing.Size(90, 30);
			this.buttonScan.TabIndex = 2;
			this.buttonScan.Text = "Scan";
			this.buttonScan.UseVisualStyleBackColor = true;
			this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(485, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(70, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.Location = new System.Drawing.Point(410, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(70, 30);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// timerScan
			// 
			this.timerScan.Interval = 500;
			this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
			// 
			// TargetSelection
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(Static.dgv_Instruments);
			this.Controls.Add(this.panelButton);
			this.IconOptions.ShowIcon = false;
			this.Name = "TargetSelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TargetSelection";
			this.Shown += new System.EventHandler(this.TargetSelection_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TargetSelection_FormClosing);
			((System.ComponentModel.ISupportInitialize)(Static.dgv_Instruments)).EndInit();
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridViewImageColumn ColumnList;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIp;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMac;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNick;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlias;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button buttonScan;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Timer timerScan;
	}
}
