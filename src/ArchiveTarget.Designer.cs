namespace ReportUtility {
	partial class ArchiveTarget {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.dGV_ArchiveTarget = new System.Windows.Forms.DataGridView();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dGV_ArchiveTarget)).BeginInit();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// dGV_ArchiveTarget
			// 
			this.dGV_ArchiveTarget.AllowUserToAddRows = false;
			this.dGV_ArchiveTarget.AllowUserToDeleteRows = false;
			this.dGV_ArchiveTarget.AllowUserToResizeRows = false;
			this.dGV_ArchiveTarget.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dGV_ArchiveTarget.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dGV_ArchiveTarget.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGV_ArchiveTarget.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column3});
			this.dGV_ArchiveTarget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGV_ArchiveTarget.Location = new System.Drawing.Point(0, 0);
			this.dGV_ArchiveTarget.MultiSelect = false;
			this.dGV_ArchiveTarget.Name = "dGV_ArchiveTarget";
			this.dGV_ArchiveTarget.ReadOnly = true;
			this.dGV_ArchiveTarget.RowHeadersVisible = false;
			this.dGV_ArchiveTarget.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dGV_ArchiveTarget.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dGV_ArchiveTarget.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dGV_ArchiveTarget.Size = new System.Drawing.Size(292, 232);
			this.dGV_ArchiveTarget.TabIndex = 1;
			this.dGV_ArchiveTarget.DoubleClick += new System.EventHandler(this.dGV_ArchiveTarget_DoubleClick);
			// 
			// Column3
			// 
			this.Column3.FillWeight = 55F;
			this.Column3.HeaderText = "Alias";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Controls.Add(this.buttonOk);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 232);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(292, 40);
			this.panelButton.TabIndex = 2;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(220, 5);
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
			this.buttonOk.Location = new System.Drawing.Point(145, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(70, 30);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// ArchiveTarget
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(292, 272);
			this.Controls.Add(this.dGV_ArchiveTarget);
			this.Controls.Add(this.panelButton);
			this.IconOptions.ShowIcon = false;
			this.Name = "ArchiveTarget";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ZeroSelection";
			this.Shown += new System.EventHandler(this.ArchiveTarget_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dGV_ArchiveTarget)).EndInit();
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dGV_ArchiveTarget;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
	}
}
