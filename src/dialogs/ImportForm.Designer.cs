namespace ReportUtility.dialogs
{
    partial class ImportForm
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
            this.rb_Choose1 = new System.Windows.Forms.RadioButton();
            this.lbl_Info1 = new System.Windows.Forms.Label();
            this.lbl_Info2 = new System.Windows.Forms.Label();
            this.rB_Choose2 = new System.Windows.Forms.RadioButton();
            this.but_OK = new System.Windows.Forms.Button();
            this.txtB_Import = new System.Windows.Forms.TextBox();
            this.btn_Import = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // rb_Choose1
            // 
            this.rb_Choose1.AutoSize = true;
            this.rb_Choose1.Location = new System.Drawing.Point(10, 80);
            this.rb_Choose1.Name = "rb_Choose1";
            this.rb_Choose1.Size = new System.Drawing.Size(193, 17);
            this.rb_Choose1.TabIndex = 0;
            this.rb_Choose1.Text = "Create a new default configuration";
            this.rb_Choose1.UseVisualStyleBackColor = true;
            this.rb_Choose1.CheckedChanged += new System.EventHandler(this.rb_Choose1_CheckedChanged);
            // 
            // lbl_Info1
            // 
            this.lbl_Info1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Info1.AutoEllipsis = true;
            this.lbl_Info1.Location = new System.Drawing.Point(10, 20);
            this.lbl_Info1.Name = "lbl_Info1";
            this.lbl_Info1.Size = new System.Drawing.Size(280, 30);
            this.lbl_Info1.TabIndex = 1;
            this.lbl_Info1.Text = "Configuration file not found.";
            this.lbl_Info1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Info2
            // 
            this.lbl_Info2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Info2.Location = new System.Drawing.Point(10, 55);
            this.lbl_Info2.Name = "lbl_Info2";
            this.lbl_Info2.Size = new System.Drawing.Size(280, 13);
            this.lbl_Info2.TabIndex = 2;
            this.lbl_Info2.Text = "What do you want to do?";
            this.lbl_Info2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rB_Choose2
            // 
            this.rB_Choose2.AutoSize = true;
            this.rB_Choose2.Location = new System.Drawing.Point(10, 110);
            this.rB_Choose2.Name = "rB_Choose2";
            this.rB_Choose2.Size = new System.Drawing.Size(176, 17);
            this.rB_Choose2.TabIndex = 3;
            this.rB_Choose2.Text = "Import a previous configuration";
            this.rB_Choose2.UseVisualStyleBackColor = true;
            // 
            // but_OK
            // 
            this.but_OK.Location = new System.Drawing.Point(105, 180);
            this.but_OK.Name = "but_OK";
            this.but_OK.Size = new System.Drawing.Size(90, 30);
            this.but_OK.TabIndex = 4;
            this.but_OK.Text = "OK";
            this.but_OK.UseVisualStyleBackColor = true;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // txtB_Import
            // 
            this.txtB_Import.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtB_Import.BackColor = System.Drawing.Color.White;
            this.txtB_Import.Location = new System.Drawing.Point(45, 140);
            this.txtB_Import.Name = "txtB_Import";
            this.txtB_Import.ReadOnly = true;
            this.txtB_Import.Size = new System.Drawing.Size(240, 21);
            this.txtB_Import.TabIndex = 9;
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(10, 140);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.Size = new System.Drawing.Size(29, 21);
            this.btn_Import.TabIndex = 8;
            this.btn_Import.Text = "...";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ImportForm
            // 
            this.AcceptButton = this.but_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 228);
            this.ControlBox = false;
            this.Controls.Add(this.txtB_Import);
            this.Controls.Add(this.btn_Import);
            this.Controls.Add(this.but_OK);
            this.Controls.Add(this.rB_Choose2);
            this.Controls.Add(this.lbl_Info2);
            this.Controls.Add(this.lbl_Info1);
            this.Controls.Add(this.rb_Choose1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Image = global::ReportUtility.Properties.Resources.ReportUtility;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rb_Choose1;
        private System.Windows.Forms.Label lbl_Info1;
        private System.Windows.Forms.Label lbl_Info2;
        private System.Windows.Forms.RadioButton rB_Choose2;
        private System.Windows.Forms.Button but_OK;
        private System.Windows.Forms.TextBox txtB_Import;
        private System.Windows.Forms.Button btn_Import;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
