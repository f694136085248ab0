namespace ReportUtility
{
    partial class OptionsSelection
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsSelection));
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panelButtonsOKCancel = new System.Windows.Forms.Panel();
            this.button_Rel = new System.Windows.Forms.Button();
            this.pan_opt_gra_color = new System.Windows.Forms.Panel();
            this.flow_pan_opt_gra_color_2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cs_opt_gra_2_001 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_002 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_003 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_004 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_005 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_006 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_007 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_008 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_009 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_010 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_011 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_012 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_013 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_014 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_015 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_016 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_017 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_2_018 = new ReportUtility.ColorSelector();
            this.flow_pan_opt_gra_color_1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cs_opt_gra_1_001 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_1_002 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_1_003 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_1_004 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_1_005 = new ReportUtility.ColorSelector();
            this.cs_opt_gra_1_006 = new ReportUtility.ColorSelector();
            this.pan_opt_gra_pattern = new System.Windows.Forms.Panel();
            this.but_opt_gra_pattern_09 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_08 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_07 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_06 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_05 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_04 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_03 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_02 = new System.Windows.Forms.Button();
            this.but_opt_gra_pattern_01 = new System.Windows.Forms.Button();
            this.chkB_opt_gra_pattern_02 = new System.Windows.Forms.CheckBox();
            this.lbl_opt_gra_pattern_info_02_3 = new System.Windows.Forms.Label();
            this.lbl_opt_gra_pattern_info_02_2 = new System.Windows.Forms.Label();
            this.txtB_opt_gra_pattern_02 = new System.Windows.Forms.TextBox();
            this.lbl_opt_gra_pattern_info_02_1 = new System.Windows.Forms.Label();
            this.chkB_opt_gra_pattern_01 = new System.Windows.Forms.CheckBox();
            this.lbl_opt_gra_pattern_info_01_3 = new System.Windows.Forms.Label();
            this.lbl_opt_gra_pattern_info_01_2 = new System.Windows.Forms.Label();
            this.txtB_opt_gra_pattern_01 = new System.Windows.Forms.TextBox();
            this.lbl_opt_gra_pattern_info_01_1 = new System.Windows.Forms.Label();
            this.pan_opt_gra_check = new System.Windows.Forms.Panel();
            this.flow_pan_opt_gra_check = new System.Windows.Forms.FlowLayoutPanel();
            this.chkB_opt_gra_01 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gra_02 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gra_03 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gra_04 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gra_05 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gra_06 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_print_03_3 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_print_03_2 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_print_03_1 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_print_03_0 = new System.Windows.Forms.CheckBox();
            this.nUP_opt_print_10 = new System.Windows.Forms.NumericUpDown();
            this.lbl_opt_print_info_10 = new System.Windows.Forms.Label();
            this.nUP_opt_print_09 = new System.Windows.Forms.NumericUpDown();
            this.lbl_opt_print_info_09 = new System.Windows.Forms.Label();
            this.but_opt_print_08 = new System.Windows.Forms.Button();
            this.but_opt_print_07 = new System.Windows.Forms.Button();
            this.but_opt_print_06 = new System.Windows.Forms.Button();
            this.but_opt_print_05 = new System.Windows.Forms.Button();
            this.but_opt_print_04 = new System.Windows.Forms.Button();
            this.but_opt_print_03 = new System.Windows.Forms.Button();
            this.but_opt_print_02 = new System.Windows.Forms.Button();
            this.but_opt_print_01 = new System.Windows.Forms.Button();
            this.lbl_opt_print_info_02_3 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_01_3 = new System.Windows.Forms.Label();
            this.chkB_opt_print_02 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_02 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_02_2 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_02_1 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_01_2 = new System.Windows.Forms.Label();
            this.chkB_opt_print_01 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_01 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_01_1 = new System.Windows.Forms.Label();
            this.panel_opt_bck_05 = new System.Windows.Forms.Panel();
            this.rB_opt_bck_05_1 = new System.Windows.Forms.RadioButton();
            this.rB_opt_bck_05_2 = new System.Windows.Forms.RadioButton();
            this.cbB_opt_bck_01 = new System.Windows.Forms.ComboBox();
            this.txtB_opt_bck_01 = new System.Windows.Forms.TextBox();
            this.btn_opt_bck_01 = new System.Windows.Forms.Button();
            this.chkB_opt_bck_04 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_bck_03 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_bck_02 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_bck_01 = new System.Windows.Forms.CheckBox();
            this.dGV_TargetInserted = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonNet = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timerOptionSelection = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabP1 = new DevExpress.XtraTab.XtraTabPage();
            this.nUP_opt_gen_008 = new System.Windows.Forms.NumericUpDown();
            this.lbl_opt_gen_008 = new System.Windows.Forms.Label();
            this.nUP_opt_gen_007 = new System.Windows.Forms.NumericUpDown();
            this.lbl_opt_gen_007 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_000 = new System.Windows.Forms.Label();
            this.cbB_opt_gen_000 = new System.Windows.Forms.ComboBox();
            this.chkB_opt_gen_004 = new System.Windows.Forms.CheckBox();
            this.chkB_opt_gen_005 = new System.Windows.Forms.CheckBox();
            this.cs_opt_gen_005 = new ReportUtility.ColorSelector();
            this.nUP_opt_gen_006 = new System.Windows.Forms.NumericUpDown();
            this.lbl_opt_gen_006 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_001 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_002 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_003 = new System.Windows.Forms.Label();
            this.txtB_001 = new System.Windows.Forms.TextBox();
            this.txtB_002 = new System.Windows.Forms.TextBox();
            this.txtB_003 = new System.Windows.Forms.TextBox();
            this.lbl_opt_gen_011 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_012 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_013 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_021 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_022 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_023 = new System.Windows.Forms.Label();
            this.lbl_opt_gen_101 = new System.Windows.Forms.Label();
            this.xTabP2 = new DevExpress.XtraTab.XtraTabPage();
            this.xTabP3 = new DevExpress.XtraTab.XtraTabPage();
            this.xTabP4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xTapPagePrint1 = new DevExpress.XtraTab.XtraTabPage();
            this.but_opt_print_13 = new System.Windows.Forms.Button();
            this.but_opt_print_12 = new System.Windows.Forms.Button();
            this.txtB_opt_print_04 = new System.Windows.Forms.TextBox();
            this.chkB_opt_print_04 = new System.Windows.Forms.CheckBox();
            this.xTapPagePrint2 = new DevExpress.XtraTab.XtraTabPage();
            this.but_opt_print_H_13 = new System.Windows.Forms.Button();
            this.but_opt_print_H_11 = new System.Windows.Forms.Button();
            this.but_opt_print_H_03 = new System.Windows.Forms.Button();
            this.but_opt_print_H_12 = new System.Windows.Forms.Button();
            this.but_opt_print_H_01 = new System.Windows.Forms.Button();
            this.lbl_opt_print_info_H_02_3 = new System.Windows.Forms.Label();
            this.txtB_opt_print_H_04 = new System.Windows.Forms.TextBox();
            this.chkB_opt_print_H_04 = new System.Windows.Forms.CheckBox();
            this.lbl_opt_print_info_H_01_3 = new System.Windows.Forms.Label();
            this.chkB_opt_print_H_02 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_H_02 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_H_02_2 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_H_02_1 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_H_01_2 = new System.Windows.Forms.Label();
            this.chkB_opt_print_H_01 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_H_01 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_H_01_1 = new System.Windows.Forms.Label();
            this.xTapPagePrint3 = new DevExpress.XtraTab.XtraTabPage();
            this.but_opt_print_A_13 = new System.Windows.Forms.Button();
            this.but_opt_print_A_11 = new System.Windows.Forms.Button();
            this.but_opt_print_A_04 = new System.Windows.Forms.Button();
            this.but_opt_print_A_03 = new System.Windows.Forms.Button();
            this.but_opt_print_A_12 = new System.Windows.Forms.Button();
            this.but_opt_print_A_01 = new System.Windows.Forms.Button();
            this.lbl_opt_print_info_A_02_3 = new System.Windows.Forms.Label();
            this.txtB_opt_print_A_04 = new System.Windows.Forms.TextBox();
            this.chkB_opt_print_A_04 = new System.Windows.Forms.CheckBox();
            this.lbl_opt_print_info_A_01_3 = new System.Windows.Forms.Label();
            this.chkB_opt_print_A_02 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_A_02 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_A_02_2 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_A_02_1 = new System.Windows.Forms.Label();
            this.lbl_opt_print_info_A_01_2 = new System.Windows.Forms.Label();
            this.chkB_opt_print_A_01 = new System.Windows.Forms.CheckBox();
            this.txtB_opt_print_A_01 = new System.Windows.Forms.TextBox();
            this.lbl_opt_print_info_A_01_1 = new System.Windows.Forms.Label();
            this.xTabP5 = new DevExpress.XtraTab.XtraTabPage();
            this.lbl_ArchivePath = new System.Windows.Forms.Label();
            this.xTabP6 = new DevExpress.XtraTab.XtraTabPage();
            this.panelButtonsOKCancel.SuspendLayout();
            this.pan_opt_gra_color.SuspendLayout();
            this.flow_pan_opt_gra_color_2.SuspendLayout();
            this.flow_pan_opt_gra_color_1.SuspendLayout();
            this.pan_opt_gra_pattern.SuspendLayout();
            this.pan_opt_gra_check.SuspendLayout();
            this.flow_pan_opt_gra_check.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_print_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_print_09)).BeginInit();
            this.panel_opt_bck_05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_TargetInserted)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xTabP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_006)).BeginInit();
            this.xTabP2.SuspendLayout();
            this.xTabP3.SuspendLayout();
            this.xTabP4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xTapPagePrint1.SuspendLayout();
            this.xTapPagePrint2.SuspendLayout();
            this.xTapPagePrint3.SuspendLayout();
            this.xTabP5.SuspendLayout();
            this.xTabP6.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(389, 5);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(70, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(464, 5);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(70, 30);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // panelButtonsOKCancel
            // 
            this.panelButtonsOKCancel.Controls.Add(this.button_Rel);
            this.panelButtonsOKCancel.Controls.Add(this.button_OK);
            this.panelButtonsOKCancel.Controls.Add(this.button_Cancel);
            this.panelButtonsOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtonsOKCancel.Location = new System.Drawing.Point(0, 382);
            this.panelButtonsOKCancel.Name = "panelButtonsOKCancel";
            this.panelButtonsOKCancel.Size = new System.Drawing.Size(534, 40);
            this.panelButtonsOKCancel.TabIndex = 2;
            // 
            // button_Rel
            // 
            this.button_Rel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Rel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_Rel.Enabled = false;
            this.button_Rel.Location = new System.Drawing.Point(317, 5);
            this.button_Rel.Name = "button_Rel";
            this.button_Rel.Size = new System.Drawing.Size(67, 30);
            this.button_Rel.TabIndex = 2;
            this.button_Rel.Text = "Undo";
            this.button_Rel.UseVisualStyleBackColor = true;
            this.button_Rel.Click += new System.EventHandler(this.button_Rel_Click);
            // 
            // pan_opt_gra_color
            // 
            this.pan_opt_gra_color.Controls.Add(this.flow_pan_opt_gra_color_2);
            this.pan_opt_gra_color.Controls.Add(this.flow_pan_opt_gra_color_1);
            this.pan_opt_gra_color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_opt_gra_color.Location = new System.Drawing.Point(0, 0);
            this.pan_opt_gra_color.Name = "pan_opt_gra_color";
            this.pan_opt_gra_color.Size = new System.Drawing.Size(532, 357);
            this.pan_opt_gra_color.TabIndex = 3;
            // 
            // flow_pan_opt_gra_color_2
            // 
            this.flow_pan_opt_gra_color_2.BackColor = System.Drawing.SystemColors.Control;
            this.flow_pan_opt_gra_color_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_001);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_002);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_003);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_004);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_005);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_006);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_007);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_008);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_009);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_010);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_011);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_012);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_013);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_014);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_015);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_016);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_017);
            this.flow_pan_opt_gra_color_2.Controls.Add(this.cs_opt_gra_2_018);
            this.flow_pan_opt_gra_color_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow_pan_opt_gra_color_2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flow_pan_opt_gra_color_2.Location = new System.Drawing.Point(0, 55);
            this.flow_pan_opt_gra_color_2.Name = "flow_pan_opt_gra_color_2";
            this.flow_pan_opt_gra_color_2.Size = new System.Drawing.Size(532, 302);
            this.flow_pan_opt_gra_color_2.TabIndex = 3;
            // 
            // cs_opt_gra_2_001
            // 
            this.cs_opt_gra_2_001.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_001.Location = new System.Drawing.Point(3, 3);
            this.cs_opt_gra_2_001.Name = "cs_opt_gra_2_001";
            this.cs_opt_gra_2_001.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_001.TabIndex = 0;
            this.cs_opt_gra_2_001.TextToShow = "Color series 1:";
            // 
            // cs_opt_gra_2_002
            // 
            this.cs_opt_gra_2_002.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_002.Location = new System.Drawing.Point(3, 29);
            this.cs_opt_gra_2_002.Name = "cs_opt_gra_2_002";
            this.cs_opt_gra_2_002.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_002.TabIndex = 1;
            this.cs_opt_gra_2_002.TextToShow = "Color series 2:";
            // 
            // cs_opt_gra_2_003
            // 
            this.cs_opt_gra_2_003.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_003.Location = new System.Drawing.Point(3, 55);
            this.cs_opt_gra_2_003.Name = "cs_opt_gra_2_003";
            this.cs_opt_gra_2_003.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_003.TabIndex = 2;
            this.cs_opt_gra_2_003.TextToShow = "Color series 3:";
            // 
            // cs_opt_gra_2_004
            // 
            this.cs_opt_gra_2_004.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_004.Location = new System.Drawing.Point(3, 81);
            this.cs_opt_gra_2_004.Name = "cs_opt_gra_2_004";
            this.cs_opt_gra_2_004.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_004.TabIndex = 3;
            this.cs_opt_gra_2_004.TextToShow = "Color series 4:";
            // 
            // cs_opt_gra_2_005
            // 
            this.cs_opt_gra_2_005.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_005.Location = new System.Drawing.Point(3, 107);
            this.cs_opt_gra_2_005.Name = "cs_opt_gra_2_005";
            this.cs_opt_gra_2_005.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_005.TabIndex = 4;
            this.cs_opt_gra_2_005.TextToShow = "Color series 5:";
            // 
            // cs_opt_gra_2_006
            // 
            this.cs_opt_gra_2_006.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_006.Location = new System.Drawing.Point(3, 133);
            this.cs_opt_gra_2_006.Name = "cs_opt_gra_2_006";
            this.cs_opt_gra_2_006.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_006.TabIndex = 5;
            this.cs_opt_gra_2_006.TextToShow = "Color series 6:";
            // 
            // cs_opt_gra_2_007
            // 
            this.cs_opt_gra_2_007.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_007.Location = new System.Drawing.Point(3, 159);
            this.cs_opt_gra_2_007.Name = "cs_opt_gra_2_007";
            this.cs_opt_gra_2_007.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_007.TabIndex = 6;
            this.cs_opt_gra_2_007.TextToShow = "Color series 7:";
            // 
            // cs_opt_gra_2_008
            // 
            this.cs_opt_gra_2_008.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_008.Location = new System.Drawing.Point(3, 185);
            this.cs_opt_gra_2_008.Name = "cs_opt_gra_2_008";
            this.cs_opt_gra_2_008.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_008.TabIndex = 7;
            this.cs_opt_gra_2_008.TextToShow = "Color series 8:";
            // 
            // cs_opt_gra_2_009
            // 
            this.cs_opt_gra_2_009.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_009.Location = new System.Drawing.Point(3, 211);
            this.cs_opt_gra_2_009.Name = "cs_opt_gra_2_009";
            this.cs_opt_gra_2_009.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_009.TabIndex = 8;
            this.cs_opt_gra_2_009.TextToShow = "Color series 9:";
            // 
            // cs_opt_gra_2_010
            // 
            this.cs_opt_gra_2_010.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_010.Location = new System.Drawing.Point(3, 237);
            this.cs_opt_gra_2_010.Name = "cs_opt_gra_2_010";
            this.cs_opt_gra_2_010.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_010.TabIndex = 9;
            this.cs_opt_gra_2_010.TextToShow = "Color series 10:";
            // 
            // cs_opt_gra_2_011
            // 
            this.cs_opt_gra_2_011.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_011.Location = new System.Drawing.Point(3, 263);
            this.cs_opt_gra_2_011.Name = "cs_opt_gra_2_011";
            this.cs_opt_gra_2_011.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_011.TabIndex = 10;
            this.cs_opt_gra_2_011.TextToShow = "Color series 11:";
            // 
            // cs_opt_gra_2_012
            // 
            this.cs_opt_gra_2_012.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_012.Location = new System.Drawing.Point(159, 3);
            this.cs_opt_gra_2_012.Name = "cs_opt_gra_2_012";
            this.cs_opt_gra_2_012.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_012.TabIndex = 11;
            this.cs_opt_gra_2_012.TextToShow = "Color series 12:";
            // 
            // cs_opt_gra_2_013
            // 
            this.cs_opt_gra_2_013.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_013.Location = new System.Drawing.Point(159, 29);
            this.cs_opt_gra_2_013.Name = "cs_opt_gra_2_013";
            this.cs_opt_gra_2_013.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_013.TabIndex = 12;
            this.cs_opt_gra_2_013.TextToShow = "Color series 13:";
            // 
            // cs_opt_gra_2_014
            // 
            this.cs_opt_gra_2_014.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_014.Location = new System.Drawing.Point(159, 55);
            this.cs_opt_gra_2_014.Name = "cs_opt_gra_2_014";
            this.cs_opt_gra_2_014.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_014.TabIndex = 13;
            this.cs_opt_gra_2_014.TextToShow = "Color series 14:";
            // 
            // cs_opt_gra_2_015
            // 
            this.cs_opt_gra_2_015.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_015.Location = new System.Drawing.Point(159, 81);
            this.cs_opt_gra_2_015.Name = "cs_opt_gra_2_015";
            this.cs_opt_gra_2_015.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_015.TabIndex = 14;
            this.cs_opt_gra_2_015.TextToShow = "Color series 15:";
            // 
            // cs_opt_gra_2_016
            // 
            this.cs_opt_gra_2_016.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_016.Location = new System.Drawing.Point(159, 107);
            this.cs_opt_gra_2_016.Name = "cs_opt_gra_2_016";
            this.cs_opt_gra_2_016.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_016.TabIndex = 15;
            this.cs_opt_gra_2_016.TextToShow = "Color series 16:";
            // 
            // cs_opt_gra_2_017
            // 
            this.cs_opt_gra_2_017.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_017.Location = new System.Drawing.Point(159, 133);
            this.cs_opt_gra_2_017.Name = "cs_opt_gra_2_017";
            this.cs_opt_gra_2_017.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_017.TabIndex = 16;
            this.cs_opt_gra_2_017.TextToShow = "Color series 17:";
            // 
            // cs_opt_gra_2_018
            // 
            this.cs_opt_gra_2_018.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_2_018.Location = new System.Drawing.Point(159, 159);
            this.cs_opt_gra_2_018.Name = "cs_opt_gra_2_018";
            this.cs_opt_gra_2_018.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_2_018.TabIndex = 17;
            this.cs_opt_gra_2_018.TextToShow = "Color series 18:";
            // 
            // flow_pan_opt_gra_color_1
            // 
            this.flow_pan_opt_gra_color_1.BackColor = System.Drawing.SystemColors.Control;
            this.flow_pan_opt_gra_color_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_001);
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_002);
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_003);
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_004);
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_005);
            this.flow_pan_opt_gra_color_1.Controls.Add(this.cs_opt_gra_1_006);
            this.flow_pan_opt_gra_color_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_pan_opt_gra_color_1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flow_pan_opt_gra_color_1.Location = new System.Drawing.Point(0, 0);
            this.flow_pan_opt_gra_color_1.Name = "flow_pan_opt_gra_color_1";
            this.flow_pan_opt_gra_color_1.Size = new System.Drawing.Size(532, 55);
            this.flow_pan_opt_gra_color_1.TabIndex = 2;
            // 
            // cs_opt_gra_1_001
            // 
            this.cs_opt_gra_1_001.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_001.Location = new System.Drawing.Point(3, 3);
            this.cs_opt_gra_1_001.Name = "cs_opt_gra_1_001";
            this.cs_opt_gra_1_001.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_001.TabIndex = 0;
            this.cs_opt_gra_1_001.TextToShow = "Color grid:";
            // 
            // cs_opt_gra_1_002
            // 
            this.cs_opt_gra_1_002.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_002.Location = new System.Drawing.Point(3, 29);
            this.cs_opt_gra_1_002.Name = "cs_opt_gra_1_002";
            this.cs_opt_gra_1_002.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_002.TabIndex = 1;
            this.cs_opt_gra_1_002.TextToShow = "Color print area:";
            // 
            // cs_opt_gra_1_003
            // 
            this.cs_opt_gra_1_003.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_003.Location = new System.Drawing.Point(159, 3);
            this.cs_opt_gra_1_003.Name = "cs_opt_gra_1_003";
            this.cs_opt_gra_1_003.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_003.TabIndex = 2;
            this.cs_opt_gra_1_003.TextToShow = "Color cursor:";
            // 
            // cs_opt_gra_1_004
            // 
            this.cs_opt_gra_1_004.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_004.Location = new System.Drawing.Point(159, 29);
            this.cs_opt_gra_1_004.Name = "cs_opt_gra_1_004";
            this.cs_opt_gra_1_004.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_004.TabIndex = 3;
            this.cs_opt_gra_1_004.TextToShow = "Color frame:";
            // 
            // cs_opt_gra_1_005
            // 
            this.cs_opt_gra_1_005.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_005.Location = new System.Drawing.Point(315, 3);
            this.cs_opt_gra_1_005.Name = "cs_opt_gra_1_005";
            this.cs_opt_gra_1_005.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_005.TabIndex = 4;
            this.cs_opt_gra_1_005.TextToShow = "Color text cursor:";
            // 
            // cs_opt_gra_1_006
            // 
            this.cs_opt_gra_1_006.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gra_1_006.Location = new System.Drawing.Point(315, 29);
            this.cs_opt_gra_1_006.Name = "cs_opt_gra_1_006";
            this.cs_opt_gra_1_006.Size = new System.Drawing.Size(150, 20);
            this.cs_opt_gra_1_006.TabIndex = 5;
            this.cs_opt_gra_1_006.TextToShow = "Color back text cursor:";
            // 
            // pan_opt_gra_pattern
            // 
            this.pan_opt_gra_pattern.BackColor = System.Drawing.SystemColors.Control;
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_09);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_08);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_07);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_06);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_05);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_04);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_03);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_02);
            this.pan_opt_gra_pattern.Controls.Add(this.but_opt_gra_pattern_01);
            this.pan_opt_gra_pattern.Controls.Add(this.chkB_opt_gra_pattern_02);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_02_3);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_02_2);
            this.pan_opt_gra_pattern.Controls.Add(this.txtB_opt_gra_pattern_02);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_02_1);
            this.pan_opt_gra_pattern.Controls.Add(this.chkB_opt_gra_pattern_01);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_01_3);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_01_2);
            this.pan_opt_gra_pattern.Controls.Add(this.txtB_opt_gra_pattern_01);
            this.pan_opt_gra_pattern.Controls.Add(this.lbl_opt_gra_pattern_info_01_1);
            this.pan_opt_gra_pattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_opt_gra_pattern.Location = new System.Drawing.Point(0, 100);
            this.pan_opt_gra_pattern.Name = "pan_opt_gra_pattern";
            this.pan_opt_gra_pattern.Size = new System.Drawing.Size(532, 257);
            this.pan_opt_gra_pattern.TabIndex = 3;
            // 
            // but_opt_gra_pattern_09
            // 
            this.but_opt_gra_pattern_09.Location = new System.Drawing.Point(325, 130);
            this.but_opt_gra_pattern_09.Name = "but_opt_gra_pattern_09";
            this.but_opt_gra_pattern_09.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_09.TabIndex = 28;
            this.but_opt_gra_pattern_09.Text = "#MSEC#";
            this.but_opt_gra_pattern_09.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_09.Click += new System.EventHandler(this.but_opt_gra_pattern_09_Click);
            // 
            // but_opt_gra_pattern_08
            // 
            this.but_opt_gra_pattern_08.Location = new System.Drawing.Point(245, 130);
            this.but_opt_gra_pattern_08.Name = "but_opt_gra_pattern_08";
            this.but_opt_gra_pattern_08.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_08.TabIndex = 27;
            this.but_opt_gra_pattern_08.Text = "#SEC_#";
            this.but_opt_gra_pattern_08.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_08.Click += new System.EventHandler(this.but_opt_gra_pattern_08_Click);
            // 
            // but_opt_gra_pattern_07
            // 
            this.but_opt_gra_pattern_07.Location = new System.Drawing.Point(165, 130);
            this.but_opt_gra_pattern_07.Name = "but_opt_gra_pattern_07";
            this.but_opt_gra_pattern_07.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_07.TabIndex = 26;
            this.but_opt_gra_pattern_07.Text = "#MIN_#";
            this.but_opt_gra_pattern_07.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_07.Click += new System.EventHandler(this.but_opt_gra_pattern_07_Click);
            // 
            // but_opt_gra_pattern_06
            // 
            this.but_opt_gra_pattern_06.Location = new System.Drawing.Point(85, 130);
            this.but_opt_gra_pattern_06.Name = "but_opt_gra_pattern_06";
            this.but_opt_gra_pattern_06.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_06.TabIndex = 25;
            this.but_opt_gra_pattern_06.Text = "#HOUR#";
            this.but_opt_gra_pattern_06.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_06.Click += new System.EventHandler(this.but_opt_gra_pattern_06_Click);
            // 
            // but_opt_gra_pattern_05
            // 
            this.but_opt_gra_pattern_05.Location = new System.Drawing.Point(5, 130);
            this.but_opt_gra_pattern_05.Name = "but_opt_gra_pattern_05";
            this.but_opt_gra_pattern_05.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_05.TabIndex = 24;
            this.but_opt_gra_pattern_05.Text = "#TIME#";
            this.but_opt_gra_pattern_05.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_05.Click += new System.EventHandler(this.but_opt_gra_pattern_05_Click);
            // 
            // but_opt_gra_pattern_04
            // 
            this.but_opt_gra_pattern_04.Location = new System.Drawing.Point(245, 100);
            this.but_opt_gra_pattern_04.Name = "but_opt_gra_pattern_04";
            this.but_opt_gra_pattern_04.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_04.TabIndex = 22;
            this.but_opt_gra_pattern_04.Text = "#DAY_#";
            this.but_opt_gra_pattern_04.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_04.Click += new System.EventHandler(this.but_opt_gra_pattern_04_Click);
            // 
            // but_opt_gra_pattern_03
            // 
            this.but_opt_gra_pattern_03.Location = new System.Drawing.Point(165, 100);
            this.but_opt_gra_pattern_03.Name = "but_opt_gra_pattern_03";
            this.but_opt_gra_pattern_03.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_03.TabIndex = 21;
            this.but_opt_gra_pattern_03.Text = "#MONT#";
            this.but_opt_gra_pattern_03.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_03.Click += new System.EventHandler(this.but_opt_gra_pattern_03_Click);
            // 
            // but_opt_gra_pattern_02
            // 
            this.but_opt_gra_pattern_02.Location = new System.Drawing.Point(85, 100);
            this.but_opt_gra_pattern_02.Name = "but_opt_gra_pattern_02";
            this.but_opt_gra_pattern_02.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_02.TabIndex = 20;
            this.but_opt_gra_pattern_02.Text = "#YEAR#";
            this.but_opt_gra_pattern_02.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_02.Click += new System.EventHandler(this.but_opt_gra_pattern_02_Click);
            // 
            // but_opt_gra_pattern_01
            // 
            this.but_opt_gra_pattern_01.Location = new System.Drawing.Point(5, 100);
            this.but_opt_gra_pattern_01.Name = "but_opt_gra_pattern_01";
            this.but_opt_gra_pattern_01.Size = new System.Drawing.Size(70, 25);
            this.but_opt_gra_pattern_01.TabIndex = 19;
            this.but_opt_gra_pattern_01.Text = "#DATE#";
            this.but_opt_gra_pattern_01.UseVisualStyleBackColor = true;
            this.but_opt_gra_pattern_01.Click += new System.EventHandler(this.but_opt_gra_pattern_01_Click);
            // 
            // chkB_opt_gra_pattern_02
            // 
            this.chkB_opt_gra_pattern_02.Location = new System.Drawing.Point(460, 50);
            this.chkB_opt_gra_pattern_02.Name = "chkB_opt_gra_pattern_02";
            this.chkB_opt_gra_pattern_02.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_gra_pattern_02.TabIndex = 18;
            this.chkB_opt_gra_pattern_02.Text = "checkBox1";
            this.chkB_opt_gra_pattern_02.UseVisualStyleBackColor = true;
            // 
            // lbl_opt_gra_pattern_info_02_3
            // 
            this.lbl_opt_gra_pattern_info_02_3.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_02_3.Location = new System.Drawing.Point(125, 71);
            this.lbl_opt_gra_pattern_info_02_3.Name = "lbl_opt_gra_pattern_info_02_3";
            this.lbl_opt_gra_pattern_info_02_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_gra_pattern_info_02_3.TabIndex = 17;
            // 
            // lbl_opt_gra_pattern_info_02_2
            // 
            this.lbl_opt_gra_pattern_info_02_2.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_02_2.Location = new System.Drawing.Point(5, 70);
            this.lbl_opt_gra_pattern_info_02_2.Name = "lbl_opt_gra_pattern_info_02_2";
            this.lbl_opt_gra_pattern_info_02_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gra_pattern_info_02_2.TabIndex = 16;
            this.lbl_opt_gra_pattern_info_02_2.Text = "Preview:";
            // 
            // txtB_opt_gra_pattern_02
            // 
            this.txtB_opt_gra_pattern_02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtB_opt_gra_pattern_02.Location = new System.Drawing.Point(125, 50);
            this.txtB_opt_gra_pattern_02.Name = "txtB_opt_gra_pattern_02";
            this.txtB_opt_gra_pattern_02.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_gra_pattern_02.TabIndex = 15;
            this.txtB_opt_gra_pattern_02.TextChanged += new System.EventHandler(this.txtB_opt_gra_pattern_02_TextChanged);
            // 
            // lbl_opt_gra_pattern_info_02_1
            // 
            this.lbl_opt_gra_pattern_info_02_1.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_02_1.Location = new System.Drawing.Point(5, 50);
            this.lbl_opt_gra_pattern_info_02_1.Name = "lbl_opt_gra_pattern_info_02_1";
            this.lbl_opt_gra_pattern_info_02_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gra_pattern_info_02_1.TabIndex = 14;
            this.lbl_opt_gra_pattern_info_02_1.Text = "Group Pattern:";
            // 
            // chkB_opt_gra_pattern_01
            // 
            this.chkB_opt_gra_pattern_01.Location = new System.Drawing.Point(460, 5);
            this.chkB_opt_gra_pattern_01.Name = "chkB_opt_gra_pattern_01";
            this.chkB_opt_gra_pattern_01.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_gra_pattern_01.TabIndex = 13;
            this.chkB_opt_gra_pattern_01.Text = "checkBox1";
            this.chkB_opt_gra_pattern_01.UseVisualStyleBackColor = true;
            // 
            // lbl_opt_gra_pattern_info_01_3
            // 
            this.lbl_opt_gra_pattern_info_01_3.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_01_3.Location = new System.Drawing.Point(125, 26);
            this.lbl_opt_gra_pattern_info_01_3.Name = "lbl_opt_gra_pattern_info_01_3";
            this.lbl_opt_gra_pattern_info_01_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_gra_pattern_info_01_3.TabIndex = 12;
            // 
            // lbl_opt_gra_pattern_info_01_2
            // 
            this.lbl_opt_gra_pattern_info_01_2.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_01_2.Location = new System.Drawing.Point(5, 25);
            this.lbl_opt_gra_pattern_info_01_2.Name = "lbl_opt_gra_pattern_info_01_2";
            this.lbl_opt_gra_pattern_info_01_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gra_pattern_info_01_2.TabIndex = 11;
            this.lbl_opt_gra_pattern_info_01_2.Text = "Preview:";
            // 
            // txtB_opt_gra_pattern_01
            // 
            this.txtB_opt_gra_pattern_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtB_opt_gra_pattern_01.Location = new System.Drawing.Point(125, 5);
            this.txtB_opt_gra_pattern_01.Name = "txtB_opt_gra_pattern_01";
            this.txtB_opt_gra_pattern_01.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_gra_pattern_01.TabIndex = 10;
            this.txtB_opt_gra_pattern_01.TextChanged += new System.EventHandler(this.txtB_opt_gra_pattern_01_TextChanged);
            // 
            // lbl_opt_gra_pattern_info_01_1
            // 
            this.lbl_opt_gra_pattern_info_01_1.AutoEllipsis = true;
            this.lbl_opt_gra_pattern_info_01_1.Location = new System.Drawing.Point(5, 5);
            this.lbl_opt_gra_pattern_info_01_1.Name = "lbl_opt_gra_pattern_info_01_1";
            this.lbl_opt_gra_pattern_info_01_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gra_pattern_info_01_1.TabIndex = 9;
            this.lbl_opt_gra_pattern_info_01_1.Text = "AxisX Pattern:";
            // 
            // pan_opt_gra_check
            // 
            this.pan_opt_gra_check.Controls.Add(this.flow_pan_opt_gra_check);
            this.pan_opt_gra_check.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_opt_gra_check.Location = new System.Drawing.Point(0, 0);
            this.pan_opt_gra_check.Name = "pan_opt_gra_check";
            this.pan_opt_gra_check.Size = new System.Drawing.Size(532, 100);
            this.pan_opt_gra_check.TabIndex = 2;
            // 
            // flow_pan_opt_gra_check
            // 
            this.flow_pan_opt_gra_check.BackColor = System.Drawing.SystemColors.Control;
            this.flow_pan_opt_gra_check.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_01);
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_02);
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_03);
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_04);
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_05);
            this.flow_pan_opt_gra_check.Controls.Add(this.chkB_opt_gra_06);
            this.flow_pan_opt_gra_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow_pan_opt_gra_check.Location = new System.Drawing.Point(0, 0);
            this.flow_pan_opt_gra_check.Name = "flow_pan_opt_gra_check";
            this.flow_pan_opt_gra_check.Size = new System.Drawing.Size(532, 100);
            this.flow_pan_opt_gra_check.TabIndex = 2;
            // 
            // chkB_opt_gra_01
            // 
            this.chkB_opt_gra_01.Location = new System.Drawing.Point(3, 3);
            this.chkB_opt_gra_01.Name = "chkB_opt_gra_01";
            this.chkB_opt_gra_01.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_01.TabIndex = 0;
            this.chkB_opt_gra_01.Text = "Enable Decimal/Logarithmic selection display";
            this.chkB_opt_gra_01.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gra_02
            // 
            this.chkB_opt_gra_02.Location = new System.Drawing.Point(259, 3);
            this.chkB_opt_gra_02.Name = "chkB_opt_gra_02";
            this.chkB_opt_gra_02.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_02.TabIndex = 1;
            this.chkB_opt_gra_02.Text = "Enable Start/End date on graph";
            this.chkB_opt_gra_02.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gra_03
            // 
            this.chkB_opt_gra_03.Location = new System.Drawing.Point(3, 29);
            this.chkB_opt_gra_03.Name = "chkB_opt_gra_03";
            this.chkB_opt_gra_03.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_03.TabIndex = 2;
            this.chkB_opt_gra_03.Text = "Show Argument Label";
            this.chkB_opt_gra_03.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gra_04
            // 
            this.chkB_opt_gra_04.Location = new System.Drawing.Point(259, 29);
            this.chkB_opt_gra_04.Name = "chkB_opt_gra_04";
            this.chkB_opt_gra_04.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_04.TabIndex = 3;
            this.chkB_opt_gra_04.Text = "Axis X Allow Stagger";
            this.chkB_opt_gra_04.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gra_05
            // 
            this.chkB_opt_gra_05.Location = new System.Drawing.Point(3, 55);
            this.chkB_opt_gra_05.Name = "chkB_opt_gra_05";
            this.chkB_opt_gra_05.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_05.TabIndex = 4;
            this.chkB_opt_gra_05.Text = "Axis X AllowRotate";
            this.chkB_opt_gra_05.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gra_06
            // 
            this.chkB_opt_gra_06.Location = new System.Drawing.Point(259, 55);
            this.chkB_opt_gra_06.Name = "chkB_opt_gra_06";
            this.chkB_opt_gra_06.Size = new System.Drawing.Size(250, 20);
            this.chkB_opt_gra_06.TabIndex = 5;
            this.chkB_opt_gra_06.Text = "Axis X AllowHide";
            this.chkB_opt_gra_06.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_print_03_3
            // 
            this.chkB_opt_print_03_3.AutoEllipsis = true;
            this.chkB_opt_print_03_3.Location = new System.Drawing.Point(5, 285);
            this.chkB_opt_print_03_3.Name = "chkB_opt_print_03_3";
            this.chkB_opt_print_03_3.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_03_3.TabIndex = 25;
            this.chkB_opt_print_03_3.Text = "Recipe";
            this.chkB_opt_print_03_3.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_print_03_2
            // 
            this.chkB_opt_print_03_2.AutoEllipsis = true;
            this.chkB_opt_print_03_2.Location = new System.Drawing.Point(5, 260);
            this.chkB_opt_print_03_2.Name = "chkB_opt_print_03_2";
            this.chkB_opt_print_03_2.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_03_2.TabIndex = 24;
            this.chkB_opt_print_03_2.Text = "Events";
            this.chkB_opt_print_03_2.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_print_03_1
            // 
            this.chkB_opt_print_03_1.AutoEllipsis = true;
            this.chkB_opt_print_03_1.Location = new System.Drawing.Point(5, 235);
            this.chkB_opt_print_03_1.Name = "chkB_opt_print_03_1";
            this.chkB_opt_print_03_1.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_03_1.TabIndex = 23;
            this.chkB_opt_print_03_1.Text = "Logging";
            this.chkB_opt_print_03_1.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_print_03_0
            // 
            this.chkB_opt_print_03_0.AutoEllipsis = true;
            this.chkB_opt_print_03_0.Enabled = false;
            this.chkB_opt_print_03_0.Location = new System.Drawing.Point(5, 205);
            this.chkB_opt_print_03_0.Name = "chkB_opt_print_03_0";
            this.chkB_opt_print_03_0.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_03_0.TabIndex = 22;
            this.chkB_opt_print_03_0.Text = "One File";
            this.chkB_opt_print_03_0.UseVisualStyleBackColor = true;
            // 
            // nUP_opt_print_10
            // 
            this.nUP_opt_print_10.Location = new System.Drawing.Point(345, 167);
            this.nUP_opt_print_10.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUP_opt_print_10.Name = "nUP_opt_print_10";
            this.nUP_opt_print_10.Size = new System.Drawing.Size(50, 21);
            this.nUP_opt_print_10.TabIndex = 21;
            this.nUP_opt_print_10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_opt_print_info_10
            // 
            this.lbl_opt_print_info_10.AutoEllipsis = true;
            this.lbl_opt_print_info_10.Location = new System.Drawing.Point(325, 165);
            this.lbl_opt_print_info_10.Name = "lbl_opt_print_info_10";
            this.lbl_opt_print_info_10.Size = new System.Drawing.Size(20, 25);
            this.lbl_opt_print_info_10.TabIndex = 20;
            this.lbl_opt_print_info_10.Text = "C";
            this.lbl_opt_print_info_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUP_opt_print_09
            // 
            this.nUP_opt_print_09.Location = new System.Drawing.Point(265, 167);
            this.nUP_opt_print_09.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUP_opt_print_09.Name = "nUP_opt_print_09";
            this.nUP_opt_print_09.Size = new System.Drawing.Size(50, 21);
            this.nUP_opt_print_09.TabIndex = 19;
            this.nUP_opt_print_09.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_opt_print_info_09
            // 
            this.lbl_opt_print_info_09.AutoEllipsis = true;
            this.lbl_opt_print_info_09.Location = new System.Drawing.Point(245, 165);
            this.lbl_opt_print_info_09.Name = "lbl_opt_print_info_09";
            this.lbl_opt_print_info_09.Size = new System.Drawing.Size(20, 25);
            this.lbl_opt_print_info_09.TabIndex = 18;
            this.lbl_opt_print_info_09.Text = "R";
            this.lbl_opt_print_info_09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // but_opt_print_08
            // 
            this.but_opt_print_08.Location = new System.Drawing.Point(165, 165);
            this.but_opt_print_08.Name = "but_opt_print_08";
            this.but_opt_print_08.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_08.TabIndex = 17;
            this.but_opt_print_08.Text = "#HxRyC#";
            this.but_opt_print_08.UseVisualStyleBackColor = true;
            this.but_opt_print_08.Click += new System.EventHandler(this.but_opt_print_08_Click);
            // 
            // but_opt_print_07
            // 
            this.but_opt_print_07.Location = new System.Drawing.Point(85, 165);
            this.but_opt_print_07.Name = "but_opt_print_07";
            this.but_opt_print_07.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_07.TabIndex = 16;
            this.but_opt_print_07.Text = "#IDTN#";
            this.but_opt_print_07.UseVisualStyleBackColor = true;
            this.but_opt_print_07.Click += new System.EventHandler(this.but_opt_print_07_Click);
            // 
            // but_opt_print_06
            // 
            this.but_opt_print_06.Location = new System.Drawing.Point(5, 165);
            this.but_opt_print_06.Name = "but_opt_print_06";
            this.but_opt_print_06.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_06.TabIndex = 15;
            this.but_opt_print_06.Text = "#PROG#";
            this.but_opt_print_06.UseVisualStyleBackColor = true;
            this.but_opt_print_06.Click += new System.EventHandler(this.but_opt_print_06_Click);
            // 
            // but_opt_print_05
            // 
            this.but_opt_print_05.Location = new System.Drawing.Point(325, 135);
            this.but_opt_print_05.Name = "but_opt_print_05";
            this.but_opt_print_05.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_05.TabIndex = 14;
            this.but_opt_print_05.Text = "#TYPE#";
            this.but_opt_print_05.UseVisualStyleBackColor = true;
            this.but_opt_print_05.Click += new System.EventHandler(this.but_opt_print_05_Click);
            // 
            // but_opt_print_04
            // 
            this.but_opt_print_04.Location = new System.Drawing.Point(245, 135);
            this.but_opt_print_04.Name = "but_opt_print_04";
            this.but_opt_print_04.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_04.TabIndex = 13;
            this.but_opt_print_04.Text = "#BATC#";
            this.but_opt_print_04.UseVisualStyleBackColor = true;
            this.but_opt_print_04.Click += new System.EventHandler(this.but_opt_print_04_Click);
            // 
            // but_opt_print_03
            // 
            this.but_opt_print_03.Location = new System.Drawing.Point(165, 135);
            this.but_opt_print_03.Name = "but_opt_print_03";
            this.but_opt_print_03.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_03.TabIndex = 12;
            this.but_opt_print_03.Text = "#DATE#";
            this.but_opt_print_03.UseVisualStyleBackColor = true;
            this.but_opt_print_03.Click += new System.EventHandler(this.but_opt_print_03_Click);
            // 
            // but_opt_print_02
            // 
            this.but_opt_print_02.Location = new System.Drawing.Point(85, 135);
            this.but_opt_print_02.Name = "but_opt_print_02";
            this.but_opt_print_02.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_02.TabIndex = 11;
            this.but_opt_print_02.Text = "#NUMB#";
            this.but_opt_print_02.UseVisualStyleBackColor = true;
            this.but_opt_print_02.Click += new System.EventHandler(this.but_opt_print_02_Click);
            // 
            // but_opt_print_01
            // 
            this.but_opt_print_01.Location = new System.Drawing.Point(5, 135);
            this.but_opt_print_01.Name = "but_opt_print_01";
            this.but_opt_print_01.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_01.TabIndex = 10;
            this.but_opt_print_01.Text = "#NAME#";
            this.but_opt_print_01.UseVisualStyleBackColor = true;
            this.but_opt_print_01.Click += new System.EventHandler(this.but_opt_print_01_Click);
            // 
            // lbl_opt_print_info_02_3
            // 
            this.lbl_opt_print_info_02_3.AutoEllipsis = true;
            this.lbl_opt_print_info_02_3.Location = new System.Drawing.Point(125, 106);
            this.lbl_opt_print_info_02_3.Name = "lbl_opt_print_info_02_3";
            this.lbl_opt_print_info_02_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_02_3.TabIndex = 9;
            // 
            // lbl_opt_print_info_01_3
            // 
            this.lbl_opt_print_info_01_3.AutoEllipsis = true;
            this.lbl_opt_print_info_01_3.Location = new System.Drawing.Point(125, 61);
            this.lbl_opt_print_info_01_3.Name = "lbl_opt_print_info_01_3";
            this.lbl_opt_print_info_01_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_01_3.TabIndex = 8;
            // 
            // chkB_opt_print_02
            // 
            this.chkB_opt_print_02.Location = new System.Drawing.Point(460, 85);
            this.chkB_opt_print_02.Name = "chkB_opt_print_02";
            this.chkB_opt_print_02.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_02.TabIndex = 7;
            this.chkB_opt_print_02.Text = "checkBox1";
            this.chkB_opt_print_02.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_02
            // 
            this.txtB_opt_print_02.Location = new System.Drawing.Point(125, 85);
            this.txtB_opt_print_02.Name = "txtB_opt_print_02";
            this.txtB_opt_print_02.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_02.TabIndex = 6;
            this.txtB_opt_print_02.TextChanged += new System.EventHandler(this.txtB_opt_print_02_TextChanged);
            // 
            // lbl_opt_print_info_02_2
            // 
            this.lbl_opt_print_info_02_2.AutoEllipsis = true;
            this.lbl_opt_print_info_02_2.Location = new System.Drawing.Point(5, 105);
            this.lbl_opt_print_info_02_2.Name = "lbl_opt_print_info_02_2";
            this.lbl_opt_print_info_02_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_02_2.TabIndex = 5;
            this.lbl_opt_print_info_02_2.Text = "Preview:";
            // 
            // lbl_opt_print_info_02_1
            // 
            this.lbl_opt_print_info_02_1.AutoEllipsis = true;
            this.lbl_opt_print_info_02_1.Location = new System.Drawing.Point(5, 80);
            this.lbl_opt_print_info_02_1.Name = "lbl_opt_print_info_02_1";
            this.lbl_opt_print_info_02_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_02_1.TabIndex = 4;
            this.lbl_opt_print_info_02_1.Text = "Footer text:";
            // 
            // lbl_opt_print_info_01_2
            // 
            this.lbl_opt_print_info_01_2.AutoEllipsis = true;
            this.lbl_opt_print_info_01_2.Location = new System.Drawing.Point(5, 60);
            this.lbl_opt_print_info_01_2.Name = "lbl_opt_print_info_01_2";
            this.lbl_opt_print_info_01_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_01_2.TabIndex = 3;
            this.lbl_opt_print_info_01_2.Text = "Preview:";
            // 
            // chkB_opt_print_01
            // 
            this.chkB_opt_print_01.Location = new System.Drawing.Point(460, 40);
            this.chkB_opt_print_01.Name = "chkB_opt_print_01";
            this.chkB_opt_print_01.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_01.TabIndex = 2;
            this.chkB_opt_print_01.Text = "checkBox1";
            this.chkB_opt_print_01.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_01
            // 
            this.txtB_opt_print_01.Location = new System.Drawing.Point(125, 40);
            this.txtB_opt_print_01.Name = "txtB_opt_print_01";
            this.txtB_opt_print_01.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_01.TabIndex = 1;
            this.txtB_opt_print_01.TextChanged += new System.EventHandler(this.txtB_opt_print_01_TextChanged);
            // 
            // lbl_opt_print_info_01_1
            // 
            this.lbl_opt_print_info_01_1.AutoEllipsis = true;
            this.lbl_opt_print_info_01_1.Location = new System.Drawing.Point(5, 40);
            this.lbl_opt_print_info_01_1.Name = "lbl_opt_print_info_01_1";
            this.lbl_opt_print_info_01_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_01_1.TabIndex = 0;
            this.lbl_opt_print_info_01_1.Text = "Heading text:";
            // 
            // panel_opt_bck_05
            // 
            this.panel_opt_bck_05.Controls.Add(this.rB_opt_bck_05_1);
            this.panel_opt_bck_05.Controls.Add(this.rB_opt_bck_05_2);
            this.panel_opt_bck_05.Location = new System.Drawing.Point(5, 60);
            this.panel_opt_bck_05.Name = "panel_opt_bck_05";
            this.panel_opt_bck_05.Size = new System.Drawing.Size(475, 45);
            this.panel_opt_bck_05.TabIndex = 11;
            // 
            // rB_opt_bck_05_1
            // 
            this.rB_opt_bck_05_1.Location = new System.Drawing.Point(0, 0);
            this.rB_opt_bck_05_1.Name = "rB_opt_bck_05_1";
            this.rB_opt_bck_05_1.Size = new System.Drawing.Size(475, 20);
            this.rB_opt_bck_05_1.TabIndex = 9;
            this.rB_opt_bck_05_1.TabStop = true;
            this.rB_opt_bck_05_1.Text = "Automatic Net Refresh";
            this.rB_opt_bck_05_1.UseVisualStyleBackColor = true;
            // 
            // rB_opt_bck_05_2
            // 
            this.rB_opt_bck_05_2.Location = new System.Drawing.Point(0, 25);
            this.rB_opt_bck_05_2.Name = "rB_opt_bck_05_2";
            this.rB_opt_bck_05_2.Size = new System.Drawing.Size(475, 20);
            this.rB_opt_bck_05_2.TabIndex = 10;
            this.rB_opt_bck_05_2.TabStop = true;
            this.rB_opt_bck_05_2.Text = "Manual Net Refresh";
            this.rB_opt_bck_05_2.UseVisualStyleBackColor = true;
            // 
            // cbB_opt_bck_01
            // 
            this.cbB_opt_bck_01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbB_opt_bck_01.FormattingEnabled = true;
            this.cbB_opt_bck_01.Items.AddRange(new object[] {
            "*.csv",
            "*.cry",
            "*.csv, *.cry"});
            this.cbB_opt_bck_01.Location = new System.Drawing.Point(345, 190);
            this.cbB_opt_bck_01.Name = "cbB_opt_bck_01";
            this.cbB_opt_bck_01.Size = new System.Drawing.Size(70, 21);
            this.cbB_opt_bck_01.TabIndex = 8;
            this.cbB_opt_bck_01.Visible = false;
            // 
            // txtB_opt_bck_01
            // 
            this.txtB_opt_bck_01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtB_opt_bck_01.BackColor = System.Drawing.Color.White;
            this.txtB_opt_bck_01.Location = new System.Drawing.Point(40, 190);
            this.txtB_opt_bck_01.Name = "txtB_opt_bck_01";
            this.txtB_opt_bck_01.ReadOnly = true;
            this.txtB_opt_bck_01.Size = new System.Drawing.Size(300, 21);
            this.txtB_opt_bck_01.TabIndex = 7;
            // 
            // btn_opt_bck_01
            // 
            this.btn_opt_bck_01.Location = new System.Drawing.Point(5, 190);
            this.btn_opt_bck_01.Name = "btn_opt_bck_01";
            this.btn_opt_bck_01.Size = new System.Drawing.Size(30, 21);
            this.btn_opt_bck_01.TabIndex = 6;
            this.btn_opt_bck_01.Text = "...";
            this.btn_opt_bck_01.UseVisualStyleBackColor = true;
            this.btn_opt_bck_01.Click += new System.EventHandler(this.btn_opt_bck_01_Click);
            // 
            // chkB_opt_bck_04
            // 
            this.chkB_opt_bck_04.Location = new System.Drawing.Point(5, 140);
            this.chkB_opt_bck_04.Name = "chkB_opt_bck_04";
            this.chkB_opt_bck_04.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_bck_04.TabIndex = 5;
            this.chkB_opt_bck_04.Text = "Enable datalogger file compression";
            this.chkB_opt_bck_04.UseVisualStyleBackColor = true;
            this.chkB_opt_bck_04.Visible = false;
            // 
            // chkB_opt_bck_03
            // 
            this.chkB_opt_bck_03.Location = new System.Drawing.Point(5, 115);
            this.chkB_opt_bck_03.Name = "chkB_opt_bck_03";
            this.chkB_opt_bck_03.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_bck_03.TabIndex = 4;
            this.chkB_opt_bck_03.Text = "Enable NTP server (RCF 2030)";
            this.chkB_opt_bck_03.UseVisualStyleBackColor = true;
            this.chkB_opt_bck_03.Visible = false;
            // 
            // chkB_opt_bck_02
            // 
            this.chkB_opt_bck_02.Location = new System.Drawing.Point(5, 30);
            this.chkB_opt_bck_02.Name = "chkB_opt_bck_02";
            this.chkB_opt_bck_02.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_bck_02.TabIndex = 2;
            this.chkB_opt_bck_02.Text = "Delete remote file after loading";
            this.chkB_opt_bck_02.UseVisualStyleBackColor = true;
            this.chkB_opt_bck_02.Visible = false;
            // 
            // chkB_opt_bck_01
            // 
            this.chkB_opt_bck_01.Location = new System.Drawing.Point(5, 5);
            this.chkB_opt_bck_01.Name = "chkB_opt_bck_01";
            this.chkB_opt_bck_01.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_bck_01.TabIndex = 1;
            this.chkB_opt_bck_01.Text = "Automatic Autostart Backup";
            this.chkB_opt_bck_01.UseVisualStyleBackColor = true;
            // 
            // dGV_TargetInserted
            // 
            this.dGV_TargetInserted.AllowUserToAddRows = false;
            this.dGV_TargetInserted.AllowUserToDeleteRows = false;
            this.dGV_TargetInserted.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            this.dGV_TargetInserted.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dGV_TargetInserted.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_TargetInserted.ColumnHeadersVisible = false;
            this.dGV_TargetInserted.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            this.dGV_TargetInserted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGV_TargetInserted.Location = new System.Drawing.Point(0, 40);
            this.dGV_TargetInserted.MultiSelect = false;
            this.dGV_TargetInserted.Name = "dGV_TargetInserted";
            this.dGV_TargetInserted.ReadOnly = true;
            this.dGV_TargetInserted.RowHeadersVisible = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dGV_TargetInserted.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV_TargetInserted.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGV_TargetInserted.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGV_TargetInserted.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGV_TargetInserted.Size = new System.Drawing.Size(532, 317);
            this.dGV_TargetInserted.TabIndex = 4;
            this.dGV_TargetInserted.DoubleClick += new System.EventHandler(this.dGV_TargetInserted_DoubleClick);
            this.dGV_TargetInserted.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGV_TargetInserted_KeyDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Backup";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 20;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "FileType";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 5;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "State";
            this.Column3.MinimumWidth = 20;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 20;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Type";
            this.Column4.MinimumWidth = 50;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Nick";
            this.Column5.MinimumWidth = 70;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 70;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.Column6.HeaderText = "Name";
            this.Column6.MinimumWidth = 200;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 200;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "IP";
            this.Column7.MinimumWidth = 60;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "MAC";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            this.Column8.Width = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.buttonNet);
            this.panel1.Controls.Add(this.buttonNew);
            this.panel1.Controls.Add(this.buttonDel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(532, 40);
            this.panel1.TabIndex = 5;
            // 
            // buttonNet
            // 
            this.buttonNet.Image = global::ReportUtility.Properties.Resources.ico_21_network2;
            this.buttonNet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNet.Location = new System.Drawing.Point(10, 5);
            this.buttonNet.Name = "buttonNet";
            this.buttonNet.Size = new System.Drawing.Size(70, 30);
            this.buttonNet.TabIndex = 0;
            this.buttonNet.Text = "Net";
            this.buttonNet.UseVisualStyleBackColor = true;
            this.buttonNet.Click += new System.EventHandler(this.buttonNet_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(170, 5);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(70, 30);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "New";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Location = new System.Drawing.Point(90, 5);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(70, 30);
            this.buttonDel.TabIndex = 2;
            this.buttonDel.Text = "Delete";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ico_00_open.gif");
            this.imageList1.Images.SetKeyName(1, "ico_01_folder_options16_h.gif");
            this.imageList1.Images.SetKeyName(2, "ico_02_import.gif");
            // 
            // timerOptionSelection
            // 
            this.timerOptionSelection.Interval = 10;
            this.timerOptionSelection.Tick += new System.EventHandler(this.timerOptionSelection_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xTabP1;
            this.xtraTabControl1.Size = new System.Drawing.Size(534, 382);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabP1,
            this.xTabP2,
            this.xTabP3,
            this.xTabP4,
            this.xTabP5,
            this.xTabP6});
            this.xtraTabControl1.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.xtraTabControl1_Selected);
            // 
            // xTabP1
            // 
            this.xTabP1.Controls.Add(this.nUP_opt_gen_008);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_008);
            this.xTabP1.Controls.Add(this.nUP_opt_gen_007);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_007);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_000);
            this.xTabP1.Controls.Add(this.cbB_opt_gen_000);
            this.xTabP1.Controls.Add(this.chkB_opt_gen_004);
            this.xTabP1.Controls.Add(this.chkB_opt_gen_005);
            this.xTabP1.Controls.Add(this.cs_opt_gen_005);
            this.xTabP1.Controls.Add(this.nUP_opt_gen_006);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_006);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_001);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_002);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_003);
            this.xTabP1.Controls.Add(this.txtB_001);
            this.xTabP1.Controls.Add(this.txtB_002);
            this.xTabP1.Controls.Add(this.txtB_003);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_011);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_012);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_013);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_021);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_022);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_023);
            this.xTabP1.Controls.Add(this.lbl_opt_gen_101);
            this.xTabP1.Name = "xTabP1";
            this.xTabP1.Size = new System.Drawing.Size(532, 357);
            this.xTabP1.Text = "General";
            // 
            // nUP_opt_gen_008
            // 
            this.nUP_opt_gen_008.Location = new System.Drawing.Point(230, 145);
            this.nUP_opt_gen_008.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nUP_opt_gen_008.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nUP_opt_gen_008.Name = "nUP_opt_gen_008";
            this.nUP_opt_gen_008.Size = new System.Drawing.Size(50, 21);
            this.nUP_opt_gen_008.TabIndex = 24;
            this.nUP_opt_gen_008.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.nUP_opt_gen_008.ValueChanged += new System.EventHandler(this.nUP_opt_gen_008_ValueChanged);
            // 
            // lbl_opt_gen_008
            // 
            this.lbl_opt_gen_008.Location = new System.Drawing.Point(285, 145);
            this.lbl_opt_gen_008.Name = "lbl_opt_gen_008";
            this.lbl_opt_gen_008.Size = new System.Drawing.Size(170, 20);
            this.lbl_opt_gen_008.TabIndex = 25;
            this.lbl_opt_gen_008.Text = "Net Retry";
            this.lbl_opt_gen_008.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nUP_opt_gen_007
            // 
            this.nUP_opt_gen_007.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUP_opt_gen_007.Location = new System.Drawing.Point(5, 145);
            this.nUP_opt_gen_007.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nUP_opt_gen_007.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUP_opt_gen_007.Name = "nUP_opt_gen_007";
            this.nUP_opt_gen_007.Size = new System.Drawing.Size(50, 21);
            this.nUP_opt_gen_007.TabIndex = 22;
            this.nUP_opt_gen_007.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nUP_opt_gen_007.ValueChanged += new System.EventHandler(this.nUP_opt_gen_007_ValueChanged);
            // 
            // lbl_opt_gen_007
            // 
            this.lbl_opt_gen_007.Location = new System.Drawing.Point(60, 145);
            this.lbl_opt_gen_007.Name = "lbl_opt_gen_007";
            this.lbl_opt_gen_007.Size = new System.Drawing.Size(170, 20);
            this.lbl_opt_gen_007.TabIndex = 23;
            this.lbl_opt_gen_007.Text = "Net Timeout";
            this.lbl_opt_gen_007.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_opt_gen_000
            // 
            this.lbl_opt_gen_000.AutoEllipsis = true;
            this.lbl_opt_gen_000.Location = new System.Drawing.Point(5, 5);
            this.lbl_opt_gen_000.Name = "lbl_opt_gen_000";
            this.lbl_opt_gen_000.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gen_000.TabIndex = 14;
            this.lbl_opt_gen_000.Text = "Language:";
            this.lbl_opt_gen_000.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbB_opt_gen_000
            // 
            this.cbB_opt_gen_000.FormattingEnabled = true;
            this.cbB_opt_gen_000.Location = new System.Drawing.Point(130, 5);
            this.cbB_opt_gen_000.Name = "cbB_opt_gen_000";
            this.cbB_opt_gen_000.Size = new System.Drawing.Size(230, 21);
            this.cbB_opt_gen_000.TabIndex = 15;
            // 
            // chkB_opt_gen_004
            // 
            this.chkB_opt_gen_004.Location = new System.Drawing.Point(5, 35);
            this.chkB_opt_gen_004.Name = "chkB_opt_gen_004";
            this.chkB_opt_gen_004.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_gen_004.TabIndex = 17;
            this.chkB_opt_gen_004.Text = "Request Confirmation on Automatic Saving Configuration";
            this.chkB_opt_gen_004.UseVisualStyleBackColor = true;
            // 
            // chkB_opt_gen_005
            // 
            this.chkB_opt_gen_005.Location = new System.Drawing.Point(5, 65);
            this.chkB_opt_gen_005.Name = "chkB_opt_gen_005";
            this.chkB_opt_gen_005.Size = new System.Drawing.Size(475, 20);
            this.chkB_opt_gen_005.TabIndex = 18;
            this.chkB_opt_gen_005.Text = "Scan network highlight";
            this.chkB_opt_gen_005.UseVisualStyleBackColor = true;
            // 
            // cs_opt_gen_005
            // 
            this.cs_opt_gen_005.Color = System.Drawing.Color.Yellow;
            this.cs_opt_gen_005.Location = new System.Drawing.Point(23, 90);
            this.cs_opt_gen_005.Name = "cs_opt_gen_005";
            this.cs_opt_gen_005.Size = new System.Drawing.Size(170, 20);
            this.cs_opt_gen_005.TabIndex = 19;
            this.cs_opt_gen_005.TextToShow = "Scan Highlight:";
            // 
            // nUP_opt_gen_006
            // 
            this.nUP_opt_gen_006.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nUP_opt_gen_006.Location = new System.Drawing.Point(5, 120);
            this.nUP_opt_gen_006.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nUP_opt_gen_006.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nUP_opt_gen_006.Name = "nUP_opt_gen_006";
            this.nUP_opt_gen_006.Size = new System.Drawing.Size(50, 21);
            this.nUP_opt_gen_006.TabIndex = 20;
            this.nUP_opt_gen_006.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nUP_opt_gen_006.ValueChanged += new System.EventHandler(this.nUP_opt_gen_006_ValueChanged);
            // 
            // lbl_opt_gen_006
            // 
            this.lbl_opt_gen_006.Location = new System.Drawing.Point(60, 120);
            this.lbl_opt_gen_006.Name = "lbl_opt_gen_006";
            this.lbl_opt_gen_006.Size = new System.Drawing.Size(170, 20);
            this.lbl_opt_gen_006.TabIndex = 21;
            this.lbl_opt_gen_006.Text = "Modbus Timeout";
            this.lbl_opt_gen_006.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_opt_gen_001
            // 
            this.lbl_opt_gen_001.AutoEllipsis = true;
            this.lbl_opt_gen_001.Location = new System.Drawing.Point(5, 180);
            this.lbl_opt_gen_001.Name = "lbl_opt_gen_001";
            this.lbl_opt_gen_001.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gen_001.TabIndex = 0;
            this.lbl_opt_gen_001.Text = "Date/Time format:";
            this.lbl_opt_gen_001.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_001.Visible = false;
            // 
            // lbl_opt_gen_002
            // 
            this.lbl_opt_gen_002.AutoEllipsis = true;
            this.lbl_opt_gen_002.Location = new System.Drawing.Point(5, 200);
            this.lbl_opt_gen_002.Name = "lbl_opt_gen_002";
            this.lbl_opt_gen_002.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gen_002.TabIndex = 1;
            this.lbl_opt_gen_002.Text = "CSV Date format:";
            this.lbl_opt_gen_002.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_002.Visible = false;
            // 
            // lbl_opt_gen_003
            // 
            this.lbl_opt_gen_003.AutoEllipsis = true;
            this.lbl_opt_gen_003.Location = new System.Drawing.Point(5, 220);
            this.lbl_opt_gen_003.Name = "lbl_opt_gen_003";
            this.lbl_opt_gen_003.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gen_003.TabIndex = 2;
            this.lbl_opt_gen_003.Text = "CSV Time format:";
            this.lbl_opt_gen_003.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_003.Visible = false;
            // 
            // txtB_001
            // 
            this.txtB_001.Location = new System.Drawing.Point(130, 180);
            this.txtB_001.Name = "txtB_001";
            this.txtB_001.Size = new System.Drawing.Size(130, 21);
            this.txtB_001.TabIndex = 4;
            this.txtB_001.Text = "dd/MM/yy HH:mm:ss";
            this.txtB_001.Visible = false;
            // 
            // txtB_002
            // 
            this.txtB_002.Location = new System.Drawing.Point(130, 200);
            this.txtB_002.Name = "txtB_002";
            this.txtB_002.Size = new System.Drawing.Size(130, 21);
            this.txtB_002.TabIndex = 5;
            this.txtB_002.Text = "dd/MM/yyyy";
            this.txtB_002.Visible = false;
            // 
            // txtB_003
            // 
            this.txtB_003.Location = new System.Drawing.Point(130, 220);
            this.txtB_003.Name = "txtB_003";
            this.txtB_003.Size = new System.Drawing.Size(130, 21);
            this.txtB_003.TabIndex = 6;
            this.txtB_003.Text = "HH:mm:ss";
            this.txtB_003.Visible = false;
            // 
            // lbl_opt_gen_011
            // 
            this.lbl_opt_gen_011.AutoEllipsis = true;
            this.lbl_opt_gen_011.Location = new System.Drawing.Point(265, 180);
            this.lbl_opt_gen_011.Name = "lbl_opt_gen_011";
            this.lbl_opt_gen_011.Size = new System.Drawing.Size(60, 20);
            this.lbl_opt_gen_011.TabIndex = 7;
            this.lbl_opt_gen_011.Text = "Example:";
            this.lbl_opt_gen_011.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_011.Visible = false;
            // 
            // lbl_opt_gen_012
            // 
            this.lbl_opt_gen_012.AutoEllipsis = true;
            this.lbl_opt_gen_012.Location = new System.Drawing.Point(265, 200);
            this.lbl_opt_gen_012.Name = "lbl_opt_gen_012";
            this.lbl_opt_gen_012.Size = new System.Drawing.Size(60, 20);
            this.lbl_opt_gen_012.TabIndex = 8;
            this.lbl_opt_gen_012.Text = "Example:";
            this.lbl_opt_gen_012.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_012.Visible = false;
            // 
            // lbl_opt_gen_013
            // 
            this.lbl_opt_gen_013.AutoEllipsis = true;
            this.lbl_opt_gen_013.Location = new System.Drawing.Point(265, 220);
            this.lbl_opt_gen_013.Name = "lbl_opt_gen_013";
            this.lbl_opt_gen_013.Size = new System.Drawing.Size(60, 20);
            this.lbl_opt_gen_013.TabIndex = 9;
            this.lbl_opt_gen_013.Text = "Example:";
            this.lbl_opt_gen_013.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_013.Visible = false;
            // 
            // lbl_opt_gen_021
            // 
            this.lbl_opt_gen_021.AutoEllipsis = true;
            this.lbl_opt_gen_021.Location = new System.Drawing.Point(335, 180);
            this.lbl_opt_gen_021.Name = "lbl_opt_gen_021";
            this.lbl_opt_gen_021.Size = new System.Drawing.Size(130, 20);
            this.lbl_opt_gen_021.TabIndex = 10;
            this.lbl_opt_gen_021.Text = "16/03/17 16:07:43";
            this.lbl_opt_gen_021.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_021.Visible = false;
            // 
            // lbl_opt_gen_022
            // 
            this.lbl_opt_gen_022.AutoEllipsis = true;
            this.lbl_opt_gen_022.Location = new System.Drawing.Point(335, 200);
            this.lbl_opt_gen_022.Name = "lbl_opt_gen_022";
            this.lbl_opt_gen_022.Size = new System.Drawing.Size(130, 20);
            this.lbl_opt_gen_022.TabIndex = 11;
            this.lbl_opt_gen_022.Text = "16/03/2017";
            this.lbl_opt_gen_022.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_022.Visible = false;
            // 
            // lbl_opt_gen_023
            // 
            this.lbl_opt_gen_023.AutoEllipsis = true;
            this.lbl_opt_gen_023.Location = new System.Drawing.Point(335, 220);
            this.lbl_opt_gen_023.Name = "lbl_opt_gen_023";
            this.lbl_opt_gen_023.Size = new System.Drawing.Size(130, 20);
            this.lbl_opt_gen_023.TabIndex = 12;
            this.lbl_opt_gen_023.Text = "16:07:43";
            this.lbl_opt_gen_023.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_023.Visible = false;
            // 
            // lbl_opt_gen_101
            // 
            this.lbl_opt_gen_101.AutoEllipsis = true;
            this.lbl_opt_gen_101.Location = new System.Drawing.Point(5, 250);
            this.lbl_opt_gen_101.Name = "lbl_opt_gen_101";
            this.lbl_opt_gen_101.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_gen_101.TabIndex = 3;
            this.lbl_opt_gen_101.Text = "Allowed Characters:";
            this.lbl_opt_gen_101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_opt_gen_101.Visible = false;
            // 
            // xTabP2
            // 
            this.xTabP2.Controls.Add(this.pan_opt_gra_color);
            this.xTabP2.Name = "xTabP2";
            this.xTabP2.Size = new System.Drawing.Size(532, 357);
            this.xTabP2.Text = "Graph Colors";
            // 
            // xTabP3
            // 
            this.xTabP3.Controls.Add(this.pan_opt_gra_pattern);
            this.xTabP3.Controls.Add(this.pan_opt_gra_check);
            this.xTabP3.Name = "xTabP3";
            this.xTabP3.Size = new System.Drawing.Size(532, 357);
            this.xTabP3.Text = "Graph";
            // 
            // xTabP4
            // 
            this.xTabP4.Controls.Add(this.xtraTabControl2);
            this.xTabP4.Name = "xTabP4";
            this.xTabP4.Size = new System.Drawing.Size(532, 357);
            this.xTabP4.Text = "Print";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xTapPagePrint1;
            this.xtraTabControl2.Size = new System.Drawing.Size(532, 357);
            this.xtraTabControl2.TabIndex = 26;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTapPagePrint1,
            this.xTapPagePrint2,
            this.xTapPagePrint3});
            // 
            // xTapPagePrint1
            // 
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_13);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_12);
            this.xTapPagePrint1.Controls.Add(this.txtB_opt_print_04);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_04);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_03_3);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_03_2);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_03_1);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_03_0);
            this.xTapPagePrint1.Controls.Add(this.nUP_opt_print_10);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_10);
            this.xTapPagePrint1.Controls.Add(this.nUP_opt_print_09);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_09);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_08);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_07);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_06);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_05);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_04);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_03);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_02);
            this.xTapPagePrint1.Controls.Add(this.but_opt_print_01);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_02_3);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_01_3);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_02);
            this.xTapPagePrint1.Controls.Add(this.txtB_opt_print_02);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_02_2);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_02_1);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_01_2);
            this.xTapPagePrint1.Controls.Add(this.chkB_opt_print_01);
            this.xTapPagePrint1.Controls.Add(this.txtB_opt_print_01);
            this.xTapPagePrint1.Controls.Add(this.lbl_opt_print_info_01_1);
            this.xTapPagePrint1.Name = "xTapPagePrint1";
            this.xTapPagePrint1.Size = new System.Drawing.Size(506, 355);
            this.xTapPagePrint1.Text = "Report";
            // 
            // but_opt_print_13
            // 
            this.but_opt_print_13.Location = new System.Drawing.Point(405, 165);
            this.but_opt_print_13.Name = "but_opt_print_13";
            this.but_opt_print_13.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_13.TabIndex = 45;
            this.but_opt_print_13.Text = "#CRLF#";
            this.but_opt_print_13.UseVisualStyleBackColor = true;
            this.but_opt_print_13.Click += new System.EventHandler(this.but_opt_print_13_Click);
            // 
            // but_opt_print_12
            // 
            this.but_opt_print_12.Location = new System.Drawing.Point(405, 135);
            this.but_opt_print_12.Name = "but_opt_print_12";
            this.but_opt_print_12.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_12.TabIndex = 42;
            this.but_opt_print_12.Text = "#ALIA#";
            this.but_opt_print_12.UseVisualStyleBackColor = true;
            this.but_opt_print_12.Click += new System.EventHandler(this.but_opt_print_12_Click);
            // 
            // txtB_opt_print_04
            // 
            this.txtB_opt_print_04.Location = new System.Drawing.Point(125, 5);
            this.txtB_opt_print_04.Name = "txtB_opt_print_04";
            this.txtB_opt_print_04.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_04.TabIndex = 27;
            this.txtB_opt_print_04.TextChanged += new System.EventHandler(this.txtB_opt_print_04_TextChanged);
            // 
            // chkB_opt_print_04
            // 
            this.chkB_opt_print_04.AutoEllipsis = true;
            this.chkB_opt_print_04.Location = new System.Drawing.Point(5, 5);
            this.chkB_opt_print_04.Name = "chkB_opt_print_04";
            this.chkB_opt_print_04.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_04.TabIndex = 26;
            this.chkB_opt_print_04.Text = "Automatic Title";
            this.chkB_opt_print_04.UseVisualStyleBackColor = true;
            // 
            // xTapPagePrint2
            // 
            this.xTapPagePrint2.Controls.Add(this.but_opt_print_H_13);
            this.xTapPagePrint2.Controls.Add(this.but_opt_print_H_11);
            this.xTapPagePrint2.Controls.Add(this.but_opt_print_H_03);
            this.xTapPagePrint2.Controls.Add(this.but_opt_print_H_12);
            this.xTapPagePrint2.Controls.Add(this.but_opt_print_H_01);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_02_3);
            this.xTapPagePrint2.Controls.Add(this.txtB_opt_print_H_04);
            this.xTapPagePrint2.Controls.Add(this.chkB_opt_print_H_04);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_01_3);
            this.xTapPagePrint2.Controls.Add(this.chkB_opt_print_H_02);
            this.xTapPagePrint2.Controls.Add(this.txtB_opt_print_H_02);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_02_2);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_02_1);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_01_2);
            this.xTapPagePrint2.Controls.Add(this.chkB_opt_print_H_01);
            this.xTapPagePrint2.Controls.Add(this.txtB_opt_print_H_01);
            this.xTapPagePrint2.Controls.Add(this.lbl_opt_print_info_H_01_1);
            this.xTapPagePrint2.Name = "xTapPagePrint2";
            this.xTapPagePrint2.Size = new System.Drawing.Size(506, 355);
            this.xTapPagePrint2.Text = "Alarm History";
            // 
            // but_opt_print_H_13
            // 
            this.but_opt_print_H_13.Location = new System.Drawing.Point(325, 135);
            this.but_opt_print_H_13.Name = "but_opt_print_H_13";
            this.but_opt_print_H_13.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_H_13.TabIndex = 44;
            this.but_opt_print_H_13.Text = "#CRLF#";
            this.but_opt_print_H_13.UseVisualStyleBackColor = true;
            this.but_opt_print_H_13.Click += new System.EventHandler(this.but_opt_print_H_13_Click);
            // 
            // but_opt_print_H_11
            // 
            this.but_opt_print_H_11.Location = new System.Drawing.Point(245, 135);
            this.but_opt_print_H_11.Name = "but_opt_print_H_11";
            this.but_opt_print_H_11.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_H_11.TabIndex = 43;
            this.but_opt_print_H_11.Text = "#MAC_#";
            this.but_opt_print_H_11.UseVisualStyleBackColor = true;
            this.but_opt_print_H_11.Click += new System.EventHandler(this.but_opt_print_H_11_Click);
            // 
            // but_opt_print_H_03
            // 
            this.but_opt_print_H_03.Location = new System.Drawing.Point(165, 135);
            this.but_opt_print_H_03.Name = "but_opt_print_H_03";
            this.but_opt_print_H_03.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_H_03.TabIndex = 42;
            this.but_opt_print_H_03.Text = "#DATE#";
            this.but_opt_print_H_03.UseVisualStyleBackColor = true;
            this.but_opt_print_H_03.Click += new System.EventHandler(this.but_opt_print_H_03_Click);
            // 
            // but_opt_print_H_12
            // 
            this.but_opt_print_H_12.Location = new System.Drawing.Point(85, 135);
            this.but_opt_print_H_12.Name = "but_opt_print_H_12";
            this.but_opt_print_H_12.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_H_12.TabIndex = 41;
            this.but_opt_print_H_12.Text = "#ALIA#";
            this.but_opt_print_H_12.UseVisualStyleBackColor = true;
            this.but_opt_print_H_12.Click += new System.EventHandler(this.but_opt_print_H_12_Click);
            // 
            // but_opt_print_H_01
            // 
            this.but_opt_print_H_01.Location = new System.Drawing.Point(5, 135);
            this.but_opt_print_H_01.Name = "but_opt_print_H_01";
            this.but_opt_print_H_01.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_H_01.TabIndex = 40;
            this.but_opt_print_H_01.Text = "#NAME#";
            this.but_opt_print_H_01.UseVisualStyleBackColor = true;
            this.but_opt_print_H_01.Click += new System.EventHandler(this.but_opt_print_H_01_Click);
            // 
            // lbl_opt_print_info_H_02_3
            // 
            this.lbl_opt_print_info_H_02_3.AutoEllipsis = true;
            this.lbl_opt_print_info_H_02_3.Location = new System.Drawing.Point(125, 106);
            this.lbl_opt_print_info_H_02_3.Name = "lbl_opt_print_info_H_02_3";
            this.lbl_opt_print_info_H_02_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_H_02_3.TabIndex = 39;
            // 
            // txtB_opt_print_H_04
            // 
            this.txtB_opt_print_H_04.Location = new System.Drawing.Point(125, 5);
            this.txtB_opt_print_H_04.Name = "txtB_opt_print_H_04";
            this.txtB_opt_print_H_04.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_H_04.TabIndex = 38;
            this.txtB_opt_print_H_04.TextChanged += new System.EventHandler(this.txtB_opt_print_H_04_TextChanged);
            // 
            // chkB_opt_print_H_04
            // 
            this.chkB_opt_print_H_04.AutoEllipsis = true;
            this.chkB_opt_print_H_04.Location = new System.Drawing.Point(5, 5);
            this.chkB_opt_print_H_04.Name = "chkB_opt_print_H_04";
            this.chkB_opt_print_H_04.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_H_04.TabIndex = 37;
            this.chkB_opt_print_H_04.Text = "Automatic Title";
            this.chkB_opt_print_H_04.UseVisualStyleBackColor = true;
            // 
            // lbl_opt_print_info_H_01_3
            // 
            this.lbl_opt_print_info_H_01_3.AutoEllipsis = true;
            this.lbl_opt_print_info_H_01_3.Location = new System.Drawing.Point(125, 61);
            this.lbl_opt_print_info_H_01_3.Name = "lbl_opt_print_info_H_01_3";
            this.lbl_opt_print_info_H_01_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_H_01_3.TabIndex = 36;
            // 
            // chkB_opt_print_H_02
            // 
            this.chkB_opt_print_H_02.Location = new System.Drawing.Point(460, 85);
            this.chkB_opt_print_H_02.Name = "chkB_opt_print_H_02";
            this.chkB_opt_print_H_02.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_H_02.TabIndex = 35;
            this.chkB_opt_print_H_02.Text = "checkBox1";
            this.chkB_opt_print_H_02.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_H_02
            // 
            this.txtB_opt_print_H_02.Location = new System.Drawing.Point(125, 85);
            this.txtB_opt_print_H_02.Name = "txtB_opt_print_H_02";
            this.txtB_opt_print_H_02.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_H_02.TabIndex = 34;
            this.txtB_opt_print_H_02.TextChanged += new System.EventHandler(this.txtB_opt_print_H_02_TextChanged);
            // 
            // lbl_opt_print_info_H_02_2
            // 
            this.lbl_opt_print_info_H_02_2.AutoEllipsis = true;
            this.lbl_opt_print_info_H_02_2.Location = new System.Drawing.Point(5, 105);
            this.lbl_opt_print_info_H_02_2.Name = "lbl_opt_print_info_H_02_2";
            this.lbl_opt_print_info_H_02_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_H_02_2.TabIndex = 33;
            this.lbl_opt_print_info_H_02_2.Text = "Preview:";
            // 
            // lbl_opt_print_info_H_02_1
            // 
            this.lbl_opt_print_info_H_02_1.AutoEllipsis = true;
            this.lbl_opt_print_info_H_02_1.Location = new System.Drawing.Point(5, 80);
            this.lbl_opt_print_info_H_02_1.Name = "lbl_opt_print_info_H_02_1";
            this.lbl_opt_print_info_H_02_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_H_02_1.TabIndex = 32;
            this.lbl_opt_print_info_H_02_1.Text = "Footer text:";
            // 
            // lbl_opt_print_info_H_01_2
            // 
            this.lbl_opt_print_info_H_01_2.AutoEllipsis = true;
            this.lbl_opt_print_info_H_01_2.Location = new System.Drawing.Point(5, 60);
            this.lbl_opt_print_info_H_01_2.Name = "lbl_opt_print_info_H_01_2";
            this.lbl_opt_print_info_H_01_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_H_01_2.TabIndex = 31;
            this.lbl_opt_print_info_H_01_2.Text = "Preview:";
            // 
            // chkB_opt_print_H_01
            // 
            this.chkB_opt_print_H_01.Location = new System.Drawing.Point(460, 40);
            this.chkB_opt_print_H_01.Name = "chkB_opt_print_H_01";
            this.chkB_opt_print_H_01.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_H_01.TabIndex = 30;
            this.chkB_opt_print_H_01.Text = "checkBox1";
            this.chkB_opt_print_H_01.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_H_01
            // 
            this.txtB_opt_print_H_01.Location = new System.Drawing.Point(125, 40);
            this.txtB_opt_print_H_01.Name = "txtB_opt_print_H_01";
            this.txtB_opt_print_H_01.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_H_01.TabIndex = 29;
            this.txtB_opt_print_H_01.TextChanged += new System.EventHandler(this.txtB_opt_print_H_01_TextChanged);
            // 
            // lbl_opt_print_info_H_01_1
            // 
            this.lbl_opt_print_info_H_01_1.AutoEllipsis = true;
            this.lbl_opt_print_info_H_01_1.Location = new System.Drawing.Point(5, 40);
            this.lbl_opt_print_info_H_01_1.Name = "lbl_opt_print_info_H_01_1";
            this.lbl_opt_print_info_H_01_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_H_01_1.TabIndex = 28;
            this.lbl_opt_print_info_H_01_1.Text = "Heading text:";
            // 
            // xTapPagePrint3
            // 
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_13);
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_11);
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_04);
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_03);
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_12);
            this.xTapPagePrint3.Controls.Add(this.but_opt_print_A_01);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_02_3);
            this.xTapPagePrint3.Controls.Add(this.txtB_opt_print_A_04);
            this.xTapPagePrint3.Controls.Add(this.chkB_opt_print_A_04);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_01_3);
            this.xTapPagePrint3.Controls.Add(this.chkB_opt_print_A_02);
            this.xTapPagePrint3.Controls.Add(this.txtB_opt_print_A_02);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_02_2);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_02_1);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_01_2);
            this.xTapPagePrint3.Controls.Add(this.chkB_opt_print_A_01);
            this.xTapPagePrint3.Controls.Add(this.txtB_opt_print_A_01);
            this.xTapPagePrint3.Controls.Add(this.lbl_opt_print_info_A_01_1);
            this.xTapPagePrint3.Name = "xTapPagePrint3";
            this.xTapPagePrint3.Size = new System.Drawing.Size(506, 355);
            this.xTapPagePrint3.Text = "Audit Trail";
            // 
            // but_opt_print_A_13
            // 
            this.but_opt_print_A_13.Location = new System.Drawing.Point(401, 135);
            this.but_opt_print_A_13.Name = "but_opt_print_A_13";
            this.but_opt_print_A_13.Size = new System.Drawing.Size(75, 25);
            this.but_opt_print_A_13.TabIndex = 57;
            this.but_opt_print_A_13.Text = "#CRLF#";
            this.but_opt_print_A_13.UseVisualStyleBackColor = true;
            this.but_opt_print_A_13.Click += new System.EventHandler(this.but_opt_print_A_13_Click);
            // 
            // but_opt_print_A_11
            // 
            this.but_opt_print_A_11.Location = new System.Drawing.Point(325, 135);
            this.but_opt_print_A_11.Name = "but_opt_print_A_11";
            this.but_opt_print_A_11.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_A_11.TabIndex = 56;
            this.but_opt_print_A_11.Text = "#MAC_#";
            this.but_opt_print_A_11.UseVisualStyleBackColor = true;
            this.but_opt_print_A_11.Click += new System.EventHandler(this.but_opt_print_A_11_Click);
            // 
            // but_opt_print_A_04
            // 
            this.but_opt_print_A_04.Location = new System.Drawing.Point(245, 135);
            this.but_opt_print_A_04.Name = "but_opt_print_A_04";
            this.but_opt_print_A_04.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_A_04.TabIndex = 55;
            this.but_opt_print_A_04.Text = "#DAT2#";
            this.but_opt_print_A_04.UseVisualStyleBackColor = true;
            this.but_opt_print_A_04.Click += new System.EventHandler(this.but_opt_print_A_04_Click);
            // 
            // but_opt_print_A_03
            // 
            this.but_opt_print_A_03.Location = new System.Drawing.Point(165, 135);
            this.but_opt_print_A_03.Name = "but_opt_print_A_03";
            this.but_opt_print_A_03.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_A_03.TabIndex = 54;
            this.but_opt_print_A_03.Text = "#DAT1#";
            this.but_opt_print_A_03.UseVisualStyleBackColor = true;
            this.but_opt_print_A_03.Click += new System.EventHandler(this.but_opt_print_A_03_Click);
            // 
            // but_opt_print_A_12
            // 
            this.but_opt_print_A_12.Location = new System.Drawing.Point(85, 135);
            this.but_opt_print_A_12.Name = "but_opt_print_A_12";
            this.but_opt_print_A_12.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_A_12.TabIndex = 53;
            this.but_opt_print_A_12.Text = "#ALIA#";
            this.but_opt_print_A_12.UseVisualStyleBackColor = true;
            this.but_opt_print_A_12.Click += new System.EventHandler(this.but_opt_print_A_12_Click);
            // 
            // but_opt_print_A_01
            // 
            this.but_opt_print_A_01.Location = new System.Drawing.Point(5, 135);
            this.but_opt_print_A_01.Name = "but_opt_print_A_01";
            this.but_opt_print_A_01.Size = new System.Drawing.Size(70, 25);
            this.but_opt_print_A_01.TabIndex = 52;
            this.but_opt_print_A_01.Text = "#NAME#";
            this.but_opt_print_A_01.UseVisualStyleBackColor = true;
            this.but_opt_print_A_01.Click += new System.EventHandler(this.but_opt_print_A_01_Click);
            // 
            // lbl_opt_print_info_A_02_3
            // 
            this.lbl_opt_print_info_A_02_3.AutoEllipsis = true;
            this.lbl_opt_print_info_A_02_3.Location = new System.Drawing.Point(125, 106);
            this.lbl_opt_print_info_A_02_3.Name = "lbl_opt_print_info_A_02_3";
            this.lbl_opt_print_info_A_02_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_A_02_3.TabIndex = 51;
            // 
            // txtB_opt_print_A_04
            // 
            this.txtB_opt_print_A_04.Location = new System.Drawing.Point(125, 5);
            this.txtB_opt_print_A_04.Name = "txtB_opt_print_A_04";
            this.txtB_opt_print_A_04.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_A_04.TabIndex = 50;
            this.txtB_opt_print_A_04.TextChanged += new System.EventHandler(this.txtB_opt_print_A_04_TextChanged);
            // 
            // chkB_opt_print_A_04
            // 
            this.chkB_opt_print_A_04.AutoEllipsis = true;
            this.chkB_opt_print_A_04.Location = new System.Drawing.Point(5, 5);
            this.chkB_opt_print_A_04.Name = "chkB_opt_print_A_04";
            this.chkB_opt_print_A_04.Size = new System.Drawing.Size(110, 20);
            this.chkB_opt_print_A_04.TabIndex = 49;
            this.chkB_opt_print_A_04.Text = "Automatic Title";
            this.chkB_opt_print_A_04.UseVisualStyleBackColor = true;
            // 
            // lbl_opt_print_info_A_01_3
            // 
            this.lbl_opt_print_info_A_01_3.AutoEllipsis = true;
            this.lbl_opt_print_info_A_01_3.Location = new System.Drawing.Point(125, 61);
            this.lbl_opt_print_info_A_01_3.Name = "lbl_opt_print_info_A_01_3";
            this.lbl_opt_print_info_A_01_3.Size = new System.Drawing.Size(355, 20);
            this.lbl_opt_print_info_A_01_3.TabIndex = 48;
            // 
            // chkB_opt_print_A_02
            // 
            this.chkB_opt_print_A_02.Location = new System.Drawing.Point(460, 85);
            this.chkB_opt_print_A_02.Name = "chkB_opt_print_A_02";
            this.chkB_opt_print_A_02.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_A_02.TabIndex = 47;
            this.chkB_opt_print_A_02.Text = "checkBox1";
            this.chkB_opt_print_A_02.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_A_02
            // 
            this.txtB_opt_print_A_02.Location = new System.Drawing.Point(125, 85);
            this.txtB_opt_print_A_02.Name = "txtB_opt_print_A_02";
            this.txtB_opt_print_A_02.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_A_02.TabIndex = 46;
            this.txtB_opt_print_A_02.TextChanged += new System.EventHandler(this.txtB_opt_print_A_02_TextChanged);
            // 
            // lbl_opt_print_info_A_02_2
            // 
            this.lbl_opt_print_info_A_02_2.AutoEllipsis = true;
            this.lbl_opt_print_info_A_02_2.Location = new System.Drawing.Point(5, 105);
            this.lbl_opt_print_info_A_02_2.Name = "lbl_opt_print_info_A_02_2";
            this.lbl_opt_print_info_A_02_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_A_02_2.TabIndex = 45;
            this.lbl_opt_print_info_A_02_2.Text = "Preview:";
            // 
            // lbl_opt_print_info_A_02_1
            // 
            this.lbl_opt_print_info_A_02_1.AutoEllipsis = true;
            this.lbl_opt_print_info_A_02_1.Location = new System.Drawing.Point(5, 80);
            this.lbl_opt_print_info_A_02_1.Name = "lbl_opt_print_info_A_02_1";
            this.lbl_opt_print_info_A_02_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_A_02_1.TabIndex = 44;
            this.lbl_opt_print_info_A_02_1.Text = "Footer text:";
            // 
            // lbl_opt_print_info_A_01_2
            // 
            this.lbl_opt_print_info_A_01_2.AutoEllipsis = true;
            this.lbl_opt_print_info_A_01_2.Location = new System.Drawing.Point(5, 60);
            this.lbl_opt_print_info_A_01_2.Name = "lbl_opt_print_info_A_01_2";
            this.lbl_opt_print_info_A_01_2.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_A_01_2.TabIndex = 43;
            this.lbl_opt_print_info_A_01_2.Text = "Preview:";
            // 
            // chkB_opt_print_A_01
            // 
            this.chkB_opt_print_A_01.Location = new System.Drawing.Point(460, 40);
            this.chkB_opt_print_A_01.Name = "chkB_opt_print_A_01";
            this.chkB_opt_print_A_01.Size = new System.Drawing.Size(20, 20);
            this.chkB_opt_print_A_01.TabIndex = 42;
            this.chkB_opt_print_A_01.Text = "checkBox1";
            this.chkB_opt_print_A_01.UseVisualStyleBackColor = true;
            // 
            // txtB_opt_print_A_01
            // 
            this.txtB_opt_print_A_01.Location = new System.Drawing.Point(125, 40);
            this.txtB_opt_print_A_01.Name = "txtB_opt_print_A_01";
            this.txtB_opt_print_A_01.Size = new System.Drawing.Size(330, 21);
            this.txtB_opt_print_A_01.TabIndex = 41;
            this.txtB_opt_print_A_01.TextChanged += new System.EventHandler(this.txtB_opt_print_A_01_TextChanged);
            // 
            // lbl_opt_print_info_A_01_1
            // 
            this.lbl_opt_print_info_A_01_1.AutoEllipsis = true;
            this.lbl_opt_print_info_A_01_1.Location = new System.Drawing.Point(5, 40);
            this.lbl_opt_print_info_A_01_1.Name = "lbl_opt_print_info_A_01_1";
            this.lbl_opt_print_info_A_01_1.Size = new System.Drawing.Size(120, 20);
            this.lbl_opt_print_info_A_01_1.TabIndex = 40;
            this.lbl_opt_print_info_A_01_1.Text = "Heading text:";
            // 
            // xTabP5
            // 
            this.xTabP5.Controls.Add(this.lbl_ArchivePath);
            this.xTabP5.Controls.Add(this.panel_opt_bck_05);
            this.xTabP5.Controls.Add(this.cbB_opt_bck_01);
            this.xTabP5.Controls.Add(this.txtB_opt_bck_01);
            this.xTabP5.Controls.Add(this.btn_opt_bck_01);
            this.xTabP5.Controls.Add(this.chkB_opt_bck_04);
            this.xTabP5.Controls.Add(this.chkB_opt_bck_03);
            this.xTabP5.Controls.Add(this.chkB_opt_bck_02);
            this.xTabP5.Controls.Add(this.chkB_opt_bck_01);
            this.xTabP5.Name = "xTabP5";
            this.xTabP5.Size = new System.Drawing.Size(532, 357);
            this.xTabP5.Text = "Backup";
            // 
            // lbl_ArchivePath
            // 
            this.lbl_ArchivePath.Location = new System.Drawing.Point(5, 165);
            this.lbl_ArchivePath.Name = "lbl_ArchivePath";
            this.lbl_ArchivePath.Size = new System.Drawing.Size(300, 20);
            this.lbl_ArchivePath.TabIndex = 13;
            this.lbl_ArchivePath.Text = "Target file backup path:";
            // 
            // xTabP6
            // 
            this.xTabP6.Controls.Add(this.dGV_TargetInserted);
            this.xTabP6.Controls.Add(this.panel1);
            this.xTabP6.Name = "xTabP6";
            this.xTabP6.Size = new System.Drawing.Size(532, 357);
            this.xTabP6.Text = "Target HMI";
            // 
            // OptionsSelection
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(534, 422);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelButtonsOKCancel);
            this.IconOptions.ShowIcon = false;
            this.Name = "OptionsSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsSelection_FormClosing);
            this.Shown += new System.EventHandler(this.OptionsSelection_Shown);
            this.panelButtonsOKCancel.ResumeLayout(false);
            this.pan_opt_gra_color.ResumeLayout(false);
            this.flow_pan_opt_gra_color_2.ResumeLayout(false);
            this.flow_pan_opt_gra_color_1.ResumeLayout(false);
            this.pan_opt_gra_pattern.ResumeLayout(false);
            this.pan_opt_gra_pattern.PerformLayout();
            this.pan_opt_gra_check.ResumeLayout(false);
            this.flow_pan_opt_gra_check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_print_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_print_09)).EndInit();
            this.panel_opt_bck_05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_TargetInserted)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xTabP1.ResumeLayout(false);
            this.xTabP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUP_opt_gen_006)).EndInit();
            this.xTabP2.ResumeLayout(false);
            this.xTabP3.ResumeLayout(false);
            this.xTabP4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xTapPagePrint1.ResumeLayout(false);
            this.xTapPagePrint1.PerformLayout();
            this.xTapPagePrint2.ResumeLayout(false);
            this.xTapPagePrint2.PerformLayout();
            this.xTapPagePrint3.ResumeLayout(false);
            this.xTapPagePrint3.PerformLayout();
            this.xTabP5.ResumeLayout(false);
            this.xTabP5.PerformLayout();
            this.xTabP6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panelButtonsOKCancel;
        private System.Windows.Forms.Panel pan_opt_gra_check;
        private System.Windows.Forms.CheckBox chkB_opt_gra_02;
        private System.Windows.Forms.Panel pan_opt_gra_color;
        private System.Windows.Forms.FlowLayoutPanel flow_pan_opt_gra_color_1;
        private ColorSelector cs_opt_gra_1_001;
        private System.Windows.Forms.FlowLayoutPanel flow_pan_opt_gra_color_2;
        private ColorSelector cs_opt_gra_1_002;
        private ColorSelector cs_opt_gra_1_003;
        private ColorSelector cs_opt_gra_2_001;
        private ColorSelector cs_opt_gra_2_002;
        private ColorSelector cs_opt_gra_2_003;
        private ColorSelector cs_opt_gra_2_004;
        private ColorSelector cs_opt_gra_2_005;
        private ColorSelector cs_opt_gra_2_006;
        private ColorSelector cs_opt_gra_2_007;
        private ColorSelector cs_opt_gra_2_008;
        private ColorSelector cs_opt_gra_2_009;
        private ColorSelector cs_opt_gra_2_010;
        private ColorSelector cs_opt_gra_2_011;
        private ColorSelector cs_opt_gra_2_012;
        private ColorSelector cs_opt_gra_2_013;
        private ColorSelector cs_opt_gra_2_014;
        private ColorSelector cs_opt_gra_2_015;
        private ColorSelector cs_opt_gra_2_016;
        private ColorSelector cs_opt_gra_2_017;
        private ColorSelector cs_opt_gra_2_018;
        public System.Windows.Forms.CheckBox chkB_opt_gra_01;
        public System.Windows.Forms.CheckBox chkB_opt_bck_04;
        public System.Windows.Forms.CheckBox chkB_opt_bck_03;
        public System.Windows.Forms.CheckBox chkB_opt_bck_02;
        public System.Windows.Forms.CheckBox chkB_opt_bck_01;
        private System.Windows.Forms.ComboBox cbB_opt_bck_01;
        private System.Windows.Forms.TextBox txtB_opt_bck_01;
        private System.Windows.Forms.Button btn_opt_bck_01;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button_Rel;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonNet;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView dGV_TargetInserted;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timerOptionSelection;
        private System.Windows.Forms.NumericUpDown nUP_opt_print_10;
        private System.Windows.Forms.Label lbl_opt_print_info_10;
        private System.Windows.Forms.NumericUpDown nUP_opt_print_09;
        private System.Windows.Forms.Label lbl_opt_print_info_09;
        private System.Windows.Forms.Button but_opt_print_08;
        private System.Windows.Forms.Button but_opt_print_07;
        private System.Windows.Forms.Button but_opt_print_06;
        private System.Windows.Forms.Button but_opt_print_05;
        private System.Windows.Forms.Button but_opt_print_04;
        private System.Windows.Forms.Button but_opt_print_03;
        private System.Windows.Forms.Button but_opt_print_02;
        private System.Windows.Forms.Button but_opt_print_01;
        private System.Windows.Forms.Label lbl_opt_print_info_02_3;
        private System.Windows.Forms.Label lbl_opt_print_info_01_3;
        private System.Windows.Forms.CheckBox chkB_opt_print_02;
        private System.Windows.Forms.TextBox txtB_opt_print_02;
        private System.Windows.Forms.Label lbl_opt_print_info_02_2;
        private System.Windows.Forms.Label lbl_opt_print_info_02_1;
        private System.Windows.Forms.Label lbl_opt_print_info_01_2;
        private System.Windows.Forms.CheckBox chkB_opt_print_01;
        private System.Windows.Forms.TextBox txtB_opt_print_01;
        private System.Windows.Forms.Label lbl_opt_print_info_01_1;
        private System.Windows.Forms.CheckBox chkB_opt_print_03_3;
        private System.Windows.Forms.CheckBox chkB_opt_print_03_2;
        private System.Windows.Forms.CheckBox chkB_opt_print_03_1;
        private System.Windows.Forms.CheckBox chkB_opt_print_03_0;
        private ColorSelector cs_opt_gra_1_004;
        private System.Windows.Forms.Panel panel_opt_bck_05;
        private System.Windows.Forms.RadioButton rB_opt_bck_05_1;
        private System.Windows.Forms.RadioButton rB_opt_bck_05_2;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewImageColumn Column2;
        private System.Windows.Forms.DataGridViewImageColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private ColorSelector cs_opt_gra_1_005;
        private System.Windows.Forms.FlowLayoutPanel flow_pan_opt_gra_check;
        private System.Windows.Forms.CheckBox chkB_opt_gra_03;
        private System.Windows.Forms.CheckBox chkB_opt_gra_04;
        private System.Windows.Forms.CheckBox chkB_opt_gra_05;
        private System.Windows.Forms.CheckBox chkB_opt_gra_06;
        private System.Windows.Forms.Panel pan_opt_gra_pattern;
        private System.Windows.Forms.CheckBox chkB_opt_gra_pattern_02;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_02_3;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_02_2;
        private System.Windows.Forms.TextBox txtB_opt_gra_pattern_02;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_02_1;
        private System.Windows.Forms.CheckBox chkB_opt_gra_pattern_01;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_01_3;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_01_2;
        private System.Windows.Forms.TextBox txtB_opt_gra_pattern_01;
        private System.Windows.Forms.Label lbl_opt_gra_pattern_info_01_1;
        private System.Windows.Forms.Button but_opt_gra_pattern_04;
        private System.Windows.Forms.Button but_opt_gra_pattern_03;
        private System.Windows.Forms.Button but_opt_gra_pattern_02;
        private System.Windows.Forms.Button but_opt_gra_pattern_01;
        private System.Windows.Forms.Button but_opt_gra_pattern_09;
        private System.Windows.Forms.Button but_opt_gra_pattern_08;
        private System.Windows.Forms.Button but_opt_gra_pattern_07;
        private System.Windows.Forms.Button but_opt_gra_pattern_06;
        private System.Windows.Forms.Button but_opt_gra_pattern_05;
        private ColorSelector cs_opt_gra_1_006;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xTabP1;
        private DevExpress.XtraTab.XtraTabPage xTabP2;
        private DevExpress.XtraTab.XtraTabPage xTabP3;
        private DevExpress.XtraTab.XtraTabPage xTabP4;
        private DevExpress.XtraTab.XtraTabPage xTabP5;
        private System.Windows.Forms.Label lbl_opt_gen_000;
        private System.Windows.Forms.ComboBox cbB_opt_gen_000;
        public System.Windows.Forms.CheckBox chkB_opt_gen_004;
        public System.Windows.Forms.CheckBox chkB_opt_gen_005;
        private ColorSelector cs_opt_gen_005;
        private System.Windows.Forms.NumericUpDown nUP_opt_gen_006;
        private System.Windows.Forms.Label lbl_opt_gen_006;
        private System.Windows.Forms.Label lbl_opt_gen_001;
        private System.Windows.Forms.Label lbl_opt_gen_002;
        private System.Windows.Forms.Label lbl_opt_gen_003;
        private System.Windows.Forms.TextBox txtB_001;
        private System.Windows.Forms.TextBox txtB_002;
        private System.Windows.Forms.TextBox txtB_003;
        private System.Windows.Forms.Label lbl_opt_gen_011;
        private System.Windows.Forms.Label lbl_opt_gen_012;
        private System.Windows.Forms.Label lbl_opt_gen_013;
        private System.Windows.Forms.Label lbl_opt_gen_021;
        private System.Windows.Forms.Label lbl_opt_gen_022;
        private System.Windows.Forms.Label lbl_opt_gen_023;
        private System.Windows.Forms.Label lbl_opt_gen_101;
        private DevExpress.XtraTab.XtraTabPage xTabP6;
        private System.Windows.Forms.Label lbl_ArchivePath;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xTapPagePrint1;
        private DevExpress.XtraTab.XtraTabPage xTapPagePrint2;
        private DevExpress.XtraTab.XtraTabPage xTapPagePrint3;
        private System.Windows.Forms.TextBox txtB_opt_print_04;
        private System.Windows.Forms.CheckBox chkB_opt_print_04;
        private System.Windows.Forms.Label lbl_opt_print_info_H_02_3;
        private System.Windows.Forms.TextBox txtB_opt_print_H_04;
        private System.Windows.Forms.CheckBox chkB_opt_print_H_04;
        private System.Windows.Forms.Label lbl_opt_print_info_H_01_3;
        private System.Windows.Forms.CheckBox chkB_opt_print_H_02;
        private System.Windows.Forms.TextBox txtB_opt_print_H_02;
        private System.Windows.Forms.Label lbl_opt_print_info_H_02_2;
        private System.Windows.Forms.Label lbl_opt_print_info_H_02_1;
        private System.Windows.Forms.Label lbl_opt_print_info_H_01_2;
        private System.Windows.Forms.CheckBox chkB_opt_print_H_01;
        private System.Windows.Forms.TextBox txtB_opt_print_H_01;
        private System.Windows.Forms.Label lbl_opt_print_info_H_01_1;
        private System.Windows.Forms.Label lbl_opt_print_info_A_02_3;
        private System.Windows.Forms.TextBox txtB_opt_print_A_04;
        private System.Windows.Forms.CheckBox chkB_opt_print_A_04;
        private System.Windows.Forms.Label lbl_opt_print_info_A_01_3;
        private System.Windows.Forms.CheckBox chkB_opt_print_A_02;
        private System.Windows.Forms.TextBox txtB_opt_print_A_02;
        private System.Windows.Forms.Label lbl_opt_print_info_A_02_2;
        private System.Windows.Forms.Label lbl_opt_print_info_A_02_1;
        private System.Windows.Forms.Label lbl_opt_print_info_A_01_2;
        private System.Windows.Forms.CheckBox chkB_opt_print_A_01;
        private System.Windows.Forms.TextBox txtB_opt_print_A_01;
        private System.Windows.Forms.Label lbl_opt_print_info_A_01_1;
        private System.Windows.Forms.Button but_opt_print_H_11;
        private System.Windows.Forms.Button but_opt_print_H_03;
        private System.Windows.Forms.Button but_opt_print_H_12;
        private System.Windows.Forms.Button but_opt_print_H_01;
        private System.Windows.Forms.Button but_opt_print_A_11;
        private System.Windows.Forms.Button but_opt_print_A_04;
        private System.Windows.Forms.Button but_opt_print_A_03;
        private System.Windows.Forms.Button but_opt_print_A_12;
        private System.Windows.Forms.Button but_opt_print_A_01;
        private System.Windows.Forms.Button but_opt_print_H_13;
        private System.Windows.Forms.Button but_opt_print_A_13;
        private System.Windows.Forms.Button but_opt_print_13;
        private System.Windows.Forms.Button but_opt_print_12;
        private System.Windows.Forms.NumericUpDown nUP_opt_gen_007;
        private System.Windows.Forms.Label lbl_opt_gen_007;
        private System.Windows.Forms.NumericUpDown nUP_opt_gen_008;
        private System.Windows.Forms.Label lbl_opt_gen_008;
    }
}
