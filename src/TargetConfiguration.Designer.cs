namespace ReportUtility
{
    partial class TargetConfiguration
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
			this.lbl_cfg_01 = new System.Windows.Forms.Label();
			this.lbl_cfg_02 = new System.Windows.Forms.Label();
			this.lbl_cfg_03 = new System.Windows.Forms.Label();
			this.lbl_cfg_04 = new System.Windows.Forms.Label();
			this.lbl_cfg_05 = new System.Windows.Forms.Label();
			this.lbl_cfg_06 = new System.Windows.Forms.Label();
			this.lbl_cfg_07 = new System.Windows.Forms.Label();
			this.txt_cfg_01 = new System.Windows.Forms.TextBox();
			this.txt_cfg_02 = new System.Windows.Forms.TextBox();
			this.txt_cfg_03 = new System.Windows.Forms.TextBox();
			this.txt_cfg_06 = new System.Windows.Forms.TextBox();
			this.nud_cfg_04_01 = new System.Windows.Forms.NumericUpDown();
			this.nud_cfg_04_02 = new System.Windows.Forms.NumericUpDown();
			this.nud_cfg_04_03 = new System.Windows.Forms.NumericUpDown();
			this.nud_cfg_04_04 = new System.Windows.Forms.NumericUpDown();
			this.rb_cfg_05_01 = new System.Windows.Forms.RadioButton();
			this.rb_cfg_05_02 = new System.Windows.Forms.RadioButton();
			this.pan_cfg_05 = new System.Windows.Forms.Panel();
			this.txt_cfg_07 = new System.Windows.Forms.TextBox();
			this.pan_cfg_09 = new System.Windows.Forms.Panel();
			this.nud_09_c_01 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_09_c_01 = new System.Windows.Forms.Label();
			this.cb_cfg_09_01 = new System.Windows.Forms.CheckBox();
			this.cb_cfg_09_02 = new System.Windows.Forms.CheckBox();
			this.cb_09_t_01 = new System.Windows.Forms.CheckBox();
			this.dtp_09_t_01 = new System.Windows.Forms.DateTimePicker();
			this.cb_09_t_02 = new System.Windows.Forms.CheckBox();
			this.dtp_09_t_02 = new System.Windows.Forms.DateTimePicker();
			this.cb_09_t_03 = new System.Windows.Forms.CheckBox();
			this.dtp_09_t_03 = new System.Windows.Forms.DateTimePicker();
			this.cb_09_t_04 = new System.Windows.Forms.CheckBox();
			this.dtp_09_t_04 = new System.Windows.Forms.DateTimePicker();
			this.cb_cfg_08 = new System.Windows.Forms.CheckBox();
			this.button_cfg_Ok = new System.Windows.Forms.Button();
			this.button_cfg_Cancel = new System.Windows.Forms.Button();
			this.button_cfg_Find = new System.Windows.Forms.Button();
			this.pan_cfg_10 = new System.Windows.Forms.Panel();
			this.chkB_cfg_10_3 = new ReportUtility.CheckButton();
			this.chkB_cfg_10_2 = new ReportUtility.CheckButton();
			this.cb_cfg_10_1 = new System.Windows.Forms.CheckBox();
			this.cb_cfg_10_2 = new System.Windows.Forms.CheckBox();
			this.cb_cfg_10_3 = new System.Windows.Forms.CheckBox();
			this.chkB_cfg_10_1 = new ReportUtility.CheckButton();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_04)).BeginInit();
			this.pan_cfg_05.SuspendLayout();
			this.pan_cfg_09.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_09_c_01)).BeginInit();
			this.pan_cfg_10.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbl_cfg_01
			// 
			this.lbl_cfg_01.Location = new System.Drawing.Point(5, 7);
			this.lbl_cfg_01.Name = "lbl_cfg_01";
			this.lbl_cfg_01.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_01.TabIndex = 0;
			this.lbl_cfg_01.Text = "Target Name";
			// 
			// lbl_cfg_02
			// 
			this.lbl_cfg_02.Location = new System.Drawing.Point(5, 27);
			this.lbl_cfg_02.Name = "lbl_cfg_02";
			this.lbl_cfg_02.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_02.TabIndex = 1;
			this.lbl_cfg_02.Text = "Nick Name";
			// 
			// lbl_cfg_03
			// 
			this.lbl_cfg_03.Location = new System.Drawing.Point(5, 47);
			this.lbl_cfg_03.Name = "lbl_cfg_03";
			this.lbl_cfg_03.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_03.TabIndex = 2;
			this.lbl_cfg_03.Text = "MAC Address";
			// 
			// lbl_cfg_04
			// 
			this.lbl_cfg_04.Location = new System.Drawing.Point(5, 67);
			this.lbl_cfg_04.Name = "lbl_cfg_04";
			this.lbl_cfg_04.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_04.TabIndex = 3;
			this.lbl_cfg_04.Text = "IP Address";
			// 
			// lbl_cfg_05
			// 
			this.lbl_cfg_05.Location = new System.Drawing.Point(5, 87);
			this.lbl_cfg_05.Name = "lbl_cfg_05";
			this.lbl_cfg_05.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_05.TabIndex = 4;
			this.lbl_cfg_05.Text = "Type";
			// 
			// lbl_cfg_06
			// 
			this.lbl_cfg_06.Location = new System.Drawing.Point(5, 107);
			this.lbl_cfg_06.Name = "lbl_cfg_06";
			this.lbl_cfg_06.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_06.TabIndex = 5;
			this.lbl_cfg_06.Text = "User";
			// 
			// lbl_cfg_07
			// 
			this.lbl_cfg_07.Location = new System.Drawing.Point(5, 127);
			this.lbl_cfg_07.Name = "lbl_cfg_07";
			this.lbl_cfg_07.Size = new System.Drawing.Size(80, 15);
			this.lbl_cfg_07.TabIndex = 6;
			this.lbl_cfg_07.Text = "Password";
			// 
			// txt_cfg_01
			// 
			this.txt_cfg_01.Location = new System.Drawing.Point(110, 5);
			this.txt_cfg_01.Name = "txt_cfg_01";
			this.txt_cfg_01.Size = new System.Drawing.Size(180, 21);
			this.txt_cfg_01.TabIndex = 7;
			this.txt_cfg_01.TextChanged += new System.EventHandler(this.txt_cfg_01_TextChanged);
			// 
			// txt_cfg_02
			// 
			this.txt_cfg_02.Enabled = false;
			this.txt_cfg_02.Location = new System.Drawing.Point(110, 25);
			this.txt_cfg_02.Name = "txt_cfg_02";
			this.txt_cfg_02.Size = new System.Drawing.Size(180, 21);
			this.txt_cfg_02.TabIndex = 8;
			// 
			// txt_cfg_03
			// 
			this.txt_cfg_03.Enabled = false;
			this.txt_cfg_03.Location = new System.Drawing.Point(110, 45);
			this.txt_cfg_03.Name = "txt_cfg_03";
			this.txt_cfg_03.Size = new System.Drawing.Size(180, 21);
			this.txt_cfg_03.TabIndex = 9;
			// 
			// txt_cfg_06
			// 
			this.txt_cfg_06.Location = new System.Drawing.Point(110, 105);
			this.txt_cfg_06.Name = "txt_cfg_06";
			this.txt_cfg_06.Size = new System.Drawing.Size(180, 21);
			this.txt_cfg_06.TabIndex = 10;
			this.txt_cfg_06.UseSystemPasswordChar = true;
			// 
			// nud_cfg_04_01
			// 
			this.nud_cfg_04_01.Enabled = false;
			this.nud_cfg_04_01.Location = new System.Drawing.Point(110, 65);
			this.nud_cfg_04_01.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_cfg_04_01.Name = "nud_cfg_04_01";
			this.nud_cfg_04_01.Size = new System.Drawing.Size(45, 21);
			this.nud_cfg_04_01.TabIndex = 11;
			// 
			// nud_cfg_04_02
			// 
			this.nud_cfg_04_02.Enabled = false;
			this.nud_cfg_04_02.Location = new System.Drawing.Point(155, 65);
			this.nud_cfg_04_02.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_cfg_04_02.Name = "nud_cfg_04_02";
			this.nud_cfg_04_02.Size = new System.Drawing.Size(45, 21);
			this.nud_cfg_04_02.TabIndex = 12;
			// 
			// nud_cfg_04_03
			// 
			this.nud_cfg_04_03.Enabled = false;
			this.nud_cfg_04_03.Location = new System.Drawing.Point(200, 65);
			this.nud_cfg_04_03.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_cfg_04_03.Name = "nud_cfg_04_03";
			this.nud_cfg_04_03.Size = new System.Drawing.Size(45, 21);
			this.nud_cfg_04_03.TabIndex = 13;
			// 
			// nud_cfg_04_04
			// 
			this.nud_cfg_04_04.Enabled = false;
			this.nud_cfg_04_04.Location = new System.Drawing.Point(245, 65);
			this.nud_cfg_04_04.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nud_cfg_04_04.Name = "nud_cfg_04_04";
			this.nud_cfg_04_04.Size = new System.Drawing.Size(45, 21);
			this.nud_cfg_04_04.TabIndex = 14;
			// 
			// rb_cfg_05_01
			// 
			this.rb_cfg_05_01.Checked = true;
			this.rb_cfg_05_01.Enabled = false;
			this.rb_cfg_05_01.Location = new System.Drawing.Point(10, 0);
			this.rb_cfg_05_01.Name = "rb_cfg_05_01";
			this.rb_cfg_05_01.Size = new System.Drawing.Size(60, 20);
			this.rb_cfg_05_01.TabIndex = 16;
			this.rb_cfg_05_01.TabStop = true;
			this.rb_cfg_05_01.Text = "2850T";
			this.rb_cfg_05_01.UseVisualStyleBackColor = true;
			// 
			// rb_cfg_05_02
			// 
			this.rb_cfg_05_02.Enabled = false;
			this.rb_cfg_05_02.Location = new System.Drawing.Point(110, 0);
			this.rb_cfg_05_02.Name = "rb_cfg_05_02";
			this.rb_cfg_05_02.Size = new System.Drawing.Size(60, 20);
			this.rb_cfg_05_02.TabIndex = 17;
			this.rb_cfg_05_02.Text = "3850T";
			this.rb_cfg_05_02.UseVisualStyleBackColor = true;
			// 
			// pan_cfg_05
			// 
			this.pan_cfg_05.Controls.Add(this.rb_cfg_05_01);
			this.pan_cfg_05.Controls.Add(this.rb_cfg_05_02);
			this.pan_cfg_05.Location = new System.Drawing.Point(110, 85);
			this.pan_cfg_05.Name = "pan_cfg_05";
			this.pan_cfg_05.Size = new System.Drawing.Size(180, 20);
			this.pan_cfg_05.TabIndex = 19;
			// 
			// txt_cfg_07
			// 
			this.txt_cfg_07.Location = new System.Drawing.Point(110, 125);
			this.txt_cfg_07.Name = "txt_cfg_07";
			this.txt_cfg_07.Size = new System.Drawing.Size(180, 21);
			this.txt_cfg_07.TabIndex = 20;
			this.txt_cfg_07.UseSystemPasswordChar = true;
			// 
			// pan_cfg_09
			// 
			this.pan_cfg_09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pan_cfg_09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pan_cfg_09.Controls.Add(this.nud_09_c_01);
			this.pan_cfg_09.Controls.Add(this.label1);
			this.pan_cfg_09.Controls.Add(this.lbl_09_c_01);
			this.pan_cfg_09.Controls.Add(this.cb_cfg_09_01);
			this.pan_cfg_09.Controls.Add(this.cb_cfg_09_02);
			this.pan_cfg_09.Controls.Add(this.cb_09_t_01);
			this.pan_cfg_09.Controls.Add(this.dtp_09_t_01);
			this.pan_cfg_09.Controls.Add(this.cb_09_t_02);
			this.pan_cfg_09.Controls.Add(this.dtp_09_t_02);
			this.pan_cfg_09.Controls.Add(this.cb_09_t_03);
			this.pan_cfg_09.Controls.Add(this.dtp_09_t_03);
			this.pan_cfg_09.Controls.Add(this.cb_09_t_04);
			this.pan_cfg_09.Controls.Add(this.dtp_09_t_04);
			this.pan_cfg_09.Location = new System.Drawing.Point(5, 170);
			this.pan_cfg_09.Name = "pan_cfg_09";
			this.pan_cfg_09.Size = new System.Drawing.Size(280, 135);
			this.pan_cfg_09.TabIndex = 21;
			// 
			// nud_09_c_01
			// 
			this.nud_09_c_01.Location = new System.Drawing.Point(150, 30);
			this.nud_09_c_01.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
			this.nud_09_c_01.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nud_09_c_01.Name = "nud_09_c_01";
			this.nud_09_c_01.Size = new System.Drawing.Size(45, 21);
			this.nud_09_c_01.TabIndex = 13;
			this.nud_09_c_01.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(139, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(2, 135);
			this.label1.TabIndex = 12;
			// 
			// lbl_09_c_01
			// 
			this.lbl_09_c_01.Location = new System.Drawing.Point(200, 32);
			this.lbl_09_c_01.Name = "lbl_09_c_01";
			this.lbl_09_c_01.Size = new System.Drawing.Size(52, 15);
			this.lbl_09_c_01.TabIndex = 11;
			this.lbl_09_c_01.Text = "Hours";
			// 
			// cb_cfg_09_01
			// 
			this.cb_cfg_09_01.Location = new System.Drawing.Point(10, 5);
			this.cb_cfg_09_01.Name = "cb_cfg_09_01";
			this.cb_cfg_09_01.Size = new System.Drawing.Size(125, 20);
			this.cb_cfg_09_01.TabIndex = 14;
			this.cb_cfg_09_01.Text = "Time";
			this.cb_cfg_09_01.UseVisualStyleBackColor = true;
			// 
			// cb_cfg_09_02
			// 
			this.cb_cfg_09_02.Location = new System.Drawing.Point(150, 5);
			this.cb_cfg_09_02.Name = "cb_cfg_09_02";
			this.cb_cfg_09_02.Size = new System.Drawing.Size(125, 20);
			this.cb_cfg_09_02.TabIndex = 15;
			this.cb_cfg_09_02.Text = "Cycle";
			this.cb_cfg_09_02.UseVisualStyleBackColor = true;
			// 
			// cb_09_t_01
			// 
			this.cb_09_t_01.Location = new System.Drawing.Point(10, 30);
			this.cb_09_t_01.Name = "cb_09_t_01";
			this.cb_09_t_01.Size = new System.Drawing.Size(20, 20);
			this.cb_09_t_01.TabIndex = 3;
			this.cb_09_t_01.UseVisualStyleBackColor = true;
			// 
			// dtp_09_t_01
			// 
			this.dtp_09_t_01.CustomFormat = "H:mm";
			this.dtp_09_t_01.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_09_t_01.Location = new System.Drawing.Point(30, 30);
			this.dtp_09_t_01.Name = "dtp_09_t_01";
			this.dtp_09_t_01.ShowUpDown = true;
			this.dtp_09_t_01.Size = new System.Drawing.Size(55, 21);
			this.dtp_09_t_01.TabIndex = 2;
			// 
			// cb_09_t_02
			// 
			this.cb_09_t_02.Location = new System.Drawing.Point(10, 55);
			this.cb_09_t_02.Name = "cb_09_t_02";
			this.cb_09_t_02.Size = new System.Drawing.Size(20, 20);
			this.cb_09_t_02.TabIndex = 5;
			this.cb_09_t_02.UseVisualStyleBackColor = true;
			// 
			// dtp_09_t_02
			// 
			this.dtp_09_t_02.CustomFormat = "H:mm";
			this.dtp_09_t_02.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_09_t_02.Location = new System.Drawing.Point(30, 55);
			this.dtp_09_t_02.Name = "dtp_09_t_02";
			this.dtp_09_t_02.ShowUpDown = true;
			this.dtp_09_t_02.Size = new System.Drawing.Size(55, 21);
			this.dtp_09_t_02.TabIndex = 4;
			// 
			// cb_09_t_03
			// 
			this.cb_09_t_03.Location = new System.Drawing.Point(10, 80);
			this.cb_09_t_03.Name = "cb_09_t_03";
			this.cb_09_t_03.Size = new System.Drawing.Size(20, 20);
			this.cb_09_t_03.TabIndex = 7;
			this.cb_09_t_03.UseVisualStyleBackColor = true;
			// 
			// dtp_09_t_03
			// 
			this.dtp_09_t_03.CustomFormat = "H:mm";
			this.dtp_09_t_03.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_09_t_03.Location = new System.Drawing.Point(30, 80);
			this.dtp_09_t_03.Name = "dtp_09_t_03";
			this.dtp_09_t_03.ShowUpDown = true;
			this.dtp_09_t_03.Size = new System.Drawing.Size(55, 21);
			this.dtp_09_t_03.TabIndex = 6;
			// 
			// cb_09_t_04
			// 
			this.cb_09_t_04.Location = new System.Drawing.Point(10, 105);
			this.cb_09_t_04.Name = "cb_09_t_04";
			this.cb_09_t_04.Size = new System.Drawing.Size(20, 20);
			this.cb_09_t_04.TabIndex = 9;
			this.cb_09_t_04.UseVisualStyleBackColor = true;
			// 
			// dtp_09_t_04
			// 
			this.dtp_09_t_04.CustomFormat = "H:mm";
			this.dtp_09_t_04.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtp_09_t_04.Location = new System.Drawing.Point(30, 105);
			this.dtp_09_t_04.Name = "dtp_09_t_04";
			this.dtp_09_t_04.ShowUpDown = true;
			this.dtp_09_t_04.Size = new System.Drawing.Size(55, 21);
			this.dtp_09_t_04.TabIndex = 8;
			// 
			// cb_cfg_08
			// 
			this.cb_cfg_08.Location = new System.Drawing.Point(5, 150);
			this.cb_cfg_08.Name = "cb_cfg_08";
			this.cb_cfg_08.Size = new System.Drawing.Size(155, 20);
			this.cb_cfg_08.TabIndex = 23;
			this.cb_cfg_08.Text = "Enable saving";
			this.cb_cfg_08.UseVisualStyleBackColor = true;
			// 
			// button_cfg_Ok
			// 
			this.button_cfg_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_cfg_Ok.Location = new System.Drawing.Point(135, 395);
			this.button_cfg_Ok.Name = "button_cfg_Ok";
			this.button_cfg_Ok.Size = new System.Drawing.Size(70, 30);
			this.button_cfg_Ok.TabIndex = 24;
			this.button_cfg_Ok.Text = "OK";
			this.button_cfg_Ok.UseVisualStyleBackColor = true;
			this.button_cfg_Ok.Click += new System.EventHandler(this.button_cfg_Ok_Click);
			// 
			// button_cfg_Cancel
			// 
			this.button_cfg_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cfg_Cancel.Location = new System.Drawing.Point(215, 395);
			this.button_cfg_Cancel.Name = "button_cfg_Cancel";
			this.button_cfg_Cancel.Size = new System.Drawing.Size(70, 30);
			this.button_cfg_Cancel.TabIndex = 25;
			this.button_cfg_Cancel.Text = "Cancel";
			this.button_cfg_Cancel.UseVisualStyleBackColor = true;
			// 
			// button_cfg_Find
			// 
			this.button_cfg_Find.Enabled = false;
			this.button_cfg_Find.Location = new System.Drawing.Point(5, 395);
			this.button_cfg_Find.Name = "button_cfg_Find";
			this.button_cfg_Find.Size = new System.Drawing.Size(70, 30);
			this.button_cfg_Find.TabIndex = 26;
			this.button_cfg_Find.Text = "Find";
			this.button_cfg_Find.UseVisualStyleBackColor = true;
			this.button_cfg_Find.Click += new System.EventHandler(this.button_cfg_Find_Click);
			// 
			// pan_cfg_10
			// 
			this.pan_cfg_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pan_cfg_10.Controls.Add(this.chkB_cfg_10_3);
			this.pan_cfg_10.Controls.Add(this.chkB_cfg_10_2);
			this.pan_cfg_10.Controls.Add(this.cb_cfg_10_1);
			this.pan_cfg_10.Controls.Add(this.cb_cfg_10_2);
			this.pan_cfg_10.Controls.Add(this.cb_cfg_10_3);
			this.pan_cfg_10.Controls.Add(this.chkB_cfg_10_1);
			this.pan_cfg_10.Location = new System.Drawing.Point(5, 310);
			this.pan_cfg_10.Name = "pan_cfg_10";
			this.pan_cfg_10.Size = new System.Drawing.Size(280, 80);
			this.pan_cfg_10.TabIndex = 27;
			// 
			// chkB_cfg_10_3
			// 
			this.chkB_cfg_10_3.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkB_cfg_10_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_3.IntValue = ((byte)(0));
			this.chkB_cfg_10_3.Location = new System.Drawing.Point(150, 50);
			this.chkB_cfg_10_3.Name = "chkB_cfg_10_3";
			this.chkB_cfg_10_3.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_3.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_3.OffText = "Copy";
			this.chkB_cfg_10_3.OffValue = ((byte)(0));
			this.chkB_cfg_10_3.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.chkB_cfg_10_3.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_3.OnText = "Move";
			this.chkB_cfg_10_3.OnValue = ((byte)(0));
			this.chkB_cfg_10_3.Size = new System.Drawing.Size(80, 24);
			this.chkB_cfg_10_3.TabIndex = 20;
			this.chkB_cfg_10_3.Text = "Copy";
			this.chkB_cfg_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkB_cfg_10_3.UseVisualStyleBackColor = false;
			// 
			// chkB_cfg_10_2
			// 
			this.chkB_cfg_10_2.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkB_cfg_10_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_2.Enabled = false;
			this.chkB_cfg_10_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_2.IntValue = ((byte)(0));
			this.chkB_cfg_10_2.Location = new System.Drawing.Point(150, 26);
			this.chkB_cfg_10_2.Name = "chkB_cfg_10_2";
			this.chkB_cfg_10_2.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_2.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_2.OffText = "Copy";
			this.chkB_cfg_10_2.OffValue = ((byte)(0));
			this.chkB_cfg_10_2.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.chkB_cfg_10_2.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_2.OnText = "Move";
			this.chkB_cfg_10_2.OnValue = ((byte)(0));
			this.chkB_cfg_10_2.Size = new System.Drawing.Size(80, 24);
			this.chkB_cfg_10_2.TabIndex = 19;
			this.chkB_cfg_10_2.Text = "Copy";
			this.chkB_cfg_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkB_cfg_10_2.UseVisualStyleBackColor = false;
			// 
			// cb_cfg_10_1
			// 
			this.cb_cfg_10_1.Location = new System.Drawing.Point(20, 4);
			this.cb_cfg_10_1.Name = "cb_cfg_10_1";
			this.cb_cfg_10_1.Size = new System.Drawing.Size(125, 20);
			this.cb_cfg_10_1.TabIndex = 15;
			this.cb_cfg_10_1.Text = "Logs";
			this.cb_cfg_10_1.UseVisualStyleBackColor = true;
			// 
			// cb_cfg_10_2
			// 
			this.cb_cfg_10_2.Location = new System.Drawing.Point(20, 28);
			this.cb_cfg_10_2.Name = "cb_cfg_10_2";
			this.cb_cfg_10_2.Size = new System.Drawing.Size(125, 20);
			this.cb_cfg_10_2.TabIndex = 16;
			this.cb_cfg_10_2.Text = "Alarms History";
			this.cb_cfg_10_2.UseVisualStyleBackColor = true;
			// 
			// cb_cfg_10_3
			// 
			this.cb_cfg_10_3.Location = new System.Drawing.Point(20, 52);
			this.cb_cfg_10_3.Name = "cb_cfg_10_3";
			this.cb_cfg_10_3.Size = new System.Drawing.Size(125, 20);
			this.cb_cfg_10_3.TabIndex = 17;
			this.cb_cfg_10_3.Text = "Audit Trail";
			this.cb_cfg_10_3.UseVisualStyleBackColor = true;
			// 
			// chkB_cfg_10_1
			// 
			this.chkB_cfg_10_1.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkB_cfg_10_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_1.IntValue = ((byte)(0));
			this.chkB_cfg_10_1.Location = new System.Drawing.Point(150, 2);
			this.chkB_cfg_10_1.Name = "chkB_cfg_10_1";
			this.chkB_cfg_10_1.OffBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(248)))));
			this.chkB_cfg_10_1.OffForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_1.OffText = "Copy";
			this.chkB_cfg_10_1.OffValue = ((byte)(0));
			this.chkB_cfg_10_1.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.chkB_cfg_10_1.OnForeColor = System.Drawing.SystemColors.ControlText;
			this.chkB_cfg_10_1.OnText = "Move";
			this.chkB_cfg_10_1.OnValue = ((byte)(0));
			this.chkB_cfg_10_1.Size = new System.Drawing.Size(80, 24);
			this.chkB_cfg_10_1.TabIndex = 18;
			this.chkB_cfg_10_1.Text = "Copy";
			this.chkB_cfg_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkB_cfg_10_1.UseVisualStyleBackColor = false;
			// 
			// TargetConfiguration
			// 
			this.AcceptButton = this.button_cfg_Ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cfg_Cancel;
			this.ClientSize = new System.Drawing.Size(294, 431);
			this.Controls.Add(this.button_cfg_Find);
			this.Controls.Add(this.button_cfg_Cancel);
			this.Controls.Add(this.button_cfg_Ok);
			this.Controls.Add(this.lbl_cfg_01);
			this.Controls.Add(this.lbl_cfg_02);
			this.Controls.Add(this.lbl_cfg_03);
			this.Controls.Add(this.lbl_cfg_04);
			this.Controls.Add(this.lbl_cfg_05);
			this.Controls.Add(this.lbl_cfg_06);
			this.Controls.Add(this.lbl_cfg_07);
			this.Controls.Add(this.txt_cfg_01);
			this.Controls.Add(this.txt_cfg_02);
			this.Controls.Add(this.txt_cfg_03);
			this.Controls.Add(this.nud_cfg_04_01);
			this.Controls.Add(this.nud_cfg_04_02);
			this.Controls.Add(this.nud_cfg_04_03);
			this.Controls.Add(this.nud_cfg_04_04);
			this.Controls.Add(this.pan_cfg_05);
			this.Controls.Add(this.txt_cfg_06);
			this.Controls.Add(this.txt_cfg_07);
			this.Controls.Add(this.cb_cfg_08);
			this.Controls.Add(this.pan_cfg_09);
			this.Controls.Add(this.pan_cfg_10);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.ShowIcon = false;
			this.Name = "TargetConfiguration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TargetConfiguration";
			this.Shown += new System.EventHandler(this.TargetConfiguration_Shown);
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_cfg_04_04)).EndInit();
			this.pan_cfg_05.ResumeLayout(false);
			this.pan_cfg_09.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nud_09_c_01)).EndInit();
			this.pan_cfg_10.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_cfg_01;
        private System.Windows.Forms.Label lbl_cfg_02;
        private System.Windows.Forms.Label lbl_cfg_03;
        private System.Windows.Forms.Label lbl_cfg_04;
        private System.Windows.Forms.Label lbl_cfg_05;
        private System.Windows.Forms.Label lbl_cfg_06;
        private System.Windows.Forms.Label lbl_cfg_07;
        private System.Windows.Forms.TextBox txt_cfg_01;
        private System.Windows.Forms.TextBox txt_cfg_02;
        private System.Windows.Forms.TextBox txt_cfg_03;
        private System.Windows.Forms.TextBox txt_cfg_06;
        private System.Windows.Forms.NumericUpDown nud_cfg_04_01;
        private System.Windows.Forms.NumericUpDown nud_cfg_04_02;
        private System.Windows.Forms.NumericUpDown nud_cfg_04_03;
        private System.Windows.Forms.NumericUpDown nud_cfg_04_04;
        private System.Windows.Forms.RadioButton rb_cfg_05_01;
        private System.Windows.Forms.RadioButton rb_cfg_05_02;
        private System.Windows.Forms.Panel pan_cfg_05;
        private System.Windows.Forms.TextBox txt_cfg_07;
        private System.Windows.Forms.Panel pan_cfg_09;
        private System.Windows.Forms.CheckBox cb_cfg_08;
        private System.Windows.Forms.Button button_cfg_Ok;
        private System.Windows.Forms.Button button_cfg_Cancel;
        private System.Windows.Forms.DateTimePicker dtp_09_t_01;
        private System.Windows.Forms.CheckBox cb_09_t_01;
        private System.Windows.Forms.CheckBox cb_09_t_02;
        private System.Windows.Forms.DateTimePicker dtp_09_t_02;
        private System.Windows.Forms.CheckBox cb_09_t_03;
        private System.Windows.Forms.DateTimePicker dtp_09_t_04;
        private System.Windows.Forms.CheckBox cb_09_t_04;
        private System.Windows.Forms.DateTimePicker dtp_09_t_03;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_09_c_01;
        private System.Windows.Forms.NumericUpDown nud_09_c_01;
        private System.Windows.Forms.CheckBox cb_cfg_09_01;
        private System.Windows.Forms.CheckBox cb_cfg_09_02;
        private System.Windows.Forms.Button button_cfg_Find;
        private System.Windows.Forms.Panel pan_cfg_10;
        private CheckButton chkB_cfg_10_3;
        private CheckButton chkB_cfg_10_2;
        private System.Windows.Forms.CheckBox cb_cfg_10_1;
        private System.Windows.Forms.CheckBox cb_cfg_10_2;
        private System.Windows.Forms.CheckBox cb_cfg_10_3;
        private CheckButton chkB_cfg_10_1;
    }
}
