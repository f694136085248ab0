namespace ReportUtility
{
    partial class GraphSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelCentral = new System.Windows.Forms.Panel();
            this.panelCentralBottom = new System.Windows.Forms.Panel();
            this.lbl_ChartType = new System.Windows.Forms.Label();
            this.cbB_ChartType = new System.Windows.Forms.ComboBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelTopCentral = new System.Windows.Forms.Panel();
            this.lbl_gs_1 = new System.Windows.Forms.Label();
            this.lbl_gs_2 = new System.Windows.Forms.Label();
            this.lbl_gs_3 = new System.Windows.Forms.Label();
            this.lbl_gs_4 = new System.Windows.Forms.Label();
            this.lbl_gs_5 = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelCentral.SuspendLayout();
            this.panelCentralBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopCentral.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(542, 286);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 342);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(542, 30);
            this.panelBottom.TabIndex = 0;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.buttonCancel);
            this.panelRight.Controls.Add(this.buttonOK);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(412, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(130, 30);
            this.panelRight.TabIndex = 2;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(0, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(60, 30);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(70, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(60, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelCentral
            // 
            this.panelCentral.Controls.Add(this.flowLayoutPanel1);
            this.panelCentral.Controls.Add(this.panelCentralBottom);
            this.panelCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCentral.Location = new System.Drawing.Point(0, 30);
            this.panelCentral.Name = "panelCentral";
            this.panelCentral.Size = new System.Drawing.Size(542, 312);
            this.panelCentral.TabIndex = 0;
            // 
            // panelCentralBottom
            // 
            this.panelCentralBottom.Controls.Add(this.lbl_ChartType);
            this.panelCentralBottom.Controls.Add(this.cbB_ChartType);
            this.panelCentralBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCentralBottom.Location = new System.Drawing.Point(0, 286);
            this.panelCentralBottom.Name = "panelCentralBottom";
            this.panelCentralBottom.Size = new System.Drawing.Size(542, 26);
            this.panelCentralBottom.TabIndex = 0;
            // 
            // lbl_ChartType
            // 
            this.lbl_ChartType.Location = new System.Drawing.Point(170, 3);
            this.lbl_ChartType.Name = "lbl_ChartType";
            this.lbl_ChartType.Size = new System.Drawing.Size(100, 20);
            this.lbl_ChartType.TabIndex = 5;
            this.lbl_ChartType.Text = "ChartType";
            this.lbl_ChartType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbB_ChartType
            // 
            this.cbB_ChartType.FormattingEnabled = true;
            this.cbB_ChartType.Items.AddRange(new object[] {
            "Point",
            "Line",
            "StepLine"});
            this.cbB_ChartType.Location = new System.Drawing.Point(280, 3);
            this.cbB_ChartType.Name = "cbB_ChartType";
            this.cbB_ChartType.Size = new System.Drawing.Size(100, 21);
            this.cbB_ChartType.TabIndex = 4;
            this.cbB_ChartType.SelectedIndexChanged += new System.EventHandler(this.cbB_ChartType_SelectedIndexChanged);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelTopCentral);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(542, 30);
            this.panelTop.TabIndex = 0;
            // 
            // panelTopCentral
            // 
            this.panelTopCentral.BackColor = System.Drawing.SystemColors.Control;
            this.panelTopCentral.Controls.Add(this.lbl_gs_1);
            this.panelTopCentral.Controls.Add(this.lbl_gs_2);
            this.panelTopCentral.Controls.Add(this.lbl_gs_3);
            this.panelTopCentral.Controls.Add(this.lbl_gs_4);
            this.panelTopCentral.Controls.Add(this.lbl_gs_5);
            this.panelTopCentral.Location = new System.Drawing.Point(3, 3);
            this.panelTopCentral.Name = "panelTopCentral";
            this.panelTopCentral.Size = new System.Drawing.Size(518, 26);
            this.panelTopCentral.TabIndex = 5;
            // 
            // lbl_gs_1
            // 
            this.lbl_gs_1.BackColor = System.Drawing.Color.Black;
            this.lbl_gs_1.ForeColor = System.Drawing.Color.White;
            this.lbl_gs_1.Location = new System.Drawing.Point(3, 3);
            this.lbl_gs_1.Name = "lbl_gs_1";
            this.lbl_gs_1.Size = new System.Drawing.Size(104, 20);
            this.lbl_gs_1.TabIndex = 8;
            this.lbl_gs_1.Text = "Logging";
            this.lbl_gs_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gs_2
            // 
            this.lbl_gs_2.BackColor = System.Drawing.Color.Black;
            this.lbl_gs_2.ForeColor = System.Drawing.Color.White;
            this.lbl_gs_2.Location = new System.Drawing.Point(110, 3);
            this.lbl_gs_2.Name = "lbl_gs_2";
            this.lbl_gs_2.Size = new System.Drawing.Size(50, 20);
            this.lbl_gs_2.TabIndex = 5;
            this.lbl_gs_2.Text = "Group";
            this.lbl_gs_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gs_3
            // 
            this.lbl_gs_3.BackColor = System.Drawing.Color.Black;
            this.lbl_gs_3.ForeColor = System.Drawing.Color.White;
            this.lbl_gs_3.Location = new System.Drawing.Point(207, 3);
            this.lbl_gs_3.Name = "lbl_gs_3";
            this.lbl_gs_3.Size = new System.Drawing.Size(125, 20);
            this.lbl_gs_3.TabIndex = 6;
            this.lbl_gs_3.Text = "Min - Max";
            this.lbl_gs_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gs_4
            // 
            this.lbl_gs_4.BackColor = System.Drawing.Color.Black;
            this.lbl_gs_4.ForeColor = System.Drawing.Color.White;
            this.lbl_gs_4.Location = new System.Drawing.Point(340, 3);
            this.lbl_gs_4.Name = "lbl_gs_4";
            this.lbl_gs_4.Size = new System.Drawing.Size(125, 20);
            this.lbl_gs_4.TabIndex = 7;
            this.lbl_gs_4.Text = "Min - Max Group";
            this.lbl_gs_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gs_5
            // 
            this.lbl_gs_5.BackColor = System.Drawing.Color.Black;
            this.lbl_gs_5.ForeColor = System.Drawing.Color.White;
            this.lbl_gs_5.Location = new System.Drawing.Point(468, 3);
            this.lbl_gs_5.Name = "lbl_gs_5";
            this.lbl_gs_5.Size = new System.Drawing.Size(47, 20);
            this.lbl_gs_5.TabIndex = 11;
            this.lbl_gs_5.Text = "Unit";
            this.lbl_gs_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GraphSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 372);
            this.Controls.Add(this.panelCentral);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.IconOptions.ShowIcon = false;
            this.Name = "GraphSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GraphSettings";
            this.Shown += new System.EventHandler(this.GraphSettings_Shown);
            this.panelBottom.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelCentral.ResumeLayout(false);
            this.panelCentralBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTopCentral.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelCentral;
        private System.Windows.Forms.Panel panelCentralBottom;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelTopCentral;
        private System.Windows.Forms.Label lbl_gs_1;
        private System.Windows.Forms.Label lbl_gs_4;
        private System.Windows.Forms.Label lbl_gs_3;
        private System.Windows.Forms.Label lbl_gs_2;
        private System.Windows.Forms.Label lbl_gs_5;
        private System.Windows.Forms.ComboBox cbB_ChartType;
        private System.Windows.Forms.Label lbl_ChartType;
    }
}
