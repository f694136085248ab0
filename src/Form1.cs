/*
 * Main window that opens reports, zero sequences, audit trails, alarm histories and split files,
 * either from the PC archive or from a device over FTP, and then hands parsing and display to
 * Static.log and to the pages of one tab control. Almost all state lives in Static: the dialogs,
 * the chosen target or archive alias, the time window, the file lists and the chart. Each open
 * path fills those fields through its dialogs before its loading step reads them. Which report
 * pages are present decides what Print and Export produce. The form also drives the backup timers,
 * the options dialog with its save and restart, the two-level sort and header icons of the audit
 * grid, and the chart's crosshair, legend and axis colours. Closing asks about an active backup
 * and unsaved device configuration, then deletes the per-session temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using System.Data;
using ReportUtility.dialogs;
using System.Security.Principal;
using ReportUtility.ReportUtils;
using ReportUtility.Printing;
using System.Text.RegularExpressions;
using System.Drawing;

namespace ReportUtility
{
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Owns the backup scheduling. The three Static timers forward their ticks to it, and the
        /// Backup button and timerStarting start or stop it.
        /// </summary>
        private Timing backupTiming = new Timing();
        /// <summary>
        /// Reads the saved XML configuration at start-up. It writes the configuration back after
        /// Options and on closing.
        /// </summary>
        private ManageConfiguration mcfg = new ManageConfiguration();
        /// <summary>
        /// Created on the first print and then reused by every later print of grids, charts, audit
        /// trails and alarm histories.
        /// </summary>
        private ReportManagerLink _reporManagerLink = null;
        /// <summary>
        /// Set only by RestartRequired, just before it calls Close. With it set, FormClosing skips
        /// its backup question and goes straight to the shutdown handler and its 3 s wait.
        /// </summary>
        private bool _restartRequired = false;
        /// <summary>
        /// Subscribed once in the constructor to onApplicationExitWithBackupActive. Only
        /// FormClosing raises it, and only while a backup is active.
        /// </summary>
        private event EventHandler formClosingwithBackupActiveEvent;
        // Column -> "ASC1/DESC1/ASC2/DESC2" of the audit sort
        private Dictionary<string, string> orderColumnSorted = new Dictionary<string, string>();

        #region Start
        /// <summary>
        /// Start-up order: the controls, the temporary folder, the defaults and the saved
        /// configuration, the languages, the chart options, then the first network scan.
        /// </summary>
        public Form1()
        {
            // The Static copies of the tab control, its pages and the chart diagram are set first,
            // because the Static helpers called below, and Log later, reach the controls through
            // these references instead of through the form.
            InitializeComponent();
            Static.static_tabControl_GridGraph = tabControl_GridGraph;
            Static.static_tabPage_Grid = tabPage_Grid;
            Static.static_tabPage_Graph = tabPage_Graph;
            Static.static_tabPage_Alarm = tabPage_Alarm;
            Static.static_tabPage_AuditTrail = tabPage_AuditTrail;
            Static.diagram = (XYDiagram)Static.chartC_LogginEvents.Diagram;
            // These tick handlers only forward to backupTiming. Starting and stopping the timers
            // is left to it.
            Static.timerListCreation.Tick += timerListCreation_Tick;
            Static.timerListBackup.Tick += timerListBackup_Tick;
            Static.timerRefreshNet.Tick += timerRefreshNet_Tick;

            // Per-session download folder, named workingDirectoryPath + "tmp_" + a yyyyMMdd_HHmmss
            // stamp. The parts are joined without a separator, so workingDirectoryPath has to end
            // with one. FormClosing deletes this folder.
            Static.temporaryFolderName = Static.workingDirectoryPath + "tmp_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            System.IO.Directory.CreateDirectory(Static.temporaryFolderName);
            // Defaults are loaded first, then the saved XML is read and XmlToOpt turns it into the
            // opt_ fields. A setting absent from the file therefore keeps its default.
            Static.reloadDefaultValues();
            mcfg.ReadXmlCfg();
            Static.XmlToOpt();
            Static.anagraficaTarget.populate_managed_target_from_options();
            // The runtime timeouts and retry count are copied once from the loaded options.
            Static.modbusTimeout = Static.opt_gen_ModbusTimeout;
            Static.netTimeout = Static.opt_gen_NetTimeout;
            Static.netRetry = Static.opt_gen_NetRetry;

            // Languages must be loaded before the first getString call in TranslateComponents and
            // in the dialogs.
            Static.LoadLanguages();
            TranslateComponents();
            Static.setComponentsValue();
            Static.SetOptionsGraph();
            Static.log.PreparaTab();
            // Called by hand with the Grid page at index 0, so the ribbon starts with the chart
            // buttons hidden, exactly as if the user had selected that page.
            tabControl_GridGraph_Selected(tabControl_GridGraph, new DevExpress.XtraTab.TabPageEventArgs(tabPage_Grid, 0));
            formClosingwithBackupActiveEvent += onApplicationExitWithBackupActive;
            // The first network scan runs last, once the options and the managed targets are in
            // place.
            Static.rete.Refresh();
        }

        /// <summary>
        /// Texts of the main window and of every dialog, from the active language.
        /// </summary>
        private void TranslateComponents()
        {
            ribbonPage_Home.Text = Static.getString("ribbon.page.home");
            ribbonGroup_File.Text = Static.getString("ribbon.group.file");
            ribbonGroup_Print.Text = Static.getString("ribbon.group.print");
            ribbonGroup_Graphics.Text = Static.getString("ribbon.group.graphics");
            ribbonGroup_Tools.Text = Static.getString("ribbon.group.tools");
            bsi_Open.Caption = Static.getString("ribbon.open");
            bsi_Zero.Caption = Static.getString("ribbon.zero");
            bsi_Audit.Caption = Static.getString("ribbon.audit");
            bsi_Alarm.Caption = Static.getString("ribbon.alarm");
            // The PC and Device captions are shared by the Open, Zero, Audit and Alarm menus, with
            // one string for each of the two.
            bbi_OpenPC.Caption = bbi_ZeroPC.Caption = bbi_AuditPC.Caption = bbi_AlarmPC.Caption = Static.getString("ribbon.pc");
            bbi_OpenDevice.Caption = bbi_ZeroDevice.Caption = bbi_AuditDevice.Caption = bbi_AlarmDevice.Caption = Static.getString("ribbon.device");
            bbi_Export.Caption = Static.getString("ribbon.export");
            bbi_Print.Caption = Static.getString("ribbon.print");
            bbi_PrintSetup.Caption = Static.getString("ribbon.printsetup");
            tsM_Graphics.Caption = Static.getString("ribbon.graphics");
            tSB_Marker.Caption = Static.getString("ribbon.marker");
            tSB_Logarithmic.Caption = Static.getString("ribbon.logdec");
            tSB_Cursor.Caption = Static.getString("ribbon.cursor");
            tSB_GraphSettings.Caption = Static.getString("ribbon.graphsettings");
            tsb_Option.Caption = Static.getString("ribbon.options");
            tSB_Backup.Caption = Static.getString("ribbon.backup");
            bbi_Network.Caption = Static.getString("ribbon.network");
            bbi_About.Caption = Static.getString("ribbon.about");
            tabPage_Grid.Text = Static.getString("tab.grid");
            tabPage_Graph.Text = Static.getString("tab.graph");
            tabPage_Alarm.Text = Static.getString("tab.alarm");
            tabPage_AuditTrail.Text = Static.getString("tab.audit");
            tabPage_Loggin.Text = Static.getString("tab.loggin");
            tabPage_Events.Text = Static.getString("tab.events");
            tabPage_Recipe.Text = Static.getString("tab.recipe");
            chkB_Argument.Text = Static.getString("chart.argument");
            chkB_AxisY_Name.Text = Static.getString("chart.axisyname");
            chkB_AxisY.Text = Static.getString("chart.axisy");
            chkB_ZoomX.Text = Static.getString("chart.zoomx");
            chkB_ZoomY.Text = Static.getString("chart.zoomy");
            lbl_Where_Argument.Text = Static.getString("chart.where");
            // The keys follow the order of rG_TypeScale's items, so the loop assumes the group has
            // at least six items in this order: continuous, day, hour, minute, second,
            // millisecond.
            string[] scale = { "continuous", "day", "hour", "minute", "second", "millisecond" };
            for (int i = 0; i < scale.Length; i++)
                rG_TypeScale.Properties.Items[i].Description = Static.getString("chart.scale." + scale[i]);
            lbl_PatternGroup.Text = Static.getString("chart.pattern.group");
            lbl_PatternAxisX.Text = Static.getString("chart.pattern.axisx");
            Static.tSB_MinMaxConsole.Text = Static.getString("console.title");
            // Each dialog kept in Static translates its own controls. All of them have to exist
            // before this constructor runs, since the calls go straight to them.
            Static.archive.TranslateComponents();
            Static.auditFilter.TranslateComponents();
            Static.auditSelection.TranslateComponents();
            Static.graphSet.TranslateComponents();
            Static.onLineDir.TranslateComponents();
            Static.opt.TranslateComponents();
            Static.zeroSelection.TranslateComponents();
            Static.onLine.TranslateComponents();
            Static.ts.TranslateComponents();
            Static.multiSelection.TranslateComponents();
        }

        /// <summary>
        /// Shows a single page of the main tabs, as the alarm and audit views need; PreparaTab
        /// does the same for the grid and graph pages of a report.
        /// </summary>
        private void ShowOnlyTab(DevExpress.XtraTab.XtraTabPage page)
        {
            // Shown first: Mono paints a tab control left without pages at once when the focus was on a removed page.
            if (!tabControl_GridGraph.TabPages.Contains(page)) tabControl_GridGraph.TabPages.Add(page);
            // A page that is added again goes to the end of the tab strip, so its index depends on
            // which pages were present before.
            tabControl_GridGraph.SelectedTabPage = page;
            // Only the four report pages are ever removed; any other page of the tab control stays
            // where it is.
            foreach (DevExpress.XtraTab.XtraTabPage p in new[] { tabPage_Grid, tabPage_Graph, tabPage_Alarm, tabPage_AuditTrail })
                if (p != page) tabControl_GridGraph.TabPages.Remove(p);
        }

        private void CancellaCartellaInAppData()
        {
            // Recursive delete. Any error, such as a file still held open, is swallowed so that
            // closing goes on.
            try { System.IO.Directory.Delete(Static.temporaryFolderName, true); } catch { }
        }
        #endregion

        #region Ribbon
        /// <summary>
        /// Ribbon "Open › PC": a report (a part of a split file goes to OpenMultiple) or a
        /// single audit trail file from the archive.
        /// </summary>
        private async Task OpenFromPC()
        {
            // The dialog starts in the backup datalog folder, and the filter accepts the four
            // report extensions.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Static.opt_bck_DatalogPath;
            ofd.Filter = "Report (*.csv;*.cry;*.adt;*.ady)|*.csv;*.cry;*.adt;*.ady";
            if (ofd.ShowDialog() != DialogResult.OK) return;
            string name = System.IO.Path.GetFileName(ofd.FileName);
            // A file opened from disk carries no archive alias.
            Static.online_iFileAlia = "";
            // The checks run in this order: audit file names first, then any name with a bracketed
            // number such as "rep[3].csv", which is treated as a part of a split file, and
            // otherwise a single report.
            if (Static.isFileAudit("", name))
            {
                Static.log.apriAuditTrail(ofd.FileName);
                ShowOnlyTab(tabPage_AuditTrail);
            }
            else if (Regex.IsMatch(name, @"\[\d+\]"))
            {
                // The folder of the chosen part and its name go to OpenMultiple, which collects
                // the sibling parts itself. The size argument is not used on this path.
                await OpenMultiple(Static.MULTIPLE_ON_PC, System.IO.Path.GetDirectoryName(ofd.FileName), name, "");
            }
            else
            {
                // Single report: Log parses the file, the grid and graph pages are prepared, and
                // the header shows the managed report's name.
                Static.log.apri(ofd.FileName);
                Static.log.PreparaTab();
                Static.lbl_Header.Text = Static.NameReportManaged;
            }
        }

        /// <summary>
        /// Each ribbon handler awaits the task-based method it forwards to, so the window keeps
        /// responding while downloads and parsing run.
        /// </summary>
        private async void bbi_OpenPC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenFromPC();
        }

        /// <summary>
        /// Ribbon "Open › Device": pick the device, browse its folders, download the chosen file
        /// into the temporary folder and open it by kind. Split files go to OpenMultiple,
        /// which reads its parts from the device itself.
        /// </summary>
        private async Task OpenFromDevice()
        {
            // Two dialogs run in turn, first the device and then a file on it. Cancelling either
            // one, or leaving no device chosen, ends here without loading anything.
            if (Static.onLine.ShowDialog() != DialogResult.OK || Static.targetOnLineSelected == null)
                return;
            if (Static.onLineDir.ShowDialog() != DialogResult.OK)
                return;

            // "path;name;status;size" (e.g. "/data/archive/PROG01/;rep.csv;1;781"), or
            // "data/history/;alarm_log.his" for the alarm history.
            string[] info = Static.infoFileOnLineSelected.Split(';');
            string path = info[0];
            string name = info[1];
            // An entry with only two fields, such as the alarm history, counts as status 1, an
            // ordinary file.
            int status = info.Length > 2 ? int.Parse(info[2]) : 1;
            // Status 2 or 3 marks a split file. Only in that case is the fourth field, the total
            // size, read.
            if (status == 2 || status == 3)
            {
                await OpenMultiple(Static.MULTIPLE_ON_TG, path, name, info[3]);
                return;
            }

            // Only the exact name "alarm_log.his" is treated as the alarm history; the comparison
            // is case sensitive.
            bool alarm = name == "alarm_log.his";
            bool audit = Static.isFileAudit("", name);
            string local = System.IO.Path.Combine(Static.temporaryFolderName, name);
            Target t = Static.targetOnLineSelected;
            // The splash text follows the same three-way choice as the opening step below.
            Static.StartSplashModern(Static.getString(alarm ? "msgsplash.openalarmhis" : audit ? "msgsplash.openaudit" : "msgsplash.opendatalog"), this);
            // The remote path is path + name, for example "/data/archive/PROG01/" + "rep.csv". The
            // file is fetched from the device's address with its stored user and password into the
            // session folder under the same name.
            await new Ftp("ftp://" + t.nodoRete.nr_ip, t.user, t.pasw).download(path + name, local);
            Static.CloseSplashModern();

            if (alarm)
            {
                ApriStoricoAllarmi(local);
            }
            else if (audit)
            {
                Static.log.apriAuditTrail(local);
                ShowOnlyTab(tabPage_AuditTrail);
            }
            else
            {
                Static.log.apri(local);
                Static.log.PreparaTab();
                Static.lbl_Header.Text = Static.NameReportManaged;
            }
        }

        private async void bbi_OpenDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenFromDevice();
        }

        private async void bbi_AuditPC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenAudit(Static.AUDIT_ON_PC);
        }

        private async void bbi_AuditDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenAudit(Static.AUDIT_ON_TG);
        }

        private async void bbi_AlarmPC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The alarm handlers reuse the AUDIT_ON_PC and AUDIT_ON_TG codes, and OpenAlarm
            // compares against those two only.
            await OpenAlarm(Static.AUDIT_ON_PC);
        }

        private async void bbi_AlarmDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenAlarm(Static.AUDIT_ON_TG);
        }

        private async void bbi_ZeroPC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenZero(Static.ZERO_ON_PC);
        }

        private async void bbi_ZeroDevice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await OpenZero(Static.ZERO_ON_TG);
        }

        private void bbi_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export is called without a file, so the user chooses the destination.
            Export();
        }

        private async void bbi_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Print();
        }

        private async void bbi_PrintSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await PrintSetup();
        }

        private void tSB_Marker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbilitaDisabilitaMarker();
        }

        private void tSB_Logarithmic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ScalaLogaritmicaDecimale();
        }

        private void tSB_Cursor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Static.cursorEnabled keeps the state, and the chart's crosshair is switched to match
            // it through getDefaultBoolean.
            Static.cursorEnabled = tSB_Cursor.Checked;
            Static.chartC_LogginEvents.CrosshairEnabled = Static.getDefaultBoolean(Static.cursorEnabled);
        }

        private void tSB_GraphSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImpostazioneGrafico();
        }

        private void tsb_Option_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CallOptions();
        }

        private void tSB_Backup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button's checked state after the click decides whether the scheduled backup
            // starts or stops.
            backupTiming.startStopBackup(tSB_Backup.Checked);
        }

        private void bbi_Network_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Outside Options the chosen row has nowhere to go: OK fills a throw-away Target.
            Static.rete.Refresh();
            Static.ts.Connect(new Target());
            Static.ts.ReloadOnLineTargetsOnGrid();
            // The target grid is reloaded after Refresh, so the dialog lists the targets of the
            // scan that has just run.
            Static.ts.ShowDialog();
        }

        private void bbi_About_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutShow();
        }
        #endregion

        #region PrintAudit
        private async Task PrintAudit()
        {
            // The splash opened here is left open; the report viewer closes it.
            Static.StartSplashModern(Static.getString("msgsplash.genreport"), this);
            if (_reporManagerLink == null)
            {
                _reporManagerLink = new ReportManagerLink();
            }
            // Columns are sized to their content before the grid is handed to the report.
            Static.gridViewAuditsT.BestFitColumns();
            List<string> header = new List<string>();
            try
            {
                // A title line is added only when the title option is on and the title is not
                // blank. It ends with CRLF, so the header text starts on the next line.
                if (Static.opt_print_TitleOn_A && Static.opt_print_Title_A.Trim() != "")
                {
                    header.Add(Static.opt_print_Title_A.Trim()+"\r\n");
                }
                // The header template goes through refreshHeaderFooter_A. An exception from either
                // step is swallowed, which leaves whatever lines were already added, for example
                // only the title.
                header.Add(Static.refreshHeaderFooter_A(Static.opt_print_Header_A));
            }
            catch
            {

            }
            List<string> footer = new List<string>();
            try
            {
                // Footer, same pattern: on an exception the footer list stays empty and the report
                // is still built.
                footer.Add(Static.refreshHeaderFooter_A(Static.opt_print_Footer_A));
            }
            catch
            {

            }
            AuditTrailReportParameters parameters = new AuditTrailReportParameters(header, footer, ref Static.gridControlAuditsT, true);
            await _reporManagerLink.createAuditTrailDocument(parameters);
        }
        #endregion

        #region PrintAlarm
        private async Task PrintAlarm()
        {
            Static.StartSplashModern(Static.getString("msgsplash.genreport"), this);
            if (_reporManagerLink == null)
            {
                _reporManagerLink = new ReportManagerLink();
            }
            // Same steps as PrintAudit, but with the alarm history grid and the _H title, header
            // and footer options.
            Static.gridViewAlarmssT.BestFitColumns();
            List<string> header = new List<string>();
            try
            {
                if (Static.opt_print_TitleOn_H && Static.opt_print_Title_H.Trim() != "")
                {
                    header.Add(Static.opt_print_Title_H.Trim()+"\r\n");
                }
                header.Add(Static.refreshHeaderFooter_H(Static.opt_print_Header_H));
            }
            catch
            {

            }
            List<string> footer = new List<string>();
            try
            {
                footer.Add(Static.refreshHeaderFooter_H(Static.opt_print_Footer_H));
            }
            catch
            {

            }
            AlarmsReportParameters parameters = new AlarmsReportParameters(header, footer, ref Static.gridControlAlarmsSt, true);
            await _reporManagerLink.createAlarmHistoryDocument(parameters);
        }
        #endregion

        #region PrintSetup
        private async Task PrintSetup()
        {
            // Only OK in the print dialog goes on to print, and the print then runs exactly as
            // from the ribbon Print button.
            if (_printDialog.ShowDialog() == DialogResult.OK)
            {
                await Print();
            }
        }
        #endregion

        #region Print
        /// <summary>
        /// Ribbon "Print": the report of the visible tab. Checks run in getCurrentActiveTable's
        /// order: grid tabs (Graph page = chart report, else the log report), audit trail (only when
        /// getCurrentActiveTable allows it), alarm history. The viewer closes the wait form.
        /// </summary>
        private async Task Print()
        {
            // A present Grid page means a report is loaded. This check comes first because
            // ShowOnlyTab leaves the audit or alarm page alone, while a report keeps both the grid
            // and graph pages.
            if (tabControl_GridGraph.TabPages.Contains(tabPage_Grid))
            {
                Static.StartSplashModern(Static.getString("msgsplash.genreport"), this);
                if (_reporManagerLink == null)
                {
                    _reporManagerLink = new ReportManagerLink();
                }
                // Index 1 is the second page, which is the Graph page while grid and graph are
                // both shown. Any other selection prints the log grid of getCurrentActiveTable.
                if (tabControl_GridGraph.SelectedTabPageIndex == 1)
                {
                    await _reporManagerLink.createChartDocument(ReportParametersBuilder.CreateChartReportParameters());
                }
                else
                {
                    await _reporManagerLink.createLogDocument(ReportParametersBuilder.CreateLogReportParameters(getCurrentActiveTable()));
                }
            }
            else if (tabControl_GridGraph.TabPages.Contains(tabPage_AuditTrail))
            {
                // When getCurrentActiveTable returns null, nothing is printed and no splash is
                // opened.
                if (getCurrentActiveTable() != null)
                {
                    await PrintAudit();
                }
            }
            else if (tabControl_GridGraph.TabPages.Contains(tabPage_Alarm))
            {
                await PrintAlarm();
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Ribbon "Export": the CSV of the visible tab (audit trail only when getCurrentActiveTable
        /// allows it), written in ISO-8859-1 like the files the program reads, to file or, when
        /// null, to the file the user picks. The generators leave the CSV empty for a file without
        /// a device MAC or with titles, groups and units of different lengths.
        /// </summary>
        public void Export(string file = null)
        {
            // The same page order as Print decides which generator fills Static.listCsvToSave.
            if (tabControl_GridGraph.TabPages.Contains(tabPage_Grid))
            {
                Static.log.generateCsv();
            }
            else if (tabControl_GridGraph.TabPages.Contains(tabPage_AuditTrail))
            {
                if (getCurrentActiveTable() == null)
                    return;
                Static.log.generateAuditCsv();
            }
            else if (tabControl_GridGraph.TabPages.Contains(tabPage_Alarm))
            {
                Static.log.generateAlarmsCsv();
            }
            // An empty list, for instance from a generator that refused the file, ends with a
            // message and no file is written.
            if (Static.listCsvToSave.Count == 0)
            {
                MessageBox.Show(Static.getString("msgbox.noexport"), Static.getString("msgbox.attention"));
                return;
            }
            if (file == null)
            {
                // The dialog is disposed after use, and Cancel returns without writing anything.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "CSV (*.csv)|*.csv";
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return;
                    file = dialog.FileName;
                }
            }
            // An existing file is overwritten, one CSV line per list entry.
            System.IO.File.WriteAllLines(file, Static.listCsvToSave, System.Text.Encoding.GetEncoding("iso-8859-1"));
        }
        #endregion

        // Zero sequence from the PC archive or a device (ribbon Zero › PC / Device).
        private async Task OpenZero(int where)
        {
            // From the PC an archive alias must be picked; from a device the device dialog must
            // close with OK.
            if (where == Static.ZERO_ON_PC)
            {
                if (Static.archive.ShowDialog() != DialogResult.OK || Static.targetArchiveSelected == "")
                    return;
            }
            else if (Static.onLine.ShowDialog() != DialogResult.OK)
                return;

            DialogResult dr;
            do
            {
                // Listing and selection repeat in a loop. After the selection dialog closes, a set
                // Static.RefreshZeroDir lists the files again and shows the dialog anew, and dr
                // keeps the result of the last dialog. The second argument is the inverse of the
                // dialog's disk check box state.
                Static.zero.OttieniElencoZero(where, !Static.cB_ZeroSelectionDisk_CheckState);
                // An empty listing ends the whole open with a message, even on a later pass
                // through the loop.
                if (Static.listFilesZero.Count == 0)
                {
                    MessageBox.Show(Static.getString("msgbox.nofile"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The selection dialog is bounded by the first and last times that the listing
                // found.
                Static.zeroSelection.SetBounds(Static.dtFirst, Static.dtLast);
                dr = Static.zeroSelection.ShowDialog();
            } while (Static.RefreshZeroDir);
            if (dr != DialogResult.OK)
                return;
            await CaricaZero(where);
        }

        // Once the window is chosen (Static.dtStart/dtEnd over Static.listFilesZero): its files as one log.
        public async Task CaricaZero(int where)
        {
            // The splash is closed before each message box and before the error report, so neither
            // appears behind it.
            Static.StartSplashModern(Static.getString("msgsplash.elabzero"), this);
            await Static.zero.OttieniElencoDaCaricare(where);
            if (Static.listFilesToLoad.Count == 0)
            {
                Static.CloseSplashModern();
                MessageBox.Show(Static.getString("msgbox.nofile"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The split-file flag is cleared before the log is emptied and rebuilt from the zero
            // files.
            Static.isSequenceMULTIPLE = false;
            Static.log.ClearAll();
            Static.log.elaboraSequenzaZero();
            Static.CloseSplashModern();
            // Errors are reported only after the splash has gone and before the tabs are prepared.
            Static.log.CheckAndManageError();
            Static.log.PreparaTab();
            Static.lbl_Header.Text = Static.NameReportManaged;
        }

        // Audit trail from the PC archive or a device (ribbon Audit trail › PC / Device): the range, then CaricaAudit.
        private async Task OpenAudit(int where)
        {
            if (where == Static.AUDIT_ON_PC)
            {
                if (Static.archive.ShowDialog() != DialogResult.OK || Static.targetArchiveSelected == "")
                    return;
            }
            else
            {
                if (Static.onLine.ShowDialog() != DialogResult.OK || Static.targetOnLineSelected == null)
                    return;
                // As OnLineFolder's refresh: the device first writes its latest rows to a file.
                Target t = Static.targetOnLineSelected;
                Ftp ftp = new Ftp("ftp://" + t.nodoRete.nr_ip, t.user, t.pasw);
                // The request is written with "READ", and AttendiRichiesta then waits for the
                // device to take the .ind file away. Its true or false result is not used here, so
                // the listing runs after the wait either way.
                Static.bck.RequestAuditTrail(ref ftp, "READ");
                AttendiRichiesta(ftp, "data/transfer/audit_trail.ind");
            }
            // A count of 0 from either source ends with a message.
            Static.audit.OttieniElencoAudit(where, true);
            if (Static.countFilesAudit == 0)
            {
                MessageBox.Show(Static.getString("msgbox.nofile"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The range dialog is bounded by the first and last times that the listing found.
            Static.auditSelection.SetBounds(Static.dtFirst, Static.dtLast);
            if (Static.auditSelection.ShowDialog() != DialogResult.OK)
                return;
            await CaricaAudit(where);
        }

        /// <summary>
        /// Once the range is chosen (Static.dtStart/dtEnd): the files of the window as one
        /// audit trail, its header fields (#ALIA#, #DAT1#, #DAT2#, #MAC_#), then only the Audit tab.
        /// </summary>
        public async Task CaricaAudit(int where)
        {
            // For the PC, the archive alias is stored in online_iFileAlia; the device path leaves
            // that value unchanged.
            if (where == Static.AUDIT_ON_PC)
                Static.online_iFileAlia = Static.targetArchiveSelected;
            Static.StartSplashModern(Static.getString("msgsplash.elabaudit"), this);
            await Static.audit.OttieniElencoDaCaricare(where);
            if (Static.listFilesToLoad.Count == 0)
            {
                Static.CloseSplashModern();
                MessageBox.Show(Static.getString("msgbox.nofile"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both the log and the audit filter are cleared before the new rows are built, so no
            // filter from a previous trail applies.
            Static.log.ClearAll();
            Static.auditFilter.Clear();
            Static.log.elaboraSequenzaAuditTrail();
            // The start and end of the range are stored with DateTime.ToString(), so they use the
            // current culture's format.
            Static.iFileDate = Static.dtStart.ToString();
            Static.iFileDat2 = Static.dtEnd.ToString();
            // The MAC is read after elaboraSequenzaAuditTrail has run.
            Static.iFileMac_ = Static.fileReadMacAddress;
            Static.CloseSplashModern();
            Static.log.CheckAndManageError();
            ShowOnlyTab(tabPage_AuditTrail);
        }

        // Alarm history from the PC archive (a .his in <DatalogPath>\<alias>\.AlarmHistory) or from a device.
        private async Task OpenAlarm(int where)
        {
            string file;
            if (where == Static.AUDIT_ON_PC)
            {
                if (Static.archive.ShowDialog() != DialogResult.OK || Static.targetArchiveSelected == "")
                    return;
                OpenFileDialog ofd = new OpenFileDialog();
                // The alias only sets the folder the dialog starts in; the user can still browse
                // to any .his file.
                ofd.InitialDirectory = System.IO.Path.Combine(Static.opt_bck_DatalogPath, Static.targetArchiveSelected, ".AlarmHistory");
                ofd.Filter = "Alarm history (*.his)|*.his";
                if (ofd.ShowDialog() != DialogResult.OK) return;
                file = ofd.FileName;
                // Cleared, as for a report opened from disk.
                Static.online_iFileAlia = "";
            }
            else
            {
                if (Static.onLine.ShowDialog() != DialogResult.OK || Static.targetOnLineSelected == null)
                    return;
                // As OnLineFolder's alarm button: the device rewrites the history, then it is downloaded.
                Target t = Static.targetOnLineSelected;
                Ftp ftp = new Ftp("ftp://" + t.nodoRete.nr_ip, t.user, t.pasw);
                Static.bck.RequestAlarmHistory(ref ftp);
                // Here the wait's result counts: if the device does not take the request within 2
                // s, the msgbox.ipwrong message is shown and nothing is downloaded.
                if (!AttendiRichiesta(ftp, "data/transfer/alarm_log.ind"))
                {
                    MessageBox.Show(Static.getString("msgbox.ipwrong"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The download is always saved as alarm_log.his in the session folder. That name
                // has 13 characters, fewer than 20, so ApriStoricoAllarmi falls back to the file's
                // write time.
                file = System.IO.Path.Combine(Static.temporaryFolderName, "alarm_log.his");
                Static.StartSplashModern(Static.getString("msgsplash.openalarmhis"), this);
                await ftp.download("data/history/alarm_log.his", file);
                Static.CloseSplashModern();
            }
            ApriStoricoAllarmi(file);
        }

        /// <summary>
        /// Once the file is on the PC. DateFileAlarm/TimeFileAlarm (the export's Name line) take
        /// the form Backup gives the copies, yyyy_MM_dd__HH_mm_ss_alarm_log.his: from the name, or for
        /// any other name (a device's download) from the file's time.
        /// </summary>
        public void ApriStoricoAllarmi(string file)
        {
            DateTime quando;
            string nome = System.IO.Path.GetFileName(file);
            // The first 20 characters are exactly yyyy_MM_dd__HH_mm_ss. The length check comes
            // first, so Substring cannot throw on short names.
            if (nome.Length < 20 || !DateTime.TryParseExact(nome.Substring(0, 20), "yyyy_MM_dd__HH_mm_ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out quando))
                quando = System.IO.File.GetLastWriteTime(file);
            // Whatever the source, the values are stored as yyyy_MM_dd and HH_mm_ss.
            Static.DateFileAlarm = quando.ToString("yyyy_MM_dd");
            Static.TimeFileAlarm = quando.ToString("HH_mm_ss");
            // The file is read only after these two fields are set.
            Static.log.apriAlarmHistory(file);
            ShowOnlyTab(tabPage_Alarm);
        }

        // Waits at most 2 s, as OnLineFolder does, for the device to take a request file away; true when it did.
        private static bool AttendiRichiesta(Ftp ftp, string richiesta)
        {
            // Polls existFile in a busy loop. Application.DoEvents keeps the window painting and
            // handling input during the wait, so other UI events can run in between.
            DateTime inizio = DateTime.Now;
            while (ftp.existFile(richiesta))
            {
                // The limit is checked only after each existFile call, so the real wait can exceed
                // 2 s by one FTP round trip.
                if (DateTime.Now.Subtract(inizio).TotalSeconds >= 2) return false;
                Application.DoEvents();
            }
            return true;
        }

        // File split in parts: device (path;name;size of OnLineFolder) or PC (path = the parts' folder, name = the chosen part, size unused).
        public async Task OpenMultiple(int where, string path, string name, string size)
        {
            string primo;

            // The split-file state in Static is reset and flagged before either branch fills it,
            // and the selected part starts at the first one.
            Static.infoMultipleFile.Clear();
            Static.infoMultipleFile.isMultipleFile = true;
            Static.multipleFileSelected = 0;
            if (where == Static.MULTIPLE_ON_TG)
            {
                // Key of OnLineFolder's Static.slistMultiple; the parts are read from "/" + pathTarget + "/" + part.
                Static.infoMultipleFile.nameHead = name;
                Static.infoMultipleFile.pathTarget = path.Trim('/');
                // The size comes from the device listing; long.Parse throws if it is not a number.
                Static.infoMultipleFile.dimTotFiles = long.Parse(size);
                // The shared list is sorted in place by part number, so "a[10].csv" comes after
                // "a[2].csv". Plain string order would put them the other way round.
                Static.slistMultiple[name].Sort((a, b) => NumeroParte(a).CompareTo(NumeroParte(b)));
                // Only the first part is downloaded here, for StimaParteMultipla.
                primo = System.IO.Path.Combine(Static.temporaryFolderName, Static.slistMultiple[name][0]);
                await new Ftp("ftp://" + Static.targetOnLineSelected.nodoRete.nr_ip, Static.targetOnLineSelected.user, Static.targetOnLineSelected.pasw).download("/" + Static.infoMultipleFile.pathTarget + "/" + Static.slistMultiple[name][0], primo);
            }
            else
            {
                // Backup keeps the parts in <date>\<text before '['>\: nameHead is that folder, pathTarget its parent.
                Static.online_iFileAlia = "";
                // For a chosen part "...\X\rep\rep[2].csv", path is "...\X\rep", nameHead is "rep"
                // and pathTarget is "...\X".
                Static.infoMultipleFile.nameHead = System.IO.Path.GetFileName(path);
                Static.infoMultipleFile.pathTarget = System.IO.Path.GetDirectoryName(path);
                List<string> parti = new List<string>();
                foreach (string f in System.IO.Directory.GetFiles(path))
                {
                    // Only file names starting with nameHead + "[" count as parts, and their sizes
                    // add up into dimTotFiles.
                    if (System.IO.Path.GetFileName(f).StartsWith(Static.infoMultipleFile.nameHead + "["))
                    {
                        parti.Add(System.IO.Path.GetFileName(f));
                        Static.infoMultipleFile.dimTotFiles += new System.IO.FileInfo(f).Length;
                    }
                }
                if (parti.Count == 0)
                {
                    MessageBox.Show(Static.getString("msgbox.nofile"), Static.getString("msgbox.attention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                parti.Sort((a, b) => NumeroParte(a).CompareTo(NumeroParte(b)));
                Static.slistMultiple[Static.infoMultipleFile.nameHead] = parti;
                // IndexOf returns -1 when the chosen name was not collected, and Math.Max turns
                // that into part 0.
                Static.multipleFileSelected = Math.Max(parti.IndexOf(name), 0);
                primo = System.IO.Path.Combine(path, parti[0]);
            }
            // For both sources, the estimate runs on the first part before the selection dialog
            // shows.
            StimaParteMultipla(primo);

            // Cancelling leaves infoMultipleFile and slistMultiple filled but loads nothing.
            if (Static.multiSelection.ShowDialog() != DialogResult.OK)
                return;

            Static.StartSplashModern(Static.getString("msgsplash.elabmultiple"), this);
            // After OK, the chosen parts are listed and fetched, the zero flag is cleared, and the
            // log is emptied and rebuilt. Errors are then reported and the tabs prepared, as for a
            // single report.
            await Static.log.OttieniElencoFileMultipliDaCaricare(where);
            Static.isSequenceZERO = false;
            Static.log.ClearAll();
            Static.log.elaboraSequenzaMultiple();
            Static.CloseSplashModern();
            Static.log.CheckAndManageError();
            Static.log.PreparaTab();
            Static.lbl_Header.Text = Static.NameReportManaged;
        }

        // Part number n of "<name>[n].ext"; 0 when it does not parse.
        private static int NumeroParte(string parte)
        {
            int n;
            // Example: "rep[3].csv" splits on '[' and ']' into "rep", "3" and ".csv", which gives
            // 3. For "rep[x].csv", TryParse fails and n stays 0.
            int.TryParse(parte.Split('[', ']')[1], out n);
            return n;
        }

        // Estimates of a split file from one part (plain text): series, sample rows, size. A part that could not be fetched leaves them 0.
        private void StimaParteMultipla(string file)
        {
            if (!System.IO.File.Exists(file))
                return;
            // The part is read as ISO-8859-1, the same encoding that Export writes.
            string[] righe = System.IO.File.ReadAllLines(file, System.Text.Encoding.GetEncoding("iso-8859-1"));
            int t = Array.FindIndex(righe, r => r.StartsWith("Sample;Date;Time"));
            if (t >= 0)
            {
                // The column header gives the series count. For example, "Sample;Date;Time;A;B;"
                // trims to five fields, and removing Sample, Date and Time leaves 2.
                Static.infoMultipleFile.numSeries = righe[t].TrimEnd(';').Split(';').Length - 3;
                // Data rows run until a line starting with "End of" or the event header
                // ";Date;Time;Event". Lines starting with "Sample " inside that range are not
                // counted as points.
                for (int i = t + 1; i < righe.Length && !righe[i].StartsWith("End of") && !righe[i].StartsWith(";Date;Time;Event"); i++)
                {
                    if (!righe[i].StartsWith("Sample "))
                        Static.infoMultipleFile.numPointsEachSerie++;
                }
            }
            // dimFile is the size of this single part, kept next to the total in dimTotFiles.
            Static.infoMultipleFile.dimFile = new System.IO.FileInfo(file).Length;
        }

        #region Configuration
        // Option call
        private void CallOptions()
        {
            // execOptToMod runs before the dialog opens. execModToOpt and the XML save run only
            // after OK, and only when isConfigurationModified finds a change; Cancel or an
            // unchanged dialog saves nothing.
            Static.execOptToMod();
            if (Static.opt.ShowDialog() == DialogResult.OK)
            {
                if (Static.isConfigurationModified())
                {
                    Static.execModToOpt();
                    mcfg.SaveXmlCfg();
                    // A language change asks for a restart. Answering Yes ends the process inside
                    // RestartRequired, so the lines after it run only after No.
                    if (Static.LaguageChanged)
                    {
                        Static.LaguageChanged = false;
                        RestartRequired();
                    }
                    // The ribbon and chart settings are applied again from the new options.
                    setImpostazioniDaOpzioni();
                }
            }
        }

        private void setImpostazioniDaOpzioni()
        {
            // The log/decimal button is updated only while the Graph page is selected. Otherwise
            // tabControl_GridGraph_Selected applies the option the next time that page is chosen.
            if(tabControl_GridGraph.SelectedTabPageIndex == 1)
            {
                if (Static.opt_chart_Abilitation_ButtonDecLog) tSB_Logarithmic.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else tSB_Logarithmic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            Static.SetOptionsGraph();
        }
        #endregion

        #region Graphics
        /// <summary>
        /// @brief Actual state of marker, disable or enable
        /// </summary>
        private void AbilitaDisabilitaMarker()
        {
            // The marker flag follows the button's checked state, and Log then redraws the
            // markers.
            Static.isGraphMarker = tSB_Marker.Checked;
            Static.log.setMarkersOnGraph();
        }

        /// <summary>
        /// @brief Actual state of logarithmic or decimal, switch it.
        /// </summary>
        private void ScalaLogaritmicaDecimale()
        {

            if (Static.isGraphLogarithmic)
            {
                Image img = ReportUtility.Properties.Resources.ico_18_scaleDec;
            }
            else
            {
                Image img = ReportUtility.Properties.Resources.ico_19_scaleLog;
            }
            // The flag flips, and addSeries then rebuilds the series for Static.typeGraphics.
            Static.isGraphLogarithmic = !Static.isGraphLogarithmic;
            Static.log.addSeries(Static.typeGraphics);
        }

        /// <summary>
        /// @brief Setting of the graph, signal's color, group's scale, max and min value axis.
        /// </summary>
        private void ImpostazioneGrafico()
        {
            // The dialog opens only when the chart has device series.
            if (Static.listSeriesDev.Count > 0)
            {
                if (Static.graphSet.ShowDialog() == DialogResult.OK)
                {
                    // Two copies of the group limits are kept. listaGruppoMinMax is the working
                    // copy: OK copies it into listMinMaxGroup, fixes group visibility and redraws,
                    // while Cancel copies listMinMaxGroup back so the edits are dropped.
                    Static.listMinMaxGroup.Clear();
                    Static.GroupVisualityFixed = true;
                    foreach (KeyValuePair<int, Static.MinMax> par in Static.listaGruppoMinMax)
                    {
                        Static.listMinMaxGroup.Add(par.Key, par.Value);
                    }
                    Static.log.updateDatalog();
                }
                else
                {
                    Static.listaGruppoMinMax.Clear();
                    foreach (KeyValuePair<int, Static.MinMax> par in Static.listMinMaxGroup)
                    {
                        Static.listaGruppoMinMax.Add(par.Key, par.Value);
                    }
                }
            }
        }
        #endregion

        #region About
        private void AboutShow()
        {
            // Modal dialog whose text is the translated version label followed by Static.Version.
            AboutForm fr = new AboutForm(Static.getString("msgbox.version") + " " + Static.Version);
            fr.ShowDialog();
        }
        #endregion

        #region View Table

        private void tSB_MinMaxConsole_Click(object sender, EventArgs e)
        {
            // The flag follows the panel, which CheckAndManageError may have opened.
            Static.ConsoleMinimized = Static.splitC_General.Collapsed;
            // manageCollaption works on the flag just synced from the panel, and the panel is then
            // set from whatever value the flag has afterwards.
            Static.manageCollaption();
            Static.splitC_General.Collapsed = Static.ConsoleMinimized;
        }
        #endregion

        #region tabControl_GridGraph_Selected
        private void tabControl_GridGraph_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
            // Page index 1 shows the chart buttons, including the log/decimal button only when the
            // option allows it. Any other page hides every chart button.
            if (e.PageIndex == 1) //se è la sezione grafici
            {
                tsM_Graphics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tSB_Cursor.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                tSB_Marker.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                if(Static.opt_chart_Abilitation_ButtonDecLog)
                    tSB_Logarithmic.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    tSB_Logarithmic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                tSB_GraphSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                Image img = ReportUtility.Properties.Resources.ico_20_printchart;

                tsM_Graphics.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                tsM_Graphics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tSB_Cursor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tSB_Marker.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tSB_Logarithmic.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tSB_GraphSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                tsM_Graphics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                Image img = ReportUtility.Properties.Resources.ico_08_print;
            }
        }
        #endregion

        #region Backup Timers
        private void timerListCreation_Tick(object sender, EventArgs e)
        {
            // Each tick forwards to backupTiming; the backup tick is awaited inside an async
            // handler.
            backupTiming.periodicTaskListCreation();
        }
        private async void timerListBackup_Tick(object sender, EventArgs e)
        {
            await backupTiming.periodicTaskListBackup();
        }
        private void timerRefreshNet_Tick(object sender, EventArgs e)
        {
            backupTiming.periodicTaskRefreshNet();
        }
        #endregion

        #region timerStarting
        private void timerStarting_Tick(object sender, EventArgs e)
        {
            // Polled until StartingExecuted is set. The flag is then cleared, the backup is
            // started with the button shown checked if the auto-start option is on, and this timer
            // switches itself off so the step runs once.
            if (Static.StartingExecuted)
            {
                Static.StartingExecuted = false;
                if (Static.opt_bck_AutoStart)
                {
                    tSB_Backup.Checked = true;
                    backupTiming.startStopBackup(tSB_Backup.Checked, false);
                }
                timerStarting.Enabled = false;
            }
        }
        #endregion

        #region Close
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With a backup running, an ordinary close asks first, and No cancels the close. Yes,
            // or a close started by a restart, raises the shutdown event and then blocks the UI
            // thread for 3 s before closing goes on.
            if (Static.timingBackupActive)
            {
                if (!_restartRequired)
                {
                    DialogResult dialogResult = MessageBox.Show(Static.getString("msgbox.backupactive"), Static.getString("msgbox.attention"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else if (dialogResult == DialogResult.Yes)
                    {
                        formClosingwithBackupActiveEvent(this, EventArgs.Empty);
                        Task.Delay(3000).Wait();
                    }
                }
                else
                {
                    formClosingwithBackupActiveEvent(this, EventArgs.Empty);
                    Task.Delay(3000).Wait();
                }
            }

            Console.WriteLine("Form Closing");
            //evaluation if configuration parameters have been modified
            if ( Static.isXmlOptDevicesConfigurationModified())
            {
                // Changed device configuration is saved on close: after an OK/Cancel question when
                // this option is on, and without asking otherwise.
                if (Static.opt_gen_ConfirmXmlAutoSave) {
                    DialogResult res = MessageBox.Show(Static.getString("msgbox.xmlsave"), Static.getString("msgbox.netauto"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (res == DialogResult.OK)
                        {
                            mcfg.SaveXmlCfg();
                        }
                }
                else
                {
                    mcfg.SaveXmlCfg();
                }
                Console.WriteLine("XML Saving");
            }
            
            // Whatever the answers above, the splash is closed and the session folder deleted
            // last.
            Static.CloseSplashModern();
            CancellaCartellaInAppData();
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            Static.FormGeneralBounds = this.Bounds;
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            Static.FormGeneralBounds = this.Bounds;
        }

        #region Restart
        private void RestartRequired()
        {

            // The three translated lines form one message. Yes sets the flag, closes the window so
            // that FormClosing runs, writes the restart file, restarts and ends the process; No
            // changes nothing.
            if (MessageBox.Show(Static.getString("msgbox.lang1") + "\n" + Static.getString("msgbox.lang2") + "\n" + Static.getString("msgbox.lang3"), Static.getString("msgbox.restart"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                _restartRequired = true;
                Close();
                AppUtils.createRestartFile();
                Application.Restart();
                Environment.Exit(0);
            }
        }
        #endregion
        #endregion

        #region Actions to do in common with tabs

        public System.Drawing.Point GetPositionInForm(Control ctrl)
        {
            // Adds each ancestor's Location until a Form is reached, giving a point relative to
            // the form's client area. For example, a control at (5,10) in a panel at (100,200) on
            // the form gives (105,210).
            System.Drawing.Point pt = ctrl.Location;
            Control parent = ctrl.Parent;
            while (!(parent is Form))
            {
                pt.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }
            return pt;
        }

        private void SortExecution(int columnIndex)
        {
            // At most two sort keys are kept.
            int maxCount = 2;
            string columnName = Static.dataSetAudit.Tables[0].Columns[columnIndex].ColumnName;
            DataView dv = Static.dataSetAudit.Tables[0].DefaultView;
            // Brackets are stripped so that entries compare with the bare column name; for
            // example, "[User] DESC" becomes "User DESC".
            string currentSortBy = dv.Sort.Trim();
            currentSortBy = currentSortBy.Replace("[", "");
            currentSortBy = currentSortBy.Replace("]", "");

            // Console lines trace the sort before and after the change.
            Console.Out.WriteLine("======================================");
            Console.Out.WriteLine("ORDER: " + currentSortBy);

            List<string> splitResult = new List<string>();
            Console.Out.WriteLine("--------------------------------------");

            // Empty entries are skipped, and any entry beyond the first two is dropped.
            string[] splitted = currentSortBy.Split(',');
            string elementSorted = "";
            if (currentSortBy != "")
            {
                for (int i = 0; i < splitted.Length; i++)
                {
                    elementSorted = splitted[i].Trim();
                    if (elementSorted != "")
                    {
                        if (splitResult.Count < maxCount) splitResult.Add(elementSorted);
                    }
                }
            }

            //modify the order dependes if you press ordering over element sorted
            bool columnModified = false;
            // Click rules, starting from the sort "Date ASC,User DESC". Clicking Date, which is
            // first, gives "Date DESC,User DESC", and clicking it again drops it, leaving "User
            // DESC". Clicking User instead moves it to the front unchanged, giving "User DESC,Date
            // ASC".
            for (int i = 0; i < splitResult.Count; i++)
            {
                elementSorted = splitResult[i];
                if (elementSorted.StartsWith(columnName))
                {
                    columnModified = true;
                    if (i == 0)
                    {
                        if (elementSorted.Contains("DESC"))//[Skin] DESC
                        {
                            splitResult.Remove(elementSorted);
                            break;
                        }
                        else
                        {
                            if (elementSorted.Contains("ASC"))//[Skin] ASC
                            {
                                elementSorted = columnName + " DESC";
                                splitResult[i] = elementSorted; //[Skin] DESC
                                break;
                            }
                            else //[Skin]
                            {
                                elementSorted = columnName + " DESC";
                                splitResult[i] = elementSorted; //[Skin] DESC
                                break;
                            }
                        }
                    }
                    else
                    {
                        splitResult.Remove(elementSorted);
                        splitResult.Insert(0, elementSorted);
                        break;
                    }

                }

            }
            // A column not yet sorted goes to the front as ascending, and the oldest second key
            // falls off. From "Date ASC,User DESC", clicking Note gives "Note ASC,Date ASC".
            if (columnModified == false)
            {
                splitResult.Insert(0, columnName + " ASC");
                if (splitResult.Count > maxCount) splitResult.RemoveAt(splitResult.Count - 1);
            }

            #region Update Ordered Column List
            //Update Ordered Column List
            orderColumnSorted.Clear();
            // orderColumnSorted is rebuilt to match: the first key gets the suffix 1 and the
            // second the suffix 2. "User DESC,Date ASC" thus gives User→DESC1 and Date→ASC2, and
            // an entry with no direction counts as ASC.
            string columnSortOrdered = "";
            for (int i = 0; i < splitResult.Count; i++)
            {
                elementSorted = splitResult[i];
                columnSortOrdered += elementSorted;
                if (i < splitResult.Count - 1) columnSortOrdered += ",";
                string[] splitted2 = elementSorted.Split(' ');
                string columnSorted = splitted2[0].Trim();
                string typeOfOrder = "ASC";
                if (splitted2.Length == 2) typeOfOrder = splitted2[1].Trim();
                if (orderColumnSorted.Count == 0) typeOfOrder = typeOfOrder + "1";
                else typeOfOrder = typeOfOrder + "2";
                orderColumnSorted.Add(columnSorted, typeOfOrder);
                Console.Out.WriteLine("--------------------------------------");
                Console.Out.WriteLine("orderColumnSorted[" + columnSorted + "]=" + typeOfOrder);
            }
            #endregion

            // Setting the view's Sort re-sorts the grid that follows it; an empty string removes
            // sorting.
            dv.Sort = columnSortOrdered;

            #region Write log

            Console.Out.WriteLine("--------------------------------------");
            Console.Out.WriteLine("ORDER: " + columnSortOrdered);
            Console.Out.WriteLine("======================================");

            #endregion
        }
        #endregion

        #region Audit grid headers
        /// <summary>
        /// Left click on an audit header sorts by that column; right click on a column AuditFilter
        /// has a section for opens the filter there, under the pointer, and applies it. Both act on
        /// the table's DefaultView, which the grid follows (Log.PopulateGridAudits).
        /// </summary>
        private void gridViewAuditsT_ColumnHeaderClick(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderClickEventArgs e)
        {
            // Index of the clicked column in the audit table, found by matching the grid column's
            // FieldName.
            int colonna = Static.dataSetAudit.Tables[0].Columns.IndexOf(e.Column.FieldName);
            if (e.Button == MouseButtons.Left)
            {
                SortExecution(colonna);
            }
            else if (e.Button == MouseButtons.Right && FiltroColonna(colonna) != null)
            {
                // The filter opens at the click point: the grid's position in the form plus the
                // click location, converted to screen coordinates.
                Point p = GetPositionInForm(Static.gridControlAuditsT);
                p.Offset(e.Location);
                Static.auditFilter.StartPosition = FormStartPosition.Manual;
                Static.auditFilter.Location = PointToScreen(p);
                Static.auditFilter.Index = colonna;
                Static.auditFilter.ShowDialog();
                // The row filter is taken from the dialog whichever button closed it.
                Static.dataSetAudit.Tables[0].DefaultView.RowFilter = Static.auditFilter.Filter;
            }
        }

        /// <summary>
        /// An audit header as the grid draws it, with Order[Filter]&lt;ASC1|DESC1|ASC2|DESC2|None&gt;
        /// at its right, from orderColumnSorted and the column's AuditFilter section.
        /// </summary>
        private void gridViewAuditsT_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            string ordine = null;
            // Sort icons appear only while the view has a sort; otherwise ordine stays null.
            if (Static.dataSetAudit.Tables[0].DefaultView.Sort != "")
                orderColumnSorted.TryGetValue(e.Column.FieldName, out ordine);
            // A column with no filter section gives null and counts as unfiltered.
            bool filtro = FiltroColonna(Static.dataSetAudit.Tables[0].Columns.IndexOf(e.Column.FieldName)) == true;
            e.DefaultDraw();
            // Resource name, by case: sorted ASC1 and unfiltered gives "OrderASC1"; filtered and
            // unsorted gives "OrderFilter"; both gives a name such as "OrderFilterDESC2"; neither
            // gives "OrderNone". The 16x16 image sits 18 px in from the right edge and is centred
            // vertically, so a 24 px header places it 4 px below its top.
            e.Graphics.DrawImage((Image)Properties.Resources.ResourceManager.GetObject("Order" + (filtro ? "Filter" : "") + (ordine ?? (filtro ? "" : "None"))),
                e.Bounds.Right - 18, e.Bounds.Top + (e.Bounds.Height - 16) / 2, 16, 16);
            // Handled keeps the grid from drawing the header a second time over the icon.
            e.Handled = true;
        }

        // Whether Static.auditFilter filters that audit column; null when it has no section for it.
        private bool? FiltroColonna(int colonna)
        {
            switch (colonna)
            {
                case Static.COL_DGV_ADT_DATET: return Static.auditFilter.IsDateTimeFiltered;
                case Static.COL_DGV_ADT_USERS: return Static.auditFilter.IsUserFiltered;
                case Static.COL_DGV_ADT_GROUP: return Static.auditFilter.IsGroupFiltered;
                case Static.COL_DGV_ADT_DESCR: return Static.auditFilter.IsDescrFiltered;
                case Static.COL_DGV_ADT_NOTE_: return Static.auditFilter.IsNoteFiltered;
            }
            return null;
        }
        #endregion

        #region Filter TextBox Events
        private void textBoxTrace_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBoxTrace_KeyDown(object sender, KeyEventArgs e)
        {
            string textTraceR = "";
            // Enter, with a first line of "FILTER <expression>", sets the rest of the line as the
            // filter of the audit binding source. An invalid expression throws and is ignored,
            // which keeps the previous filter. Replace removes every "FILTER " in the line, not
            // only the first.
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxTrace.Lines.Length > 0 && textBoxTrace.Lines[0].StartsWith("FILTER "))
                {
                    textTraceR = textBoxTrace.Lines[0].Replace("FILTER ", "");
                    try
                    {
                        bindingSourceAdt.Filter = textTraceR;
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion

        #region CustomDrawCrosshair LogginEvent
        private void chartCLogginEvents_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            string argument = "";
            // Runs before the loop reads lbl_Argument.Visible.
            Static.setVisibilityArgumentTitle();
            for (int i = 0; i < e.CrosshairLegendElements.Count; i++)
            {
                //se il lable deve essere visibile
                if ((lbl_Argument.Visible) && (e.CrosshairLegendElements[i].SeriesPoint != null))
                {
                    // Tenths of a second are kept.
                    argument = e.CrosshairLegendElements[i].SeriesPoint.DateTimeArgument.ToString("yyyy/MM/dd HH:mm:ss.f");
                    // Only tenths are kept, truncated: a point at 09:15:30.47 gives a time part of
                    // 09:15:30.4. The value is stored in argument_on_title, and MouseMove displays
                    // it.
                    if (Static.argument_on_title != argument)
                    {
                        Static.argument_on_title = argument;
                    }
                }

                // Status codes 0 to 4 become Stop, End, Start, Hold and Skip. Recording codes 0 to
                // 2 become End_Rec, Start_Rec and Hold_Rec. Power 0 and 1 become false and true,
                // and any other Power value is blanked. Other non-empty Status or Recording
                // values, and a "2" on any other series, are looked up through getSingularity.
                if (e.CrosshairLegendElements[i].Series.Name == "Status")
                {
                    if (e.CrosshairLegendElements[i].Text == "0")
                    {
                        e.CrosshairLegendElements[i].Text = "Stop";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "1")
                    {
                        e.CrosshairLegendElements[i].Text = "End";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "2")
                    {
                        e.CrosshairLegendElements[i].Text = "Start";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "3")
                    {
                        e.CrosshairLegendElements[i].Text = "Hold";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "4")
                    {
                        e.CrosshairLegendElements[i].Text = "Skip";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "")
                    {
                        e.CrosshairLegendElements[i].Text = "";
                    }
                    else
                    {
                        // When no entry is stored for the point, getSingularity returns the
                        // numeric text unchanged.
                        e.CrosshairLegendElements[i].Text = getSingularity(e.CrosshairLegendElements[i].SeriesPoint.DateTimeArgument, e.CrosshairLegendElements[i].Series.Name, e.CrosshairLegendElements[i].Text);
                    }
                }
                else if (e.CrosshairLegendElements[i].Series.Name == "Recording")
                {
                    if (e.CrosshairLegendElements[i].Text == "0")
                    {
                        e.CrosshairLegendElements[i].Text = "End_Rec";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "1")
                    {
                        e.CrosshairLegendElements[i].Text = "Start_Rec";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "2")
                    {
                        e.CrosshairLegendElements[i].Text = "Hold_Rec";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "")
                    {
                        e.CrosshairLegendElements[i].Text = "";
                    }
                    else
                    {
                        e.CrosshairLegendElements[i].Text = getSingularity(e.CrosshairLegendElements[i].SeriesPoint.DateTimeArgument, e.CrosshairLegendElements[i].Series.Name, e.CrosshairLegendElements[i].Text);
                    }
                }
                else if (e.CrosshairLegendElements[i].Series.Name == "Power")
                {
                    if (e.CrosshairLegendElements[i].Text == "0")
                    {
                        e.CrosshairLegendElements[i].Text = "false";
                    }
                    else if (e.CrosshairLegendElements[i].Text == "1")
                    {
                        e.CrosshairLegendElements[i].Text = "true";
                    }
                    else
                    {
                        e.CrosshairLegendElements[i].Text = "";
                    }
                }
                else if (e.CrosshairLegendElements[i].Text == "2")
                {
                    e.CrosshairLegendElements[i].Text = getSingularity(e.CrosshairLegendElements[i].SeriesPoint.DateTimeArgument, e.CrosshairLegendElements[i].Series.Name, e.CrosshairLegendElements[i].Text);
                }
            }
        }

        private string getSingularity(DateTime dt,string title, string text)
        {
            string res = text;
            // The key is the point time as the file writes it, "dd/MM/yyyy HH.mm.ss" (plus ".f"
            // when there are tenths), a space, then the series name: the keys Log stores in
            // listSingularityPoints. When no entry exists, the original text is returned.
            string key = dt.ToString("dd/MM/yyyy HH.mm.ss.F", System.Globalization.CultureInfo.InvariantCulture) + " " + title;
            if (Static.listSingularityPoints.ContainsKey(key))
            {
                res = Static.listSingularityPoints[key];
            }
            return res;
        }
        #endregion

        #region LegendItemChecked in Graphic
        private void chartCLogginEvents_LegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {
            int poli = 0;
            bool checkedState = e.NewCheckState;
            Series ss = e.CheckedElement as Series;
            // Ghost series are named "Group n", so "Group 3" gives poli 3. Checking or unchecking
            // a ghost series sets every series of that group, located through listAxis by group
            // and chart index, and shows or hides the secondary Y axis with the same title.
            if (Static.listSeriesGhost.Contains(ss))
            {
                if (int.TryParse(ss.Name.Replace("Group ", ""), out poli))
                {
                    foreach (Static.SerieGroup s in Static.listAxis)
                    {
                        if (s.group == poli)
                        {
                            Static.chartC_LogginEvents.Series[s.index].CheckedInLegend = checkedState;
                        }
                    }
                    
                    foreach(SecondaryAxisY axis in Static.diagram.SecondaryAxesY)
                    {
                        if(axis.Title.Text == ss.Name)
                        {
                            axis.Visibility = Static.getDefaultBoolean(checkedState);
                            break;
                        }
                    }
                }
            }
            else if (Static.listSeriesStand.Contains(ss))
            {
                // listSeriesStand and listSeriesDev are parallel, so the same index gives the
                // series' group. Checking a standard series checks its group's ghost series again,
                // while unchecking one leaves the ghost as it is.
                poli = Static.listSeriesDev[Static.listSeriesStand.IndexOf(ss)].group;
                if (checkedState == true)
                {
                    foreach (Series serie in Static.chartC_LogginEvents.Series)
                    {
                        if (serie.Name == "Group " + poli.ToString())
                        {
                            serie.CheckedInLegend = checkedState;
                        }
                    }
                }
            }
            // Console trace only.
            Console.WriteLine("===== Clicked " + ss.Name + " ====================================================");
        }

        #endregion

        #region ChkBox Events
        private void chkB_Argument_Click(object sender, EventArgs e)
        {
            // Each check box writes its opt_chart_ field and applies the setting to the chart at
            // once.
            Static.opt_chart_Show_Argument_Title = chkB_Argument.Checked;
            Static.setVisibilityArgumentTitle();
        }

        private void chkB_AxisY_Name_Click(object sender, EventArgs e)
        {
            Static.opt_chart_Show_Name_AxisY = chkB_AxisY_Name.Checked;
            Static.setVisibilityNameAxisY();
        }

        private void chkB_AxisY_Click(object sender, EventArgs e)
        {
            Static.opt_chart_Show_AxisY = chkB_AxisY.Checked;
            Static.setVisibilityAxisY();
        }
        private void chkB_ZoomX_Click(object sender, EventArgs e)
        {
            Static.opt_chart_Abil_ZoomX = chkB_ZoomX.Checked;
            Static.setAbilZoomX();
        }
        private void chkB_ZoomY_Click(object sender, EventArgs e)
        {
            Static.opt_chart_Abil_ZoomY = chkB_ZoomY.Checked;
            Static.setAbilZoomY();
        }
        #endregion

        #region ComboBox Events
        private void cB_Where_Argument_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only "Legend" and "Label" change the crosshair mode and the stored option, but the
            // argument title visibility is refreshed for any item.
            switch (cB_Where_Argument.SelectedItem.ToString())
            {
                case "Legend":
                    Static.chartC_LogginEvents.CrosshairOptions.ContentShowMode = CrosshairContentShowMode.Legend;
                    Static.opt_chart_Where_Show_Argument = Static.OPT_ARG_ON_LEGEND;
                    break;
                case "Label":
                    Static.chartC_LogginEvents.CrosshairOptions.ContentShowMode = CrosshairContentShowMode.Label;
                    Static.opt_chart_Where_Show_Argument = Static.OPT_ARG_ON_CURSOR;
                    break;
            }
            Static.setVisibilityArgumentTitle();
        }

        private void rG_TypeScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 is continuous. Each other constant sets automatic scaling with the matching time
            // unit, and the value is stored in opt_chart_Scale_Mode whatever it is.
            int res = (int)rG_TypeScale.EditValue;
            switch (res)
            {
                case 0:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Continuous;
                    break;
                case Static.OPT_SCALE_MODE_DAY_:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Day;
                    break;
                case Static.OPT_SCALE_MODE_HOUR:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Hour;
                    break;
                case Static.OPT_SCALE_MODE_MIN_:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
                    break;
                case Static.OPT_SCALE_MODE_SEC_:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Second;
                    break;
                case Static.OPT_SCALE_MODE_MSEC:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
                    break;
            }
            Static.opt_chart_Scale_Mode = res;
        }
        #endregion

        #region Buttons Events
        private void butt_PatternGroup_Click(object sender, EventArgs e)
        {
            // The options dialog receives the requested pattern window through CallOption before
            // CallOptions opens it.
            Static.opt.CallOption = Static.OPT_WINDOWS_PATTERN_GROUP;
            CallOptions();
        }

        private void butt_PatternAxisX_Click(object sender, EventArgs e)
        {
            Static.opt.CallOption = Static.OPT_WINDOWS_PATTERN_AXISX;
            CallOptions();
        }
        #endregion

        #region DoubleClick over chart to visualize making invisible unwanted axes
        private void chartCLogginEvents_MouseMove(object sender, MouseEventArgs e)
        {
            // semaforo_mouseEvent keeps a second MouseMove from entering while one is still
            // running. pChart keeps the last pointer position, which DoubleClick uses.
            if (Static.semaforo_mouseEvent == false)
            {
                Static.semaforo_mouseEvent = true;
                Static.pChart.X = e.X;
                Static.pChart.Y = e.Y;
                Static.hi = Static.chartC_LogginEvents.CalcHitInfo(Static.pChart.X, Static.pChart.Y);
                // Inside the diagram, the label shows the argument that the crosshair handler
                // stored last; outside the diagram, the label is cleared.
                if (Static.hi.InDiagram == true)
                {
                    {
                        //se il nuovo titolo è diverso da quello precedente fai visualizza nuovo titolo
                        if (Static.lbl_Argument.Text != Static.argument_on_title) Static.lbl_Argument.Text = Static.argument_on_title;
                    }
                }
                else
                {
                    Static.lbl_Argument.Text = "";
                }
                Static.semaforo_mouseEvent = false;
            }
        }

        private void chartCLogginEvents_DoubleClick(object sender, EventArgs e)
        {
            // The double click carries no location, so the hit test uses pChart from the last
            // MouseMove.
            ChartHitInfo hitInfo = Static.chartC_LogginEvents.CalcHitInfo(Static.pChart.X, Static.pChart.Y);
            string title = "Group ";
            int poli = -1;
            int grp = -1;
            Color col = Color.Black;
            if (hitInfo.InSeries == true)
            {
                // Each series with the clicked name gives the secondary Y axis titled "Group n" of
                // its group the series' colour. For example, a red series of group 2 turns the
                // "Group 2" axis red.
                for (int i = 0; i < Static.listSeriesDev.Count; i++)
                {
                    if (Static.listSeriesDev[i].serie.Name == ((Series)hitInfo.Series).Name)
                    {
                        poli = Static.listSeriesDev[i].group;
                        title = "Group " + poli.ToString();
                        col = Static.listSeriesDev[i].Color;
                        foreach (SecondaryAxisY axis in Static.diagram.SecondaryAxesY)
                        {
                            if (axis.Title.Text == title)
                            {
                                axis.Color = col;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Away from any series, every "Group n" axis whose n is in listGroups gets back
                // its group colour from the parallel listColorGroups. Axes with other titles, or
                // with a group not in the list, keep their current colour.
                title = "";
                foreach (SecondaryAxisY axis in Static.diagram.SecondaryAxesY)
                {
                    if (axis.Title.Text.StartsWith("Group "))
                    {
                        int.TryParse(axis.Title.Text.Replace("Group ", ""), out grp);
                        if (Static.listGroups.Contains(grp))
                        {
                            col = Static.listColorGroups[Static.listGroups.IndexOf(grp)];
                            axis.Color = col;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
