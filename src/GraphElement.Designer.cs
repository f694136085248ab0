namespace ReportUtility
{
    partial class GraphElement
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxGroup = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonReload = new System.Windows.Forms.Button();
            this.labelColor = new System.Windows.Forms.Label();
            this.panelCentral = new System.Windows.Forms.Panel();
            this.labelUnit = new System.Windows.Forms.Label();
            this.textBoxMaxGroup = new System.Windows.Forms.TextBox();
            this.textBoxMinGroup = new System.Windows.Forms.TextBox();
            this.labelMax = new System.Windows.Forms.Label();
            this.labelMin = new System.Windows.Forms.Label();
            this.panelCentral.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(15, 3);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(100, 20);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "-";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelName.DoubleClick += new System.EventHandler(this.labelName_DoubleClick);
            // 
            // textBoxGroup
            // 
            this.textBoxGroup.Location = new System.Drawing.Point(115, 3);
            this.textBoxGroup.Name = "textBoxGroup";
            this.textBoxGroup.Size = new System.Drawing.Size(40, 20);
            this.textBoxGroup.TabIndex = 1;
            this.textBoxGroup.Text = "0";
            this.textBoxGroup.TextChanged += new System.EventHandler(this.textBoxGroup_TextChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Enabled = false;
            this.buttonApply.Image = global::ReportUtility.Properties.Resources.ico_44_ok;
            this.buttonApply.Location = new System.Drawing.Point(155, 0);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(26, 26);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.EnabledChanged += new System.EventHandler(this.buttonApply_EnabledChanged);
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonReload
            // 
            this.buttonReload.Enabled = false;
            this.buttonReload.Image = global::ReportUtility.Properties.Resources.ico_33_reset;
            this.buttonReload.Location = new System.Drawing.Point(181, 0);
            this.buttonReload.Name = "buttonReload";
            this.buttonReload.Size = new System.Drawing.Size(26, 26);
            this.buttonReload.TabIndex = 3;
            this.buttonReload.UseVisualStyleBackColor = true;
            this.buttonReload.Click += new System.EventHandler(this.buttonReload_Click);
            // 
            // labelColor
            // 
            this.labelColor.BackColor = System.Drawing.Color.Black;
            this.labelColor.Location = new System.Drawing.Point(5, 12);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(10, 5);
            this.labelColor.TabIndex = 4;
            // 
            // panelCentral
            // 
            this.panelCentral.BackColor = System.Drawing.SystemColors.Control;
            this.panelCentral.Controls.Add(this.labelUnit);
            this.panelCentral.Controls.Add(this.textBoxMaxGroup);
            this.panelCentral.Controls.Add(this.textBoxMinGroup);
            this.panelCentral.Controls.Add(this.labelMax);
            this.panelCentral.Controls.Add(this.labelMin);
            this.panelCentral.Controls.Add(this.labelName);
            this.panelCentral.Controls.Add(this.labelColor);
            this.panelCentral.Controls.Add(this.textBoxGroup);
            this.panelCentral.Controls.Add(this.buttonReload);
            this.panelCentral.Controls.Add(this.buttonApply);
            this.panelCentral.Location = new System.Drawing.Point(2, 2);
            this.panelCentral.Name = "panelCentral";
            this.panelCentral.Size = new System.Drawing.Size(516, 26);
            this.panelCentral.TabIndex = 5;
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(470, 3);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(40, 20);
            this.labelUnit.TabIndex = 9;
            this.labelUnit.Text = "-";
            this.labelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMaxGroup
            // 
            this.textBoxMaxGroup.Location = new System.Drawing.Point(405, 3);
            this.textBoxMaxGroup.Name = "textBoxMaxGroup";
            this.textBoxMaxGroup.Size = new System.Drawing.Size(60, 20);
            this.textBoxMaxGroup.TabIndex = 8;
            this.textBoxMaxGroup.Text = "9999";
            this.textBoxMaxGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMaxGroup.TextChanged += new System.EventHandler(this.textBoxMaxGroup_TextChanged);
            // 
            // textBoxMinGroup
            // 
            this.textBoxMinGroup.Location = new System.Drawing.Point(340, 3);
            this.textBoxMinGroup.Name = "textBoxMinGroup";
            this.textBoxMinGroup.Size = new System.Drawing.Size(60, 20);
            this.textBoxMinGroup.TabIndex = 7;
            this.textBoxMinGroup.Text = "-9999";
            this.textBoxMinGroup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMinGroup.TextChanged += new System.EventHandler(this.textBoxMinGroup_TextChanged);
            // 
            // labelMax
            // 
            this.labelMax.BackColor = System.Drawing.Color.White;
            this.labelMax.Location = new System.Drawing.Point(272, 3);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(60, 18);
            this.labelMax.TabIndex = 6;
            this.labelMax.Text = "9999";
            this.labelMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMin
            // 
            this.labelMin.BackColor = System.Drawing.Color.White;
            this.labelMin.Location = new System.Drawing.Point(207, 3);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(60, 18);
            this.labelMin.TabIndex = 5;
            this.labelMin.Text = "-9999";
            this.labelMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GraphElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelCentral);
            this.Name = "GraphElement";
            this.Size = new System.Drawing.Size(520, 30);
            this.panelCentral.ResumeLayout(false);
            this.panelCentral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxGroup;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonReload;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.Panel panelCentral;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.TextBox textBoxMaxGroup;
        private System.Windows.Forms.TextBox textBoxMinGroup;
        private System.Windows.Forms.Label labelUnit;
    }
}
