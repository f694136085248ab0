namespace ReportUtility
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// The controls that Static holds are placed here under Form1's names, so that Form1 and
		/// Static work on the same objects.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.ribbonPage_Home = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonGroup_File = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup_Print = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup_Graphics = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonGroup_Tools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.bsi_Open = new DevExpress.XtraBars.BarSubItem();
			this.bbi_OpenPC = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_OpenDevice = new DevExpress.XtraBars.BarButtonItem();
			this.bsi_Zero = new DevExpress.XtraBars.BarSubItem();
			this.bbi_ZeroPC = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_ZeroDevice = new DevExpress.XtraBars.BarButtonItem();
			this.bsi_Audit = new DevExpress.XtraBars.BarSubItem();
			this.bbi_AuditPC = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_AuditDevice = new DevExpress.XtraBars.BarButtonItem();
			this.bsi_Alarm = new DevExpress.XtraBars.BarSubItem();
			this.bbi_AlarmPC = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_AlarmDevice = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_Export = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_Print = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_PrintSetup = new DevExpress.XtraBars.BarButtonItem();
			this.tsM_Graphics = new DevExpress.XtraBars.BarSubItem();
			this.tSB_Marker = Static.tsb_Marker;
			this.tSB_Logarithmic = Static.tsb_LogDec;
			this.tSB_Cursor = Static.tsb_Cursor;
			this.tSB_GraphSettings = new DevExpress.XtraBars.BarButtonItem();
			this.tsb_Option = Static.tsb_Option;
			this.tSB_Backup = new DevExpress.XtraBars.BarCheckItem();
			this.bbi_Network = new DevExpress.XtraBars.BarButtonItem();
			this.bbi_About = new DevExpress.XtraBars.BarButtonItem();
			this.toolStrip_Console = new System.Windows.Forms.ToolStrip();
			this.tabControl_GridGraph = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage_Grid = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage_Graph = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage_Alarm = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage_AuditTrail = new DevExpress.XtraTab.XtraTabPage();
			this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage_Loggin = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage_Events = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage_Recipe = new DevExpress.XtraTab.XtraTabPage();
			this.textBoxTrace = Static.txtBoxTrace;
			this.bindingSourceAdt = Static.bindingSourceAdt;
			this.lbl_Argument = Static.lbl_Argument;
			this.chkB_Argument = Static.chkB_Argument;
			this.chkB_AxisY_Name = Static.chkB_AxisY_Name;
			this.chkB_AxisY = Static.chkB_AxisY;
			this.chkB_ZoomX = Static.chkB_ZoomX;
			this.chkB_ZoomY = Static.chkB_ZoomY;
			this.lbl_Where_Argument = new System.Windows.Forms.Label();
			this.cB_Where_Argument = Static.cB_Where_Argument;
			this.rG_TypeScale = Static.rG_TypeScale;
			this.lbl_PatternGroup = new System.Windows.Forms.Label();
			this.butt_PatternGroup = new System.Windows.Forms.Button();
			this.lbl_PatternAxisX = new System.Windows.Forms.Label();
			this.butt_PatternAxisX = new System.Windows.Forms.Button();
			this.timerStarting = new System.Windows.Forms.Timer(this.components);
			this._printDialog = new System.Windows.Forms.PrintDialog();
			this.tabControl_GridGraph.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon items
			// 
			this.bsi_Open.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_00_open;
			this.bsi_Open.AddItems(new DevExpress.XtraBars.BarItem[] { this.bbi_OpenPC, this.bbi_OpenDevice });
			this.bbi_OpenPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_OpenPC_ItemClick);
			this.bbi_OpenPC.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_49_pc;
			this.bbi_OpenDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_OpenDevice_ItemClick);
			this.bbi_OpenDevice.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_50_target;
			this.bsi_Zero.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_48_zero;
			this.bsi_Zero.AddItems(new DevExpress.XtraBars.BarItem[] { this.bbi_ZeroPC, this.bbi_ZeroDevice });
			this.bbi_ZeroPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ZeroPC_ItemClick);
			this.bbi_ZeroPC.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_49_pc;
			this.bbi_ZeroDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ZeroDevice_ItemClick);
			this.bbi_ZeroDevice.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_50_target;
			this.bsi_Audit.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_62_Audit;
			this.bsi_Audit.AddItems(new DevExpress.XtraBars.BarItem[] { this.bbi_AuditPC, this.bbi_AuditDevice });
			this.bbi_AuditPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_AuditPC_ItemClick);
			this.bbi_AuditPC.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_49_pc;
			this.bbi_AuditDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_AuditDevice_ItemClick);
			this.bbi_AuditDevice.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_50_target;
			this.bsi_Alarm.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_63_AlarmLog;
			this.bsi_Alarm.AddItems(new DevExpress.XtraBars.BarItem[] { this.bbi_AlarmPC, this.bbi_AlarmDevice });
			this.bbi_AlarmPC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_AlarmPC_ItemClick);
			this.bbi_AlarmPC.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_49_pc;
			this.bbi_AlarmDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_AlarmDevice_ItemClick);
			this.bbi_AlarmDevice.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_50_target;
			this.bbi_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Export_ItemClick);
			this.bbi_Export.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_07_export;
			this.bbi_Print.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_08_print;
			this.bbi_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Print_ItemClick);
			this.bbi_PrintSetup.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_51_printsetup;
			this.bbi_PrintSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_PrintSetup_ItemClick);
			this.tsM_Graphics.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_05_graph;
			this.tsM_Graphics.AddItems(new DevExpress.XtraBars.BarItem[] { this.tSB_Marker, this.tSB_Logarithmic, this.tSB_Cursor, this.tSB_GraphSettings });
			this.tSB_Marker.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_32_symbols;
			this.tSB_Marker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tSB_Marker_ItemClick);
			this.tSB_Logarithmic.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_19_scaleLog;
			this.tSB_Logarithmic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tSB_Logarithmic_ItemClick);
			this.tSB_Cursor.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_15_datacursor;
			this.tSB_Cursor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tSB_Cursor_ItemClick);
			this.tSB_GraphSettings.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_53_graphsettings;
			this.tSB_GraphSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tSB_GraphSettings_ItemClick);
			this.tsb_Option.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_09_options;
			this.tsb_Option.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsb_Option_ItemClick);
			this.tSB_Backup.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_04_backup;
			this.tSB_Backup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tSB_Backup_ItemClick);
			this.bbi_Network.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Network_ItemClick);
			this.bbi_Network.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_21_network;
			this.bbi_About.ImageOptions.Image = global::ReportUtility.Properties.Resources.ico_52_about;
			this.bbi_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_About_ItemClick);
			// 
			// ribbon
			// 
			this.ribbonGroup_File.ItemLinks.Add(this.bsi_Open);
			this.ribbonGroup_File.ItemLinks.Add(this.bsi_Zero);
			this.ribbonGroup_File.ItemLinks.Add(this.bsi_Audit);
			this.ribbonGroup_File.ItemLinks.Add(this.bsi_Alarm);
			this.ribbonGroup_File.ItemLinks.Add(this.bbi_Export);
			this.ribbonGroup_Print.ItemLinks.Add(this.bbi_Print);
			this.ribbonGroup_Print.ItemLinks.Add(this.bbi_PrintSetup);
			this.ribbonGroup_Graphics.ItemLinks.Add(this.tsM_Graphics);
			this.ribbonGroup_Tools.ItemLinks.Add(this.tsb_Option);
			this.ribbonGroup_Tools.ItemLinks.Add(this.tSB_Backup);
			this.ribbonGroup_Tools.ItemLinks.Add(this.bbi_Network);
			this.ribbonGroup_Tools.ItemLinks.Add(this.bbi_About);
			this.ribbonPage_Home.Groups.Add(this.ribbonGroup_File);
			this.ribbonPage_Home.Groups.Add(this.ribbonGroup_Print);
			this.ribbonPage_Home.Groups.Add(this.ribbonGroup_Graphics);
			this.ribbonPage_Home.Groups.Add(this.ribbonGroup_Tools);
			this.ribbon.Pages.Add(this.ribbonPage_Home);
			this.ribbon.Name = "ribbon";
			// 
			// statusBar
			// 
			this.statusBar.ItemLinks.Add(Static.tSL_lbelInfoBackup);
			this.statusBar.Name = "statusBar";
			// 
			// toolStrip_Console
			// 
			this.toolStrip_Console.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip_Console.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip_Console.Items.Add(Static.tSB_MinMaxConsole);
			this.toolStrip_Console.Name = "toolStrip_Console";
			Static.tSB_MinMaxConsole.Image = global::ReportUtility.Properties.Resources.ico_22_maximize;
			Static.tSB_MinMaxConsole.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			Static.tSB_MinMaxConsole.Click += new System.EventHandler(this.tSB_MinMaxConsole_Click);
			// 
			// lbl_Header
			// 
			Static.lbl_Header.Dock = System.Windows.Forms.DockStyle.Top;
			Static.lbl_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			Static.lbl_Header.Height = 26;
			Static.lbl_Header.Text = "-";
			Static.lbl_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitC_General: the tabs above, the trace console below (collapsed at start)
			// 
			Static.splitC_General.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.splitC_General.Orientation = System.Windows.Forms.Orientation.Horizontal;
			Static.splitC_General.Panel1.Controls.Add(this.tabControl_GridGraph);
			Static.splitC_General.Panel2.Controls.Add(this.textBoxTrace);
			Static.splitC_General.Collapsed = true;
			// 
			// textBoxTrace
			// 
			this.textBoxTrace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxTrace.Multiline = true;
			this.textBoxTrace.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxTrace.Name = "textBoxTrace";
			this.textBoxTrace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTrace_KeyPress);
			this.textBoxTrace.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTrace_KeyDown);
			// 
			// tabControl_GridGraph
			// 
			this.tabControl_GridGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl_GridGraph.Name = "tabControl_GridGraph";
			this.tabControl_GridGraph.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage_Grid, this.tabPage_Graph, this.tabPage_Alarm, this.tabPage_AuditTrail });
			this.tabControl_GridGraph.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.tabControl_GridGraph_Selected);
			this.tabPage_Grid.Controls.Add(this.tabControl1);
			this.tabPage_Grid.Name = "tabPage_Grid";
			this.tabPage_Alarm.Controls.Add(Static.gridControlAlarmsSt);
			this.tabPage_Alarm.Name = "tabPage_Alarm";
			this.tabPage_AuditTrail.Controls.Add(Static.gridControlAuditsT);
			this.tabPage_AuditTrail.Name = "tabPage_AuditTrail";
			// 
			// tabControl1: log, events and recipe grids
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage_Loggin, this.tabPage_Events, this.tabPage_Recipe });
			this.tabPage_Loggin.Controls.Add(Static.gridControlLoggingsT);
			this.tabPage_Loggin.Name = "tabPage_Loggin";
			this.tabPage_Events.Controls.Add(Static.gridControlEventssT);
			this.tabPage_Events.Name = "tabPage_Events";
			this.tabPage_Recipe.Controls.Add(Static.gridControlRecipesT);
			this.tabPage_Recipe.Name = "tabPage_Recipe";
			// 
			// grids
			// 
			Static.gridControlLoggingsT.MainView = Static.gridViewLoggingsT;
			Static.gridControlEventssT.MainView = Static.gridViewEventssT;
			Static.gridControlRecipesT.MainView = Static.gridViewRecipesT;
			Static.gridControlAlarmsSt.MainView = Static.gridViewAlarmssT;
			Static.gridControlAuditsT.MainView = Static.gridViewAuditsT;
			Static.gridControlLoggingsT.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.gridControlEventssT.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.gridControlRecipesT.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.gridControlAlarmsSt.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.gridControlAuditsT.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.gridViewAuditsT.ColumnHeaderClick += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderClickEventHandler(this.gridViewAuditsT_ColumnHeaderClick);
			Static.gridViewAuditsT.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewAuditsT_CustomDrawColumnHeader);
			// 
			// tabPage_Graph: chart, argument label, chart options
			// 
			this.tabPage_Graph.Controls.Add(Static.splitC_Legend);
			this.tabPage_Graph.Controls.Add(this.lbl_Argument);
			this.tabPage_Graph.Controls.Add(Static.tabPane_Options);
			this.tabPage_Graph.Name = "tabPage_Graph";
			Static.splitC_Legend.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.splitC_Legend.Panel1.Controls.Add(Static.chartC_LogginEvents);
			Static.splitC_Legend.Panel2Collapsed = true;
			Static.chartC_LogginEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			Static.chartC_LogginEvents.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.chartCLogginEvents_CustomDrawCrosshair);
			Static.chartC_LogginEvents.LegendItemChecked += new DevExpress.XtraCharts.LegendItemCheckedEventHandler(this.chartCLogginEvents_LegendItemChecked);
			Static.chartC_LogginEvents.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartCLogginEvents_MouseMove);
			Static.chartC_LogginEvents.DoubleClick += new System.EventHandler(this.chartCLogginEvents_DoubleClick);
			this.lbl_Argument.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_Argument.Height = 20;
			this.lbl_Argument.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPane_Options
			// 
			Static.tabPane_Options.Dock = System.Windows.Forms.DockStyle.Right;
			Static.tabPane_Options.Width = 220;
			Static.tabPane_Options.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.chkB_Argument, this.chkB_AxisY_Name, this.chkB_AxisY, this.chkB_ZoomX, this.chkB_ZoomY,
			this.lbl_Where_Argument, this.cB_Where_Argument, this.rG_TypeScale,
			this.lbl_PatternGroup, Static.lbl_PatternGroup_D, this.butt_PatternGroup,
			this.lbl_PatternAxisX, Static.lbl_PatternAxisX_D, this.butt_PatternAxisX, Static.nupFast });
			this.chkB_Argument.SetBounds(10, 8, 200, 22);
			this.chkB_Argument.Click += new System.EventHandler(this.chkB_Argument_Click);
			this.chkB_AxisY_Name.SetBounds(10, 32, 200, 22);
			this.chkB_AxisY_Name.Click += new System.EventHandler(this.chkB_AxisY_Name_Click);
			this.chkB_AxisY.SetBounds(10, 56, 200, 22);
			this.chkB_AxisY.Click += new System.EventHandler(this.chkB_AxisY_Click);
			this.chkB_ZoomX.SetBounds(10, 80, 200, 22);
			this.chkB_ZoomX.Click += new System.EventHandler(this.chkB_ZoomX_Click);
			this.chkB_ZoomY.SetBounds(10, 104, 200, 22);
			this.chkB_ZoomY.Click += new System.EventHandler(this.chkB_ZoomY_Click);
			this.lbl_Where_Argument.SetBounds(10, 132, 200, 18);
			this.cB_Where_Argument.SetBounds(10, 152, 200, 22);
			this.cB_Where_Argument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cB_Where_Argument.Items.AddRange(new object[] { "Legend", "Label" });
			this.cB_Where_Argument.SelectedValueChanged += new System.EventHandler(this.cB_Where_Argument_SelectedValueChanged);
			this.rG_TypeScale.SetBounds(10, 182, 200, 150);
			this.rG_TypeScale.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Continuous"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Day"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Hour"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Minute"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Second"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Millisecond")});
			this.rG_TypeScale.SelectedIndexChanged += new System.EventHandler(this.rG_TypeScale_SelectedIndexChanged);
			this.lbl_PatternGroup.SetBounds(10, 340, 200, 18);
			Static.lbl_PatternGroup_D.SetBounds(10, 360, 160, 22);
			Static.lbl_PatternGroup_D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.butt_PatternGroup.SetBounds(175, 359, 35, 24);
			this.butt_PatternGroup.Text = "...";
			this.butt_PatternGroup.Click += new System.EventHandler(this.butt_PatternGroup_Click);
			this.lbl_PatternAxisX.SetBounds(10, 390, 200, 18);
			Static.lbl_PatternAxisX_D.SetBounds(10, 410, 160, 22);
			Static.lbl_PatternAxisX_D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.butt_PatternAxisX.SetBounds(175, 409, 35, 24);
			this.butt_PatternAxisX.Text = "...";
			this.butt_PatternAxisX.Click += new System.EventHandler(this.butt_PatternAxisX_Click);
			Static.nupFast.SetBounds(10, 442, 80, 22);
			// 
			// timerStarting
			// 
			this.timerStarting.Enabled = true;
			this.timerStarting.Interval = 1000;
			this.timerStarting.Tick += new System.EventHandler(this.timerStarting_Tick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 680);
			this.Controls.Add(Static.splitC_General);
			this.Controls.Add(Static.lbl_Header);
			this.Controls.Add(this.toolStrip_Console);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.ribbon);
			this.IconOptions.Image = global::ReportUtility.Properties.Resources.ReportUtility;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ReportUtility";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
			this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
			this.tabControl1.ResumeLayout(false);
			this.tabControl_GridGraph.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_Home;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup_File;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup_Print;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup_Graphics;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroup_Tools;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
		private DevExpress.XtraBars.BarSubItem bsi_Open;
		private DevExpress.XtraBars.BarButtonItem bbi_OpenPC;
		private DevExpress.XtraBars.BarButtonItem bbi_OpenDevice;
		private DevExpress.XtraBars.BarSubItem bsi_Zero;
		private DevExpress.XtraBars.BarButtonItem bbi_ZeroPC;
		private DevExpress.XtraBars.BarButtonItem bbi_ZeroDevice;
		private DevExpress.XtraBars.BarSubItem bsi_Audit;
		private DevExpress.XtraBars.BarButtonItem bbi_AuditPC;
		private DevExpress.XtraBars.BarButtonItem bbi_AuditDevice;
		private DevExpress.XtraBars.BarSubItem bsi_Alarm;
		private DevExpress.XtraBars.BarButtonItem bbi_AlarmPC;
		private DevExpress.XtraBars.BarButtonItem bbi_AlarmDevice;
		private DevExpress.XtraBars.BarButtonItem bbi_Export;
		private DevExpress.XtraBars.BarButtonItem bbi_Print;
		private DevExpress.XtraBars.BarButtonItem bbi_PrintSetup;
		private DevExpress.XtraBars.BarSubItem tsM_Graphics;
		private DevExpress.XtraBars.BarCheckItem tSB_Marker;
		private DevExpress.XtraBars.BarButtonItem tSB_Logarithmic;
		private DevExpress.XtraBars.BarCheckItem tSB_Cursor;
		private DevExpress.XtraBars.BarButtonItem tSB_GraphSettings;
		private DevExpress.XtraBars.BarButtonItem tsb_Option;
		private DevExpress.XtraBars.BarCheckItem tSB_Backup;
		private DevExpress.XtraBars.BarButtonItem bbi_Network;
		private DevExpress.XtraBars.BarButtonItem bbi_About;
		private System.Windows.Forms.ToolStrip toolStrip_Console;
		private DevExpress.XtraTab.XtraTabControl tabControl_GridGraph;
		private DevExpress.XtraTab.XtraTabPage tabPage_Grid;
		private DevExpress.XtraTab.XtraTabPage tabPage_Graph;
		private DevExpress.XtraTab.XtraTabPage tabPage_Alarm;
		private DevExpress.XtraTab.XtraTabPage tabPage_AuditTrail;
		private DevExpress.XtraTab.XtraTabControl tabControl1;
		private DevExpress.XtraTab.XtraTabPage tabPage_Loggin;
		private DevExpress.XtraTab.XtraTabPage tabPage_Events;
		private DevExpress.XtraTab.XtraTabPage tabPage_Recipe;
		private System.Windows.Forms.TextBox textBoxTrace;
		private System.Windows.Forms.BindingSource bindingSourceAdt;
		private System.Windows.Forms.Label lbl_Argument;
		private System.Windows.Forms.CheckBox chkB_Argument;
		private System.Windows.Forms.CheckBox chkB_AxisY_Name;
		private System.Windows.Forms.CheckBox chkB_AxisY;
		private System.Windows.Forms.CheckBox chkB_ZoomX;
		private System.Windows.Forms.CheckBox chkB_ZoomY;
		private System.Windows.Forms.Label lbl_Where_Argument;
		private System.Windows.Forms.ComboBox cB_Where_Argument;
		private DevExpress.XtraEditors.RadioGroup rG_TypeScale;
		private System.Windows.Forms.Label lbl_PatternGroup;
		private System.Windows.Forms.Button butt_PatternGroup;
		private System.Windows.Forms.Label lbl_PatternAxisX;
		private System.Windows.Forms.Button butt_PatternAxisX;
		private System.Windows.Forms.Timer timerStarting;
		private System.Windows.Forms.PrintDialog _printDialog;
	}
}
