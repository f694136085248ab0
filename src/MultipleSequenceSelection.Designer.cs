namespace ReportUtility {
	partial class MultipleSequenceSelection {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.dGV_Parts = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelMode = new System.Windows.Forms.Panel();
			this.rB_MaxPoints = new System.Windows.Forms.RadioButton();
			this.rB_OnlyOne = new System.Windows.Forms.RadioButton();
			this.rB_All = new System.Windows.Forms.RadioButton();
			this.lbl_Series = new System.Windows.Forms.Label();
			this.lbl_SeriesV = new System.Windows.Forms.Label();
			this.lbl_Points = new System.Windows.Forms.Label();
			this.lbl_PointsV = new System.Windows.Forms.Label();
			this.lbl_DimFile = new System.Windows.Forms.Label();
			this.lbl_DimFileV = new System.Windows.Forms.Label();
			this.lbl_DimTot = new System.Windows.Forms.Label();
			this.lbl_DimTotV = new System.Windows.Forms.Label();
			this.lbl_Estimate = new System.Windows.Forms.Label();
			this.lbl_EstimateV = new System.Windows.Forms.Label();
			this.panelButton = new System.Windows.Forms.Panel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dGV_Parts)).BeginInit();
			this.panelMode.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// dGV_Parts
			// 
			this.dGV_Parts.AllowUserToAddRows = false;
			this.dGV_Parts.AllowUserToDeleteRows = false;
			this.dGV_Parts.AllowUserToResizeRows = false;
			this.dGV_Parts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dGV_Parts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dGV_Parts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dGV_Parts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1});
			this.dGV_Parts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dGV_Parts.Location = new System.Drawing.Point(0, 0);
			this.dGV_Parts.MultiSelect = false;
			this.dGV_Parts.Name = "dGV_Parts";
			this.dGV_Parts.ReadOnly = true;
			this.dGV_Parts.RowHeadersVisible = false;
			this.dGV_Parts.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dGV_Parts.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dGV_Parts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dGV_Parts.Size = new System.Drawing.Size(300, 232);
			this.dGV_Parts.TabIndex = 0;
			this.dGV_Parts.SelectionChanged += new System.EventHandler(this.Selezione_Changed);
			this.dGV_Parts.DoubleClick += new System.EventHandler(this.dGV_Parts_DoubleClick);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "File";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// panelMode
			// 
			this.panelMode.Controls.Add(this.rB_MaxPoints);
			this.panelMode.Controls.Add(this.rB_OnlyOne);
			this.panelMode.Controls.Add(this.rB_All);
			this.panelMode.Controls.Add(this.lbl_Series);
			this.panelMode.Controls.Add(this.lbl_SeriesV);
			this.panelMode.Controls.Add(this.lbl_Points);
			this.panelMode.Controls.Add(this.lbl_PointsV);
			this.panelMode.Controls.Add(this.lbl_DimFile);
			this.panelMode.Controls.Add(this.lbl_DimFileV);
			this.panelMode.Controls.Add(this.lbl_DimTot);
			this.panelMode.Controls.Add(this.lbl_DimTotV);
			this.panelMode.Controls.Add(this.lbl_Estimate);
			this.panelMode.Controls.Add(this.lbl_EstimateV);
			this.panelMode.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelMode.Location = new System.Drawing.Point(300, 0);
			this.panelMode.Name = "panelMode";
			this.panelMode.Size = new System.Drawing.Size(220, 232);
			this.panelMode.TabIndex = 1;
			// 
			// rB_MaxPoints
			// 
			this.rB_MaxPoints.Location = new System.Drawing.Point(10, 8);
			this.rB_MaxPoints.Name = "rB_MaxPoints";
			this.rB_MaxPoints.Size = new System.Drawing.Size(200, 22);
			this.rB_MaxPoints.TabIndex = 0;
			this.rB_MaxPoints.Text = ">>  Max points";
			this.rB_MaxPoints.CheckedChanged += new System.EventHandler(this.Selezione_Changed);
			// 
			// rB_OnlyOne
			// 
			this.rB_OnlyOne.Location = new System.Drawing.Point(10, 32);
			this.rB_OnlyOne.Name = "rB_OnlyOne";
			this.rB_OnlyOne.Size = new System.Drawing.Size(200, 22);
			this.rB_OnlyOne.TabIndex = 1;
			this.rB_OnlyOne.Text = ">  Only one";
			this.rB_OnlyOne.CheckedChanged += new System.EventHandler(this.Selezione_Changed);
			// 
			// rB_All
			// 
			this.rB_All.Location = new System.Drawing.Point(10, 56);
			this.rB_All.Name = "rB_All";
			this.rB_All.Size = new System.Drawing.Size(200, 22);
			this.rB_All.TabIndex = 2;
			this.rB_All.Text = "|>  All (filtered)";
			this.rB_All.CheckedChanged += new System.EventHandler(this.Selezione_Changed);
			// 
			// lbl_Series
			// 
			this.lbl_Series.Location = new System.Drawing.Point(10, 96);
			this.lbl_Series.Name = "lbl_Series";
			this.lbl_Series.Size = new System.Drawing.Size(110, 18);
			this.lbl_Series.Text = "Series";
			// 
			// lbl_SeriesV
			// 
			this.lbl_SeriesV.Location = new System.Drawing.Point(120, 96);
			this.lbl_SeriesV.Name = "lbl_SeriesV";
			this.lbl_SeriesV.Size = new System.Drawing.Size(90, 18);
			this.lbl_SeriesV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbl_Points
			// 
			this.lbl_Points.Location = new System.Drawing.Point(10, 116);
			this.lbl_Points.Name = "lbl_Points";
			this.lbl_Points.Size = new System.Drawing.Size(110, 18);
			this.lbl_Points.Text = "Points per part";
			// 
			// lbl_PointsV
			// 
			this.lbl_PointsV.Location = new System.Drawing.Point(120, 116);
			this.lbl_PointsV.Name = "lbl_PointsV";
			this.lbl_PointsV.Size = new System.Drawing.Size(90, 18);
			this.lbl_PointsV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbl_DimFile
			// 
			this.lbl_DimFile.Location = new System.Drawing.Point(10, 136);
			this.lbl_DimFile.Name = "lbl_DimFile";
			this.lbl_DimFile.Size = new System.Drawing.Size(110, 18);
			this.lbl_DimFile.Text = "Part size";
			// 
			// lbl_DimFileV
			// 
			this.lbl_DimFileV.Location = new System.Drawing.Point(120, 136);
			this.lbl_DimFileV.Name = "lbl_DimFileV";
			this.lbl_DimFileV.Size = new System.Drawing.Size(90, 18);
			this.lbl_DimFileV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbl_DimTot
			// 
			this.lbl_DimTot.Location = new System.Drawing.Point(10, 156);
			this.lbl_DimTot.Name = "lbl_DimTot";
			this.lbl_DimTot.Size = new System.Drawing.Size(110, 18);
			this.lbl_DimTot.Text = "Total size";
			// 
			// lbl_DimTotV
			// 
			this.lbl_DimTotV.Location = new System.Drawing.Point(120, 156);
			this.lbl_DimTotV.Name = "lbl_DimTotV";
			this.lbl_DimTotV.Size = new System.Drawing.Size(90, 18);
			this.lbl_DimTotV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lbl_Estimate
			// 
			this.lbl_Estimate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lbl_Estimate.Location = new System.Drawing.Point(10, 184);
			this.lbl_Estimate.Name = "lbl_Estimate";
			this.lbl_Estimate.Size = new System.Drawing.Size(110, 18);
			this.lbl_Estimate.Text = "Estimated points";
			// 
			// lbl_EstimateV
			// 
			this.lbl_EstimateV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lbl_EstimateV.Location = new System.Drawing.Point(120, 184);
			this.lbl_EstimateV.Name = "lbl_EstimateV";
			this.lbl_EstimateV.Size = new System.Drawing.Size(90, 18);
			this.lbl_EstimateV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.buttonCancel);
			this.panelButton.Controls.Add(this.buttonOk);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 232);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(520, 40);
			this.panelButton.TabIndex = 2;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(448, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(70, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(373, 5);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(70, 30);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// MultipleSequenceSelection
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(520, 272);
			this.Controls.Add(this.dGV_Parts);
			this.Controls.Add(this.panelMode);
			this.Controls.Add(this.panelButton);
			this.IconOptions.ShowIcon = false;
			this.Name = "MultipleSequenceSelection";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MultipleSequenceSelection";
			this.Shown += new System.EventHandler(this.MultipleSequenceSelection_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dGV_Parts)).EndInit();
			this.panelMode.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.DataGridView dGV_Parts;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.Panel panelMode;
		private System.Windows.Forms.RadioButton rB_MaxPoints;
		private System.Windows.Forms.RadioButton rB_OnlyOne;
		private System.Windows.Forms.RadioButton rB_All;
		private System.Windows.Forms.Label lbl_Series;
		private System.Windows.Forms.Label lbl_SeriesV;
		private System.Windows.Forms.Label lbl_Points;
		private System.Windows.Forms.Label lbl_PointsV;
		private System.Windows.Forms.Label lbl_DimFile;
		private System.Windows.Forms.Label lbl_DimFileV;
		private System.Windows.Forms.Label lbl_DimTot;
		private System.Windows.Forms.Label lbl_DimTotV;
		private System.Windows.Forms.Label lbl_Estimate;
		private System.Windows.Forms.Label lbl_EstimateV;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
	}
}
