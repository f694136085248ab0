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

        #region PrintAudit
        private async Task PrintAudit()
        {
            Static.StartSplashModern(Static.getString("msgsplash.genreport"), this);
            if (_reporManagerLink == null)
            {
                _reporManagerLink = new ReportManagerLink();
            }
            Static.gridViewAuditsT.BestFitColumns();
            List<string> header = new List<string>();
            try
            {
                // The title is added only when enabled and not blank. Errors while building the
                // header or footer are swallowed, so the report still prints with whatever lines
                // were built.
                if (Static.opt_print_TitleOn_A && Static.opt_print_Title_A.Trim() != "")
                {
                    header.Add(Static.opt_print_Title_A.Trim()+"\r\n");
                }
                header.Add(Static.refreshHeaderFooter_A(Static.opt_print_Header_A));
            }
            catch
            {

            }
            List<string> footer = new List<string>();
            try
            {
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
            Static.gridViewAlarmssT.BestFitColumns();
            List<string> header = new List<string>();
            try
            {
                // The title is added only when enabled and not blank. Errors while building the
                // header or footer are swallowed, so the report still prints with whatever lines
                // were built.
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
            if (_printDialog.ShowDialog() == DialogResult.OK)
            {
                await Print();
            }
        }
        #endregion

        #region Configuration
        // Option call
        private void CallOptions()
        {
            // Option values are copied into the dialog before it opens. They are copied back and
            // saved only on OK with a real change. A language change saves first, then offers a
            // restart.
            Static.execOptToMod();
            if (Static.opt.ShowDialog() == DialogResult.OK)
            {
                if (Static.isConfigurationModified())
                {
                    Static.execModToOpt();
                    mcfg.SaveXmlCfg();
                    if (Static.LaguageChanged)
                    {
                        Static.LaguageChanged = false;
                        RestartRequired();
                    }
                    setImpostazioniDaOpzioni();
                }
            }
        }

        private void setImpostazioniDaOpzioni()
        {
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
            // The flag is flipped before series are rebuilt, because addSeries reads the new scale
            // mode.
            Static.isGraphLogarithmic = !Static.isGraphLogarithmic;
            Static.log.addSeries(Static.typeGraphics);
        }

        /// <summary>
        /// @brief Setting of the graph, signal's color, group's scale, max and min value axis.
        /// </summary>
        private void ImpostazioneGrafico()
        {
            if (Static.listSeriesDev.Count > 0)
            {
                // On OK, the edited group ranges in listaGruppoMinMax become the committed
                // listMinMaxGroup. On Cancel, the edits are thrown away by restoring
                // listaGruppoMinMax from the committed copy.
                if (Static.graphSet.ShowDialog() == DialogResult.OK)
                {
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
            AboutForm fr = new AboutForm(Static.getString("msgbox.version") + " " + Static.Version);
            fr.ShowDialog();
        }
        #endregion

        #region View Table

        private void tSB_MinMaxConsole_Click(object sender, EventArgs e)
        {
            Static.manageCollaption();
        }
        #endregion

        #region tabControl_GridGraph_Selected
        private void tabControl_GridGraph_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {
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
            // Runs once after start-up finishes, then disables itself. With autostart enabled it
            // turns the backup button on and starts timed backups.
            if (Static.StartingExecuted)
            {
                Static.StartingExecuted = false;
                if (Static.opt_bck_AutoStart)
                {
                    tSB_Backup.Checked = true;
                    bool TimingBackupStatus = tSB_Backup.Checked;
                    backupTiming.startStopBackup(TimingBackupStatus,false);
                }
                timerStarting.Enabled = false;
            }
        }
        #endregion

        #region Close
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Static.timingBackupActive)
            {
                // During a language restart the confirmation is skipped, so a backup never blocks
                // the restart.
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
                        // This blocks the UI thread for 3 s, presumably so that handlers of the
                        // event can stop the backup before the form goes away.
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

            if (MessageBox.Show(Static.getString("msgbox.lang1") + "\n" + Static.getString("msgbox.lang2") + "\n" + Static.getString("msgbox.lang3"), Static.getString("msgbox.restart"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The flag must be set before Close so that FormClosing skips the backup prompt.
                // Environment.Exit follows Application.Restart so that this process ends at once.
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
            System.Drawing.Point pt = ctrl.Location;
            Control parent = ctrl.Parent;
            // Parent offsets are summed up to the containing Form. A control not placed on a Form
            // gets a null parent and throws.
            while (!(parent is Form))
            {
                pt.Offset(parent.Location.X, parent.Location.Y);
                parent = parent.Parent;
            }
            return pt;
        }

        /// <summary>
        /// Applies a click-to-sort on the audit table's DataView, keeping at most maxCount (2) sort
        /// keys. Clicking a column that is not sorted puts it first as ASC and drops the oldest key
        /// beyond two. Clicking the current primary key turns ASC, or no direction, into DESC, and
        /// turns DESC into removal. Clicking the current secondary key moves it to the front with
        /// its direction kept.
        /// </summary>
        private void SortExecution(int columnIndex)
        {
            int maxCount = 2;
            string columnName = Static.dataSetAudit.Tables[0].Columns[columnIndex].ColumnName;
            DataView dv = Static.dataSetAudit.Tables[0].DefaultView;
            // DataView.Sort may hold bracketed names such as "[Col] DESC". The brackets are
            // stripped so that StartsWith(columnName) can match. The rebuilt sort string is
            // written back without brackets, so column names holding spaces or commas would not
            // round-trip.
            string currentSortBy = dv.Sort.Trim();
            currentSortBy = currentSortBy.Replace("[", "");
            currentSortBy = currentSortBy.Replace("]", "");

            Console.Out.WriteLine("======================================");
            Console.Out.WriteLine("ORDER: " + currentSortBy);

            List<string> splitResult = new List<string>();
            Console.Out.WriteLine("--------------------------------------");

            string[] splitted = currentSortBy.Split(',');
            string elementSorted = "";
            // An empty sort string would split into one empty element. This guard, together with
            // the empty-element check, leaves splitResult empty when nothing is sorted.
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
            for (int i = 0; i < splitResult.Count; i++)
            {
                elementSorted = splitResult[i];
                // StartsWith is a prefix match, so a column whose name begins with another
                // column's name, for example "Id" and "IdDevice", can match the wrong entry.
                if (elementSorted.StartsWith(columnName))
                {
                    columnModified = true;
                    if (i == 0)
                    {
                        // The check searches the whole element for "DESC". A column name that
                        // itself contains "DESC" or "ASC" is read as carrying that direction.
                        if (elementSorted.Contains("DESC"))//[Skin] DESC
                        {
                            // Remove deletes the first equal string. Because i == 0, that is this
                            // element, and the primary sort on the column is cleared.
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
                        // This is the secondary key (i == 1, since maxCount is 2). It is moved to
                        // the front unchanged, so its direction is kept and the old primary
                        // becomes secondary.
                        splitResult.Remove(elementSorted);
                        splitResult.Insert(0, elementSorted);
                        break;
                    }

                }

            }
            if (columnModified == false)
            {
                // Worked example: sort "A ASC,B DESC", click C, and the list becomes "C ASC,A
                // ASC". B is dropped because the count went to 3 > maxCount.
                splitResult.Insert(0, columnName + " ASC");
                if (splitResult.Count > maxCount) splitResult.RemoveAt(splitResult.Count - 1);
            }

            #region Update Ordered Column List
            //Update Ordered Column List
            orderColumnSorted.Clear();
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
                // The suffix marks priority: "ASC1"/"DESC1" for the primary key and "ASC2"/"DESC2"
                // for the secondary. An element with no explicit direction counts as ASC.
                if (orderColumnSorted.Count == 0) typeOfOrder = typeOfOrder + "1";
                else typeOfOrder = typeOfOrder + "2";
                // Dictionary.Add throws on a duplicate key. The reorder above keeps each column in
                // the list at most once.
                orderColumnSorted.Add(columnSorted, typeOfOrder);
                Console.Out.WriteLine("--------------------------------------");
                Console.Out.WriteLine("orderColumnSorted[" + columnSorted + "]=" + typeOfOrder);
            }
            #endregion

            // An empty string clears the DataView sort. This happens when the only sorted column
            // was clicked while DESC.
            dv.Sort = columnSortOrdered;

            #region Write log

            Console.Out.WriteLine("--------------------------------------");
            Console.Out.WriteLine("ORDER: " + columnSortOrdered);
            Console.Out.WriteLine("======================================");

            #endregion
        }
        #endregion

        #region Filter TextBox Events
        private void textBoxTrace_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBoxTrace_KeyDown(object sender, KeyEventArgs e)
        {
            string textTraceR = "";
            if (e.KeyCode == Keys.Return)
            {
                // Only the first line is read, and only when it starts with "FILTER ". The rest is
                // used as a BindingSource filter expression. A malformed expression throws, and
                // the exception is swallowed so the previous filter stays in place.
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
        /// <summary>
        /// Rewrites crosshair text before drawing. It also records the hovered point's time in
        /// argument_on_title, which MouseMove later copies to lbl_Argument.
        /// </summary>
        private void chartCLogginEvents_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            string argument = "";
            Static.setVisibilityArgumentTitle();
            for (int i = 0; i < e.CrosshairLegendElements.Count; i++)
            {
                //se il lable deve essere visibile
                if ((lbl_Argument.Visible) && (e.CrosshairLegendElements[i].SeriesPoint != null))
                {
                    // Tenths of a second are kept. The key format in getSingularity uses the same
                    // precision, but with dots instead of colons in the time.
                    argument = e.CrosshairLegendElements[i].SeriesPoint.DateTimeArgument.ToString("yyyy/MM/dd HH:mm:ss.f");
                    if (Static.argument_on_title != argument)
                    {
                        Static.argument_on_title = argument;
                    }
                }

                // Status, Recording and Power hold coded integer values that are shown as words.
                // Any other text on those series is looked up as a singularity point for that time
                // and series.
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
            // The key is the point time formatted as "yyyy/MM/dd HH.mm.ss.f", a space, then the
            // series name. This format must match the keys stored in listSingularityPoints. When
            // no entry exists, the original text is returned.
            string key = dt.ToString("yyyy/MM/dd HH.mm.ss.f") + " " + title;
            if (Static.listSingularityPoints.ContainsKey(key))
            {
                res = Static.listSingularityPoints[key];
            }
            return res;
        }
        #endregion

        #region LegendItemChecked in Graphic
        /// <summary>
        /// Checking a "Group N" ghost series toggles every member series of group N and its
        /// secondary Y axis titled "Group N". Checking a member series back on also re-checks its
        /// group's ghost series. Unchecking a member leaves the group as it is.
        /// </summary>
        private void chartCLogginEvents_LegendItemChecked(object sender, LegendItemCheckedEventArgs e)
        {
            int poli = 0;
            bool checkedState = e.NewCheckState;
            Series ss = e.CheckedElement as Series;
            if (Static.listSeriesGhost.Contains(ss))
            {
                // Ghost series names must be "Group " followed by an integer. Any other name does
                // nothing.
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
                // listSeriesStand and listSeriesDev are indexed in parallel, so the same index
                // refers to the same signal in both.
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
            // ss is null when the checked element is not a Series, and this line then throws.
            Console.WriteLine("===== Clicked " + ss.Name + " ====================================================");
        }

        #endregion

        #region ChkBox Events
        private void chkB_Argument_Click(object sender, EventArgs e)
        {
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
            // Only "Legend" and "Label" change the mode. Other items keep the current setting.
            switch (cB_Where_Argument.SelectedItem.ToString())
            {
                case "Legend":
                    Static.chartC_LogginEvents.CrosshairOptions.ContentShowMode = CrosshairContentShowMode.Legend;
                    Static.opt_chart_Where_Show_Argument = 0;
                    break;
                case "Label":
                    Static.chartC_LogginEvents.CrosshairOptions.ContentShowMode = CrosshairContentShowMode.Label;
                    Static.opt_chart_Where_Show_Argument = 1;
                    break;
            }
            Static.setVisibilityArgumentTitle();
        }

        private void rG_TypeScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a continuous axis. Indices 1 to 5 are automatic scaling with a unit of
            // day, hour, minute, second or millisecond. The index is saved as the option value.
            int res = (int)rG_TypeScale.EditValue;
            switch (res)
            {
                case 0:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Continuous;
                    break;
                case 1:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Day;
                    break;
                case 2:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Hour;
                    break;
                case 3:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Minute;
                    break;
                case 4:
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
                    ((XYDiagram)Static.chartC_LogginEvents.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Second;
                    break;
                case 5:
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
            Static.opt.CallOption = 2;
            CallOptions();
        }

        private void butt_PatternAxisX_Click(object sender, EventArgs e)
        {
            Static.opt.CallOption = 1;
            CallOptions();
        }
        #endregion

        #region DoubleClick over chart to visualize making invisible unwanted axes
        private void chartCLogginEvents_MouseMove(object sender, MouseEventArgs e)
        {
            // A reentrancy flag stops nested handling while the hit test runs. The stored mouse
            // point is reused later by DoubleClick, which has no coordinates of its own.
            if (Static.semaforo_mouseEvent == false)
            {
                Static.semaforo_mouseEvent = true;
                Static.pChart.X = e.X;
                Static.pChart.Y = e.Y;
                Static.hi = Static.chartC_LogginEvents.CalcHitInfo(Static.pChart.X, Static.pChart.Y);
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
            // This uses the last MouseMove position, because EventArgs carries no location.
            ChartHitInfo hitInfo = Static.chartC_LogginEvents.CalcHitInfo(Static.pChart.X, Static.pChart.Y);
            string title = "Group ";
            int poli = -1;
            int grp = -1;
            Color col = Color.Black;
            // Double-clicking a series colours its group's axis with the series colour.
            // Double-clicking elsewhere restores each group axis to the group colour from
            // listColorGroups, which is indexed in parallel with listGroups.
            if (hitInfo.InSeries == true)
            {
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
