namespace ReportUtility {
	partial class OnLineTarget {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.dGV_OnLineTarget = new System.Windows.Forms.DataGridView();
			this.ColumnState = new System.Windows.Forms.DataGridViewImageColumn();
			this.ColumnAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dGV_OnLineTarget)).BeginInit();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// dGV_OnLineTarget
			// 
			this.dGV_OnLineTarget.AllowUserToAddRows = false;
			this.dGV_OnLineTarget.AllowUserToDeleteRows = false;
			this.dGV_OnLineTarget.AllowUserToResizeRows = false;
			this.dGV_OnLineTarget.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dGV_OnLineTarget.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dGV_OnLineTarget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGV_OnLineTarget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnState,
			this.ColumnAlias,
			this.ColumnIp,
			this.ColumnType,
			this.ColumnMac});
			this.dGV_OnLineTarget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGV_OnLineTarget.Location = new System.Drawing.Point(0, 0);
			this.dGV_OnLineTarget.MultiSelect = false;
			this.dGV_OnLineTarget.Name = "dGV_OnLineTarget";
			this.dGV_OnLineTarget.ReadOnly = true;
			this.dGV_OnLineTarget.RowHeadersVisible = false;
			this.dGV_OnLineTarget.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dGV_OnLineTarget.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dGV_OnLineTarget.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dGV_OnLineTarget.Size = new System.Drawing.Size(392, 232);
			this.dGV_OnLineTarget.TabIndex = 1;
			this.dGV_OnLineTarget.DoubleClick += new System.EventHandler(this.dGV_OnLineTarget_DoubleClick);
			// 
			// ColumnState
			// 
			this.ColumnState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ColumnState.HeaderText = "";
			this.ColumnState.Name = "ColumnState";
			this.ColumnState.ReadOnly = true;
			this.ColumnState.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnState.Width = 40;
			// 
			// ColumnAlias
			// 
			this.ColumnAlias.FillWeight = 45F;
			this.ColumnAlias.HeaderText = "Alias";
			this.ColumnAlias.Name = "ColumnAlias";
			this.ColumnAlias.ReadOnly = true;
			// 
			// ColumnIp
			// 
			this.ColumnIp.FillWeight = 35F;
			this.ColumnIp.HeaderText = "IP";
			this.ColumnIp.Name = "ColumnIp";
			this.ColumnIp.ReadOnly = true;
			// 
			// ColumnType
			// 
			this.ColumnType.FillWeight = 20F;
			this.ColumnType.HeaderText = "Type";
			this.ColumnType.Name = "ColumnType";
			this.ColumnType.ReadOnly = true;
			// 
			// ColumnMac
			// 
			this.ColumnMac.HeaderText = "MAC";
			this.ColumnMac.Name = "ColumnMac";
			this.ColumnMac.ReadOnly = true;
			this.ColumnMac.Visible = false;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Controls.Add(this.buttonOk);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 232);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(392, 40);
			this.panelButton.TabIndex = 2;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.Location = new System.Drawing.Point(245, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(70, 30);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// OnLineTarget
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(392, 272);
			this.Controls.Add(this.dGV_OnLineTarget);
			this.Controls.Add(this.panelButton);
			this.IconOptions.ShowIcon = false;
			this.Name = "OnLineTarget";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Device";
			this.Shown += new System.EventHandler(this.OnLineTarget_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dGV_OnLineTarget)).EndInit();
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dGV_OnLineTarget;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.DataGridViewImageColumn ColumnState;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAlias;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIp;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnType;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMac;
	}
}
