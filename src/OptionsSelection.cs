/*
 * Lets the user edit the mod_ option fields kept in Static through a tabbed dialog and a grid of
 * target devices. setModOptionsToComponents copies those fields into the controls on Shown, on
 * Undo and after a target dialog returns OK. getModOptionsFromComponents copies them back on OK
 * and on every tab change, and each tab change also enables or disables Undo from
 * Static.isConfigurationModified. Grid row i mirrors slot i of the mod_device arrays, so a delete
 * shifts the arrays and the grid together, and add, modify and network scan all reuse one
 * TargetConfiguration dialog. A timer marks each row online or offline and copies a changed IP
 * from the online target list, matched by MAC, while the timeout and retry spinners write Static's
 * live values as they change and Cancel copies the opt_ values back over them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;

namespace ReportUtility
{
    public partial class OptionsSelection : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once by callPositionRequired during Shown and then set back to OPT_WINDOWS_STD, so
        /// a caller must set CallOption again before each showing to land on a pattern field.
        /// </summary>
        private int _callOption = Static.OPT_WINDOWS_STD;

        /// <summary>
        /// Only the controls are built here; option values and grid rows are loaded in
        /// OptionsSelection_Shown, so a new instance shows the designer defaults until it is shown.
        /// </summary>
        public OptionsSelection()
        {
            InitializeComponent();
        }

        // setter & getter
        public int CallOption
        {
            get
            {
                return _callOption;
            }
            // Any int is accepted; only OPT_WINDOWS_PATTERN_AXISX and OPT_WINDOWS_PATTERN_GROUP
            // select a tab and a field in callPositionRequired, and other values leave the dialog
            // on its current tab.
            set
            {
                _callOption = value;
            }
        }

        /// <summary>
        /// Rebuilds every control and the whole device grid from the mod_ fields. It runs on Shown,
        /// on Undo and after each successful target dialog, so it has to cope with controls that
        /// already hold values.
        /// </summary>
        private void setModOptionsToComponents()
        {
            // Inserisco lingue installate
            foreach (String s in Static.Languages) {
                // The method runs many times per dialog, and this Contains check stops the
                // language list from gaining a duplicate entry on each reload.
                if (!cbB_opt_gen_000.Items.Contains(s)) {
                    cbB_opt_gen_000.Items.Add(s);
                }
            }

            // Seleziono la lingua
            if (cbB_opt_gen_000.Items.Contains(Static.mod_gen_Language) == true) {
                // When the saved language is not installed the default description is chosen
                // instead; if that is missing too, IndexOf gives -1 and setting SelectedIndex to
                // -1 leaves nothing selected.
                cbB_opt_gen_000.SelectedIndex = cbB_opt_gen_000.Items.IndexOf(Static.mod_gen_Language);
            } else {
                // La lingua non è presente tra quelle installate. Default della lingua
                cbB_opt_gen_000.SelectedIndex = cbB_opt_gen_000.Items.IndexOf(Static.defaultLanguageDescription);
            }
            // These three format boxes are hidden in the designer, but their values are still
            // loaded here and written back, so the mod_ format strings pass through the dialog
            // unchanged.
            txtB_001.Text = Static.mod_gen_DateFormat;
            txtB_002.Text = Static.mod_csv_DateFormat;
            txtB_003.Text = Static.mod_csv_TimeFormat;
            chkB_opt_gen_004.Checked = Static.mod_gen_ConfirmXmlAutoSave;
            chkB_opt_gen_005.Checked = Static.mod_gen_ConfirmScanNet;
            // Colours are stored as HTML strings and parsed with ColorTranslator.FromHtml;
            // getModOptionsFromComponents writes them back with ToHtml, so a stored "#FF8000"
            // reloads as that same colour and is saved again as "#FF8000".
            cs_opt_gen_005.Color = ColorTranslator.FromHtml(Static.mod_gen_Color_ScanNet);
            // NumericUpDown.Value throws if the stored number falls outside the designer bounds:
            // 50 to 2000 here, 100 to 2000 for the net timeout and 2 to 10 for the retries. A
            // changed value also fires ValueChanged, which updates Static's live setting at once.
            nUP_opt_gen_006.Value = Static.mod_gen_ModbusTimeout;
            nUP_opt_gen_007.Value = Static.mod_gen_NetTimeout;
            nUP_opt_gen_008.Value = Static.mod_gen_NetRetry;


            chkB_opt_gra_01.Checked = Static.mod_chart_Abilitation_ButtonDecLog;
            chkB_opt_gra_02.Checked = Static.mod_chart_DateTime_Separated;
            chkB_opt_gra_03.Checked = Static.mod_chart_Show_Argument_Label;
            chkB_opt_gra_04.Checked = Static.mod_chart_AxisX_Allow_Stagger;
            chkB_opt_gra_05.Checked = Static.mod_chart_AxisX_Allow_Rotate;
            chkB_opt_gra_06.Checked = Static.mod_chart_AxisX_Allow_Hide;
            //--------------------------
            txtB_opt_gra_pattern_01.Text = Static.mod_chart_Pattern_AxisX;
            // Setting the pattern text fires TextChanged, and that handler fills the preview label
            // through Static.refreshPattern, so the previews need no separate refresh step.
            txtB_opt_gra_pattern_02.Text = Static.mod_chart_Pattern_Group;
            //--------------------------
            cs_opt_gra_1_001.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Grid);
            cs_opt_gra_1_002.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Area);
            cs_opt_gra_1_003.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Cursor);
            cs_opt_gra_1_004.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Frame);
            cs_opt_gra_1_005.Color = ColorTranslator.FromHtml(Static.mod_chart_ColorText_Cursor);
            cs_opt_gra_1_006.Color = ColorTranslator.FromHtml(Static.mod_chart_ColorBackText_Cursor);
            //--------------------------
            cs_opt_gra_2_001.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[0]);
            // Series selectors 001 to 018 map to array slots 0 to 17, so mod_chart_Color_Series
            // must hold at least 18 strings or these lines throw.
            cs_opt_gra_2_002.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[1]);
            cs_opt_gra_2_003.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[2]);
            cs_opt_gra_2_004.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[3]);
            cs_opt_gra_2_005.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[4]);
            cs_opt_gra_2_006.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[5]);
            cs_opt_gra_2_007.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[6]);
            cs_opt_gra_2_008.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[7]);
            cs_opt_gra_2_009.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[8]);
            cs_opt_gra_2_010.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[9]);
            cs_opt_gra_2_011.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[10]);
            cs_opt_gra_2_012.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[11]);
            cs_opt_gra_2_013.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[12]);
            cs_opt_gra_2_014.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[13]);
            cs_opt_gra_2_015.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[14]);
            cs_opt_gra_2_016.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[15]);
            cs_opt_gra_2_017.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[16]);
            cs_opt_gra_2_018.Color = ColorTranslator.FromHtml(Static.mod_chart_Color_Series[17]);


            // As with the patterns, each header or footer assignment fires its TextChanged
            // handler, which fills the matching preview label.
            txtB_opt_print_01.Text = Static.mod_print_Header;
            txtB_opt_print_02.Text = Static.mod_print_Footer;
            chkB_opt_print_03_0.Checked = Static.mod_print_OneShot;
            chkB_opt_print_03_1.Checked = Static.mod_print_Loggin;
            chkB_opt_print_03_2.Checked = Static.mod_print_Events;
            chkB_opt_print_03_3.Checked = Static.mod_print_Recipe;
            chkB_opt_print_04.Checked = Static.mod_print_TitleOn_R;
            // If the stored report title is empty, txtB_opt_print_04_TextChanged does not run
            // because the text does not change, but any later clearing brings back the localized
            // default title.
            txtB_opt_print_04.Text = Static.mod_print_Title_R;
            //------------------
            txtB_opt_print_H_01.Text = Static.mod_print_Header_H;
            txtB_opt_print_H_02.Text = Static.mod_print_Footer_H;
            chkB_opt_print_H_04.Checked = Static.mod_print_TitleOn_H;
            txtB_opt_print_H_04.Text = Static.mod_print_Title_H;
            //------------------
            txtB_opt_print_A_01.Text = Static.mod_print_Header_A;
            txtB_opt_print_A_02.Text = Static.mod_print_Footer_A;
            chkB_opt_print_A_04.Checked = Static.mod_print_TitleOn_A;
            txtB_opt_print_A_04.Text = Static.mod_print_Title_A;
            //------------------


            cbB_opt_bck_01.SelectedIndex = Static.mod_bck_DatalogTypeFiles;
            // The path box is read-only, so btn_opt_bck_01_Click is the only way the user can
            // change this value once it is loaded.
            txtB_opt_bck_01.Text = Static.mod_bck_DatalogPath;
            chkB_opt_bck_01.Checked  = Static.mod_bck_AutoStart;
            chkB_opt_bck_03.Checked  = Static.mod_ntp_Abilitation;
            chkB_opt_bck_04.Checked  = Static.mod_bck_SaveZipFiles;

            // Both radio buttons share panel_opt_bck_05, so checking one unchecks the other: false
            // selects automatic refresh and true selects manual refresh.
            if (Static.mod_bck_DisableAutomaticRefresh == false)
                rB_opt_bck_05_1.Checked = true;
            else
                rB_opt_bck_05_2.Checked = true;

            // Rows are cleared and re-added in mod_device order, so grid row i always matches
            // array slot i; deleteTargetRow, modifyTargetRow and alignIpOptionsConfigurated depend
            // on that match.
            dGV_TargetInserted.Rows.Clear();
            for (int i = 0; i < Static.mod_gen_DevicesNumber; i++) {
                dGV_TargetInserted.Rows.Add();

                // Compongo l'icona backup
                if ((Static.mod_device_bck_Abilitation_Cycling[i] && Static.mod_device_bck_Abilitation_Timing[i])) {
                    // Cycling and timing together pick the icon family (both, cycling only, timing
                    // only, or none), and mod_device_bck_Abilitation picks the plain or "d"
                    // variant. For example, cycling on, timing off and abilitation off gives
                    // ico_38_Cd; with neither flag set the abilitation flag is not checked.
                    if (Static.mod_device_bck_Abilitation[i])
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_39_TC;
                    else
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_40_TCd;
                } else if (Static.mod_device_bck_Abilitation_Cycling[i]) {
                    if (Static.mod_device_bck_Abilitation[i])
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_37_C;
                    else
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_38_Cd;
                } else if (Static.mod_device_bck_Abilitation_Timing[i]) {
                    if (Static.mod_device_bck_Abilitation[i])
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_35_T;
                    else
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_36_Td;
                } else {
                    dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_BCK].Value = Properties.Resources.ico_34_null;
                }

                // The three type flags choose one of eight icons, whose names carry the letters R,
                // H and A in fixed positions with an underscore for each flag that is off. For
                // example, Type1 true, Type2 false and Type3 true gives ico_56_R_A.
                if (Static.mod_device_bck_Abilitation_Type1[i]) {
                    if (Static.mod_device_bck_Abilitation_Type2[i]) {
                        if (Static.mod_device_bck_Abilitation_Type3[i])
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_54_RHA;
                        else
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_55_RH_;
                    } else {
                        if (Static.mod_device_bck_Abilitation_Type3[i])
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_56_R_A;
                        else
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_57_R__;
                    }                        
                } else {
                    if (Static.mod_device_bck_Abilitation_Type2[i]) {
                        if (Static.mod_device_bck_Abilitation_Type3[i])
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_58__HA;
                        else
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_59__H_;
                    }
                    else
                    {
                        if (Static.mod_device_bck_Abilitation_Type3[i])
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_60___A;
                        else
                            dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_FTYPE].Value = Properties.Resources.ico_61____;
                    }
                }

                // Each row starts as not connected; the next alignIpOptionsConfigurated run
                // replaces this with the online or offline icon.
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_STS].Value = Properties.Resources.ico_41_notconnected;
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_TYPE].Value = Static.mod_device_Type[i];
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_NICK].Value = Static.mod_device_Nick[i];
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_ALIAS].Value = Static.mod_device_Alias[i];
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_IP].Value = Static.mod_device_Ip[i];
                // The MAC column is hidden in the designer, but its value is the key that
                // alignIpOptionsConfigurated uses to find the row's device in the target lists.
                dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_MAC].Value = Static.mod_device_Mac[i];

            }
            // ValueChanged already updates the live timeout, but only when the spinner value
            // actually changes, so this assignment makes sure the live value matches the loaded
            // one in every case.
            Static.modbusTimeout = Static.mod_gen_ModbusTimeout;

        }

        //========================================================================
        // Valorizza le variabili a seconda delle modifiche
        private void getModOptionsFromComponents()
        {
            // The language is read through SelectedIndex, so it relies on
            // setModOptionsToComponents having left an item selected.
            Static.mod_gen_Language = (String)cbB_opt_gen_000.Items[cbB_opt_gen_000.SelectedIndex];
            Static.mod_gen_DateFormat = txtB_001.Text;
            Static.mod_csv_DateFormat = txtB_002.Text;
            Static.mod_csv_TimeFormat = txtB_003.Text;
            Static.mod_gen_ConfirmXmlAutoSave = chkB_opt_gen_004.Checked;
            Static.mod_gen_ConfirmScanNet = chkB_opt_gen_005.Checked;
            Static.mod_gen_Color_ScanNet = ColorTranslator.ToHtml(cs_opt_gen_005.Color);
            // The decimal spinner values are cast to int; the designer bounds keep them within
            // 50–2000, 100–2000 and 2–10.
            Static.mod_gen_ModbusTimeout = (int)nUP_opt_gen_006.Value;
            Static.mod_gen_NetTimeout = (int)nUP_opt_gen_007.Value;
            Static.mod_gen_NetRetry = (int)nUP_opt_gen_008.Value;

            Static.mod_chart_Abilitation_ButtonDecLog = chkB_opt_gra_01.Checked;
            Static.mod_chart_DateTime_Separated = chkB_opt_gra_02.Checked;
            Static.mod_chart_Show_Argument_Label = chkB_opt_gra_03.Checked;
            Static.mod_chart_AxisX_Allow_Stagger = chkB_opt_gra_04.Checked;
            Static.mod_chart_AxisX_Allow_Rotate = chkB_opt_gra_05.Checked;
            Static.mod_chart_AxisX_Allow_Hide = chkB_opt_gra_06.Checked;

            Static.mod_chart_Pattern_AxisX = txtB_opt_gra_pattern_01.Text;
            Static.mod_chart_Pattern_Group = txtB_opt_gra_pattern_02.Text;

            Static.mod_chart_Color_Grid = ColorTranslator.ToHtml(cs_opt_gra_1_001.Color);
            Static.mod_chart_Color_Area = ColorTranslator.ToHtml(cs_opt_gra_1_002.Color);
            Static.mod_chart_Color_Cursor = ColorTranslator.ToHtml(cs_opt_gra_1_003.Color);
            Static.mod_chart_Color_Frame = ColorTranslator.ToHtml(cs_opt_gra_1_004.Color);
            Static.mod_chart_ColorText_Cursor = ColorTranslator.ToHtml(cs_opt_gra_1_005.Color);
            Static.mod_chart_ColorBackText_Cursor = ColorTranslator.ToHtml(cs_opt_gra_1_006.Color);

            Static.mod_chart_Color_Series[0] = ColorTranslator.ToHtml(cs_opt_gra_2_001.Color);
            Static.mod_chart_Color_Series[1] = ColorTranslator.ToHtml(cs_opt_gra_2_002.Color);
            Static.mod_chart_Color_Series[2] = ColorTranslator.ToHtml(cs_opt_gra_2_003.Color);
            Static.mod_chart_Color_Series[3] = ColorTranslator.ToHtml(cs_opt_gra_2_004.Color);
            Static.mod_chart_Color_Series[4] = ColorTranslator.ToHtml(cs_opt_gra_2_005.Color);
            Static.mod_chart_Color_Series[5] = ColorTranslator.ToHtml(cs_opt_gra_2_006.Color);
            Static.mod_chart_Color_Series[6] = ColorTranslator.ToHtml(cs_opt_gra_2_007.Color);
            Static.mod_chart_Color_Series[7] = ColorTranslator.ToHtml(cs_opt_gra_2_008.Color);
            Static.mod_chart_Color_Series[8] = ColorTranslator.ToHtml(cs_opt_gra_2_009.Color);
            Static.mod_chart_Color_Series[9] = ColorTranslator.ToHtml(cs_opt_gra_2_010.Color);
            Static.mod_chart_Color_Series[10] = ColorTranslator.ToHtml(cs_opt_gra_2_011.Color);
            Static.mod_chart_Color_Series[11] = ColorTranslator.ToHtml(cs_opt_gra_2_012.Color);
            Static.mod_chart_Color_Series[12] = ColorTranslator.ToHtml(cs_opt_gra_2_013.Color);
            Static.mod_chart_Color_Series[13] = ColorTranslator.ToHtml(cs_opt_gra_2_014.Color);
            Static.mod_chart_Color_Series[14] = ColorTranslator.ToHtml(cs_opt_gra_2_015.Color);
            Static.mod_chart_Color_Series[15] = ColorTranslator.ToHtml(cs_opt_gra_2_016.Color);
            Static.mod_chart_Color_Series[16] = ColorTranslator.ToHtml(cs_opt_gra_2_017.Color);
            Static.mod_chart_Color_Series[17] = ColorTranslator.ToHtml(cs_opt_gra_2_018.Color);

            Static.mod_print_Header = txtB_opt_print_01.Text;
            Static.mod_print_Footer = txtB_opt_print_02.Text;
            Static.mod_print_OneShot = chkB_opt_print_03_0.Checked;
            Static.mod_print_Loggin = chkB_opt_print_03_1.Checked;
            Static.mod_print_Events = chkB_opt_print_03_2.Checked;
            Static.mod_print_Recipe = chkB_opt_print_03_3.Checked;
            Static.mod_print_Title_R = txtB_opt_print_04.Text;
            Static.mod_print_TitleOn_R = chkB_opt_print_04.Checked;

            Static.mod_print_Header_H = txtB_opt_print_H_01.Text;
            Static.mod_print_Footer_H = txtB_opt_print_H_02.Text;
            Static.mod_print_Title_H = txtB_opt_print_H_04.Text;
            Static.mod_print_TitleOn_H = chkB_opt_print_H_04.Checked;

            Static.mod_print_Header_A = txtB_opt_print_A_01.Text;
            Static.mod_print_Footer_A = txtB_opt_print_A_02.Text;
            Static.mod_print_Title_A = txtB_opt_print_A_04.Text;
            Static.mod_print_TitleOn_A = chkB_opt_print_A_04.Checked;

            // SelectedIndex is -1 when the hidden file-type combo has no selection, and that -1 is
            // stored as it is.
            Static.mod_bck_DatalogTypeFiles = cbB_opt_bck_01.SelectedIndex;
            Static.mod_bck_DatalogPath = txtB_opt_bck_01.Text;
            Static.mod_bck_AutoStart = chkB_opt_bck_01.Checked;
            Static.mod_ntp_Abilitation = chkB_opt_bck_03.Checked;
            Static.mod_bck_SaveZipFiles = chkB_opt_bck_04.Checked;

            // If neither radio button is checked, the else branch stores true, so automatic
            // refresh is enabled only when the first button is explicitly checked.
            if (rB_opt_bck_05_1.Checked)
                Static.mod_bck_DisableAutomaticRefresh = false;
            else
                Static.mod_bck_DisableAutomaticRefresh = true;

            // The device count comes from the grid, which matches the arrays because rows are only
            // added in setModOptionsToComponents and removed alongside the array shift in
            // deleteTargetRow.
            Static.mod_gen_DevicesNumber = dGV_TargetInserted.RowCount;
        }

        /// <summary>
        /// Set to true in OptionsSelection_Shown and to false in OptionsSelection_FormClosing; it
        /// is public so that other code can check whether the dialog is on screen.
        /// </summary>
        public bool isOpen = false;

        /// <summary>
        /// A single instance serves the New, modify and Net paths. Each path calls setAll and the
        /// individual setters before ShowDialog, so values from the previous use are overwritten.
        /// </summary>
        private TargetConfiguration myTarget = new TargetConfiguration();

        /// <summary>
        /// 60 × 1000 = 60000 ms, the interval that timerOptionSelection_Tick raises the timer to
        /// after its first tick.
        /// </summary>
        private int UnMinutoInMillisecondi = 60 * 1000;

        //*************************************************
        //===================== SHOW
        private void OptionsSelection_Shown(object sender, EventArgs e)
        {
            // The designer interval is 10 ms, so the first status refresh runs almost as soon as
            // the dialog appears; later ticks come once a minute.
            timerOptionSelection.Enabled = true;
            isOpen = true;

            // The header, footer and title target boxes start unchecked, so placeholder buttons
            // append nowhere until the user ticks a field; chkB_opt_print_04 is then reloaded from
            // mod_print_TitleOn_R by the next call.
            chkB_opt_print_01.Checked = false;
            chkB_opt_print_02.Checked = false;
            chkB_opt_print_04.Checked = false;

            // Values are loaded before callPositionRequired, so the tab it opens already shows the
            // current settings.
            setModOptionsToComponents();

            callPositionRequired();

            // Resetting here means the next showing opens normally unless the caller sets
            // CallOption again.
            _callOption = Static.OPT_WINDOWS_STD;
        }

        /// <summary>
        /// Chiamata dal click su un button o terza chiamata
        /// </summary>
        private void callPositionRequired()
        {
            // Each pattern mode opens the Graph tab, ticks only the matching target box so
            // placeholder buttons append to that field, and focuses the first button of the
            // relevant row: #DATE# for the axis pattern and #TIME# for the group pattern.
            switch (_callOption)
            {
                case Static.OPT_WINDOWS_PATTERN_AXISX:
                    xtraTabControl1.SelectedTabPage = xTabP3;
                    chkB_opt_gra_pattern_01.Checked = true;
                    chkB_opt_gra_pattern_02.Checked = false;
                    but_opt_gra_pattern_01.Focus();
                    break;
                case Static.OPT_WINDOWS_PATTERN_GROUP:
                    xtraTabControl1.SelectedTabPage = xTabP3;
                    chkB_opt_gra_pattern_02.Checked = true;
                    chkB_opt_gra_pattern_01.Checked = false;
                    but_opt_gra_pattern_05.Focus();
                    break;
            }
        }

        /// <summary>
        /// Reset all selections
        /// </summary>
        private void resetGridTargetRowSelection()
        {
            // Rows are deselected one by one; MultiSelect is off, so at most one row was selected.
            // The status and IP refresh then runs immediately instead of waiting up to a minute
            // for the timer.
            for (int i = 0; i < dGV_TargetInserted.RowCount; i++)
            {
                dGV_TargetInserted.Rows[i].Selected = false;
            }
            alignIpOptionsConfigurated();
        }

        /// <summary>
        /// Button OK
        /// Model apply and next
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // button_OK has DialogResult.OK in the designer, so the form closes after this
            // handler. No validation happens here; every control is copied into the mod_ fields as
            // it stands.
            getModOptionsFromComponents();
        }

        //*************************************************
        //==================== REL
        private void button_Rel_Click(object sender, EventArgs e)
        {
            // Static.execOptToMod runs first and the controls are then reloaded from the mod_
            // fields it leaves behind; Undo stays disabled until the next tab change finds a
            // difference again.
            Static.execOptToMod();
            setModOptionsToComponents();
            button_Rel.Enabled = false;
        }

        /// <summary>
        /// Button Cancel
        /// Model restore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // The spinner handlers change these live values while the user edits, so Cancel copies
            // the opt_ values back over them. mod_ fields already written by tab changes are not
            // touched here.
            Static.modbusTimeout = Static.opt_gen_ModbusTimeout;
            Static.netTimeout    = Static.opt_gen_NetTimeout;
            Static.netRetry      = Static.opt_gen_NetRetry;
        }

        /// <summary>
        /// Scelta path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_opt_bck_01_Click(object sender, EventArgs e)
        {
            // The browser opens at the current path, and only an OK result replaces the text, so
            // cancelling keeps the previous folder.
            folderBrowserDialog1.SelectedPath = txtB_opt_bck_01.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
                txtB_opt_bck_01.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Disables controls depending on some values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl1_Selected(object sender, EventArgs e)
        {
            // Every tab change first commits all controls into the mod_ fields, so
            // isConfigurationModified below compares the user's latest edits.
            getModOptionsFromComponents();

            // Reset Grid se scelta pagina scan (xTabP6, Targets)
            if (xtraTabControl1.SelectedTabPageIndex == 5) {
                resetGridTargetRowSelection();
            }

            // The Undo button follows the comparison result, so it can become enabled or disabled
            // again on each tab change.
            if (Static.isConfigurationModified())
            {
                Console.WriteLine("              ENABLED");
                button_Rel.Enabled = true;
            }
            else
            {
                Console.WriteLine("              DISABLED");
                button_Rel.Enabled = false;
            }
        }

        /// <summary>
        /// Network Scanner
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNet_Click(object sender, EventArgs e) {

            // ===================================
            // visualizza la scansione
            Target EsitoScansione = new Target();

            // The scanner dialog Static.ts receives the empty Target and reloads its online list
            // before it is shown modally.
            Static.ts.Connect(EsitoScansione);
            Static.ts.ReloadOnLineTargetsOnGrid();

            // The refresh timer is paused while the scan dialog is open, so
            // alignIpOptionsConfigurated does not run while the scan is in progress, and it is
            // restarted whatever the result.
            timerOptionSelection.Enabled = false;
            DialogResult Esito = Static.ts.ShowDialog();
            timerOptionSelection.Enabled = true;

            // The scanned node is used only when the scan dialog closes with OK; any other result
            // leaves the device list untouched.
            if (Esito == DialogResult.OK) {
                Console.WriteLine("Target Mac is " + EsitoScansione.nodoRete.nr_mac);
                
                // User name and password come from the device defaults, not from the scan result,
                // before they are passed to the target dialog.
                EsitoScansione.user = Static.def_opt_device_User;
                EsitoScansione.pasw = Static.def_opt_device_Pasw;
                // Every field is reset from the scanned Target (its nick and the default backup
                // settings), so the reused dialog keeps nothing of the previous device.
                myTarget.setAll(Static.indexDeviceOnListManaged, EsitoScansione);
                myTarget.setAlias(EsitoScansione.nodoRete.nr_alias);
                myTarget.setIp(EsitoScansione.nodoRete.nr_ip);
                myTarget.setMac(EsitoScansione.nodoRete.nr_mac);
                myTarget.setUser(EsitoScansione.user);
                myTarget.setPassword(EsitoScansione.pasw);
                myTarget.setType(EsitoScansione.nodoRete.nr_tipoStrumento);
                // Backup timing and cycling selections are reset to the default selections, so a
                // scanned device starts with the standard backup schedule choices.
                myTarget.setTimingSelection(
                    Static.def_opt_device_bck_Timing_Selection_1,
                    Static.def_opt_device_bck_Timing_Selection_2,
                    Static.def_opt_device_bck_Timing_Selection_3,
                    Static.def_opt_device_bck_Timing_Selection_4,
                    Static.def_opt_device_bck_Cycling_Selection
                );
                // The find button is hidden for scanned and modified devices; only addTargetRow
                // shows it.
                myTarget.setVisibleFindButton(false);
                // visualizza form add/modify target
                DialogResult myTargetResult = myTarget.ShowDialog();

                // On OK the grid is rebuilt from the mod_ arrays, so whatever the target dialog
                // stored there appears at once, and then the selection is cleared and the status
                // refreshed.
                if (myTargetResult == DialogResult.OK) {
                    // Set new Net Option
                    setModOptionsToComponents();
                    resetGridTargetRowSelection();
                }
            }

        }

        /// <summary>
        /// Button Delete 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedRows[0] is the single selected row; with no selection
            // the user gets a warning instead.
            if (dGV_TargetInserted.SelectedRows.Count > 0) {
                // Preleva indice
                deleteTargetRow(dGV_TargetInserted.SelectedRows[0].Index);
            } else {
                MessageBox.Show(Static.getString("msgbox.select"), Static.getString("msgbox.delete"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void dGV_TargetInserted_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key follows the same confirmation path as the Delete button, but does
            // nothing when no row is selected.
            if (e.KeyCode == Keys.Delete) {
                if (dGV_TargetInserted.SelectedRows.Count > 0) {
                    // Preleva indice
                    deleteTargetRow(dGV_TargetInserted.SelectedRows[0].Index);
                }
            } else if (e.KeyCode == Keys.Return) {
                // Handled is set before the edit, which keeps the DataGridView from moving the
                // current row down when Return is pressed.
                e.Handled = true;
                if (dGV_TargetInserted.SelectedRows.Count > 0) {
                    // Preleva indice
                    modifyTargetRow(dGV_TargetInserted.SelectedRows[0].Index);
                }
            }
        }

        //========================================================================
        // metodo per effettuare il delete di un apparecchiatura
        private void deleteTargetRow(int rowSelected) 
        {
            // The alias is read from the grid cell only to show in the confirmation message.
            String aliasDevice = (String)dGV_TargetInserted.Rows[rowSelected].Cells[Static.COL_DGV_I_ALIAS].Value;
            DialogResult risultatoDialog = MessageBox.Show(Static.getString("msgbox.deletequestion") + "\n" + aliasDevice + "\n" + Static.getString("msgbox.questionmark"), Static.getString("msgbox.delete"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (risultatoDialog == DialogResult.OK) {
                // -----------------------
                Console.WriteLine("================================================");
                Console.WriteLine("= Cancello riga " + rowSelected + " (" + aliasDevice + ")");

                Console.WriteLine("================================================");
                // The MAC of array slot rowSelected is the key; this works because grid row and
                // array slot share the same index.
                String key = Static.mod_device_Mac[rowSelected];
                Console.WriteLine("= Key .................... : " + key);

                // indexO is only written to the console here; the removal below uses the key
                // itself.
                int indexO = Static.anagraficaTarget.managed_target_mod.IndexOfKey(key);
                Console.WriteLine("= index managed_target_mod : " + indexO);
                Console.WriteLine("================================================");
                for (int i = 0; i < Static.mod_gen_DevicesNumber; i++)
                {
                    Console.WriteLine("= OLD = " + i + " = " + Static.mod_device_Mac[i] + " - " + Static.mod_device_Alias[i] + " - " + Static.mod_device_Ip[i]);
                }

                // Each later slot moves down by one. For example, with 4 devices and row 1
                // deleted, slot 2 is copied to 1 and slot 3 to 2; slot 3 keeps its old data but
                // falls outside the new count of 3.
                for (int i = rowSelected; i < Static.mod_gen_DevicesNumber - 1; i++)
                {
                    Static.copyModDeviceFromTo(i + 1, i);
                }
                Static.mod_gen_DevicesNumber--;

                Console.WriteLine("================================================");
                for (int i = 0; i < Static.mod_gen_DevicesNumber; i++) {
                    Console.WriteLine("= NEW = " + i + " = " + Static.mod_device_Mac[i] + " - " + Static.mod_device_Alias[i] + " - " + Static.mod_device_Ip[i]);
                }

                // The keyed entry and the grid row are removed after the array shift, so the grid,
                // the arrays and the count stay aligned.
                Static.anagraficaTarget.managed_target_mod.Remove(key);
                dGV_TargetInserted.Rows.RemoveAt(rowSelected);

                resetGridTargetRowSelection();
            }
        }

        private void modifyTargetRow(int rowSelected) 
        {
            // ===================================
            // carica la scelta
            Console.WriteLine("Modifica il target");
            // The device data comes from managed_target_mod, found by the MAC of the slot, not
            // from the grid cells.
            String key = Static.mod_device_Mac[rowSelected];
            int indexO = Static.anagraficaTarget.managed_target_mod.IndexOfKey(key);
            Target appoggio = (Target)Static.anagraficaTarget.managed_target_mod.GetByIndex(indexO);
            // The row index tells the dialog which slot it is editing, while addTargetRow passes
            // -1 for a new device.
            myTarget.setAll(
                rowSelected,
                appoggio.nodoRete.nr_alias,
                appoggio.nodoRete.nr_nickName,
                appoggio.nodoRete.nr_mac,
                appoggio.nodoRete.nr_ip,
                appoggio.nodoRete.nr_tipoStrumento,
                appoggio.user,
                appoggio.pasw,
                appoggio.bck_Abilitation,
                appoggio.bck_Abilitation_Timing,
                appoggio.bck_Abilitation_Cycling,
                appoggio.bck_Timing_Check_1,
                appoggio.bck_Timing_Check_2,
                appoggio.bck_Timing_Check_3,
                appoggio.bck_Timing_Check_4,
                appoggio.bck_Timing_Selection_1,
                appoggio.bck_Timing_Selection_2,
                appoggio.bck_Timing_Selection_3,
                appoggio.bck_Timing_Selection_4,
                appoggio.bck_Cycling_Selection,
                appoggio.bck_Abilitation_Type1,
                appoggio.bck_Abilitation_Type2,
                appoggio.bck_Abilitation_Type3,
                appoggio.bck_Move_Type1,
                appoggio.bck_Move_Type2,
                appoggio.bck_Move_Type3
            );
            myTarget.setVisibleFindButton(false);
            // visualizza form add/modify target
            DialogResult myTargetResult = myTarget.ShowDialog();

            if (myTargetResult == DialogResult.OK) {
                // Set new Net Option
                setModOptionsToComponents();
                resetGridTargetRowSelection();
            }
        }

        private void addTargetRow() {

            // The new device starts from the default credentials and IP, so the dialog opens with
            // those values filled in.
            Target newEl = new Target();
            newEl.user = Static.def_opt_device_User;
            newEl.pasw = Static.def_opt_device_Pasw;
            newEl.nodoRete.nr_ip = Static.def_opt_device_Ip;
            // The MAC comes from Static.last_false_device_Mac and is passed to the dialog
            // unchanged by setMac below.
            newEl.nodoRete.nr_mac = Static.last_false_device_Mac;

            // Always a new device (-1), with every field reset from newEl's defaults.
            myTarget.setAll(-1, newEl);
            myTarget.setAlias("");
            myTarget.setIp(newEl.nodoRete.nr_ip);
            myTarget.setMac(newEl.nodoRete.nr_mac);
            myTarget.setUser(newEl.user);
            myTarget.setPassword(newEl.pasw);
            myTarget.setTimingSelection(
                    Static.def_opt_device_bck_Timing_Selection_1,
                    Static.def_opt_device_bck_Timing_Selection_2,
                    Static.def_opt_device_bck_Timing_Selection_3,
                    Static.def_opt_device_bck_Timing_Selection_4,
                    Static.def_opt_device_bck_Cycling_Selection
                );
            // Only new entries get the find button, because they have no scanned or stored device
            // behind them.
            myTarget.setVisibleFindButton(true);
            // visualizza form add/modify target
            DialogResult myTargetResult = myTarget.ShowDialog();

            // The same reload as after a scan or modify: the grid is rebuilt from the mod_ arrays
            // and the selection is cleared.
            if (myTargetResult == DialogResult.OK) {
                // Set new Net Option
                setModOptionsToComponents();
                resetGridTargetRowSelection();
            }        
        }

        /// <summary>
        /// DoubleClick on Row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dGV_TargetInserted_DoubleClick(object sender, EventArgs e)
        {
            // A double click anywhere in the grid edits the row that is currently selected, as
            // long as one is selected.
            if (dGV_TargetInserted.SelectedRows.Count > 0)
            {
                // Preleva indice
                modifyTargetRow(dGV_TargetInserted.SelectedRows[0].Index);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e) {
            addTargetRow();
        }

        /// <summary>
        /// Timer Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionsSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped here, so no status refresh runs after the dialog closes, and
            // isOpen tells outside code that the dialog is gone.
            timerOptionSelection.Enabled = false;
            isOpen = false;
        }

        /// <summary>
        /// Esegue timer ogni controllo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerOptionSelection_Tick(object sender, EventArgs e)
        {
            // Impostazione minima per timer
            if (timerOptionSelection.Interval < UnMinutoInMillisecondi)
                timerOptionSelection.Interval = UnMinutoInMillisecondi;

            // The first tick comes after the designer's 10 ms and raises the interval to one
            // minute; later ticks leave it unchanged. Each tick refreshes the status and IP of
            // every grid row.
            alignIpOptionsConfigurated();
        }

        /// <summary>
        /// Method for refresh ip where device online
        /// </summary>
        private void alignIpOptionsConfigurated()
        {
            int indexO;
            string chiave = "";
            string est_ip = "";
            string str_ip = "";

            // The loop works on grid rows, and row i is also used as the index into mod_device_Ip,
            // which depends on the grid following mod_ order.
            for (int i = 0; i < dGV_TargetInserted.RowCount; i++) {
                indexO = -1;

                chiave = (String)dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_MAC].Value;
                est_ip = (String)dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_IP].Value;

                // A MAC found in filtered_target marks the row online and any other MAC marks it
                // offline, so a device missing from that list shows offline even if it was
                // connected earlier.
                if (Static.anagraficaTarget.filtered_target.ContainsKey(chiave))
                {
                    indexO = Static.anagraficaTarget.filtered_target.IndexOfKey(chiave);
                    str_ip = ((Target)Static.anagraficaTarget.filtered_target.GetByIndex(indexO)).nodoRete.nr_ip;
                    // EXIST
                    if (str_ip != est_ip) {
                        // Grid
                        dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_IP].Value = str_ip;
                        // The mod_ slot is updated without waiting for OK, so the new IP is kept
                        // even if the user then cancels.
                        Static.mod_device_Ip[i] = str_ip;
                        // Rows follow the mod_ order; the active slot is found by MAC (they differ
                        // after a delete in this dialog).
                        int iOpt = Array.IndexOf(Static.opt_device_Mac, chiave, 0, Static.opt_gen_DevicesNumber);
                        // Array.IndexOf searches only the first opt_gen_DevicesNumber entries and
                        // returns -1 when the MAC is not among them, for example for a device
                        // added in this dialog, and then no opt_ slot is changed.
                        if (iOpt != -1)
                            Static.opt_device_Ip[iOpt] = str_ip;
                        // Manage target mod
                        if (Static.anagraficaTarget.managed_target_mod.ContainsKey(chiave)) {
                            indexO = Static.anagraficaTarget.managed_target_mod.IndexOfKey(chiave);
                            ((Target)Static.anagraficaTarget.managed_target_mod.GetByIndex(indexO)).nodoRete.nr_ip = str_ip;
                        }
                        // Manage target not mod (if any call from external)
                        if (Static.anagraficaTarget.managed_target.ContainsKey(chiave)) {
                            indexO = Static.anagraficaTarget.managed_target.IndexOfKey(chiave);
                            ((Target)Static.anagraficaTarget.managed_target.GetByIndex(indexO)).nodoRete.nr_ip = str_ip;
                        }
                    }
                    // The online icon is set whether or not the IP changed.
                    dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_STS].Value = Properties.Resources.ico_42_online;
                } else {
                    dGV_TargetInserted.Rows[i].Cells[Static.COL_DGV_I_STS].Value = Properties.Resources.ico_43_offline;
                }
            }
        }

        private void txtB_opt_print_04_TextChanged(object sender, EventArgs e)
        {
            // Clearing the report title puts the localized default back at once, so the title
            // cannot be stored empty. The new text is not empty, so the second TextChanged this
            // assignment causes stops at the check.
            if (txtB_opt_print_04.Text == "")
                txtB_opt_print_04.Text = Static.getString("cfg.print.default.r");
        }

        private void txtB_opt_print_H_04_TextChanged(object sender, EventArgs e)
        {
            // The alarm history title falls back to Static.def_opt_print_Title_H, not to a
            // translated string.
            if (txtB_opt_print_H_04.Text == "")
                txtB_opt_print_H_04.Text = Static.def_opt_print_Title_H;
        }

        private void txtB_opt_print_A_04_TextChanged(object sender, EventArgs e)
        {
            // The audit trail title falls back to Static.def_opt_print_Title_A in the same way.
            if (txtB_opt_print_A_04.Text == "")
                txtB_opt_print_A_04.Text = Static.def_opt_print_Title_A;
        }

        //===============================================
        // PRINT - TAB_R
        private void but_opt_print_01_Click(object sender, EventArgs e)
        {
            // The button caption is the placeholder token, for example "#NAME#", so report buttons
            // that insert a fixed token use this same call.
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_02_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_03_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_04_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_05_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_06_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_07_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_12_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_13_Click(object sender, EventArgs e)
        {
            add_print(((Button)sender).Text);
        }

        private void but_opt_print_08_Click(object sender, EventArgs e)
        {
            // The token is built from the two spinners, whose minimum is 1. For example, row 3 and
            // column 2 give "#RECIPECELL3R2C#".
            add_print("#RECIPECELL" + nUP_opt_print_09.Value.ToString() + "R" + nUP_opt_print_10.Value.ToString() + "C#");
        }

        /// <summary>
        /// The token is appended to every ticked field: both fields, one, or none when neither box
        /// is ticked. Each append fires TextChanged, which updates the matching preview.
        /// </summary>
        private void add_print(string str)
        {
            if (chkB_opt_print_01.Checked)
            {
                txtB_opt_print_01.Text += str;
            }
            if (chkB_opt_print_02.Checked)
            {
                txtB_opt_print_02.Text += str;
            }
        }

        //===============================================
        // PRINT - TAB_H
        private void but_opt_print_H_01_Click(object sender, EventArgs e)
        {
            // Alarm history buttons go through add_print_H, which writes only to the H header and
            // footer boxes.
            add_print_H(((Button)sender).Text);
        }

        private void but_opt_print_H_12_Click(object sender, EventArgs e)
        {
            add_print_H(((Button)sender).Text);
        }

        private void but_opt_print_H_03_Click(object sender, EventArgs e)
        {
            add_print_H(((Button)sender).Text);
        }

        private void but_opt_print_H_11_Click(object sender, EventArgs e)
        {
            add_print_H(((Button)sender).Text);
        }
        private void but_opt_print_H_13_Click(object sender, EventArgs e)
        {
            add_print_H(((Button)sender).Text);
        }

        /// <summary>
        /// Same rule as add_print, but for the alarm history header and footer and their own tick
        /// boxes.
        /// </summary>
        private void add_print_H(string str)
        {
            if (chkB_opt_print_H_01.Checked)
            {
                txtB_opt_print_H_01.Text += str;
            }
            if (chkB_opt_print_H_02.Checked)
            {
                txtB_opt_print_H_02.Text += str;
            }
        }

        //===============================================
        // PRINT - TAB_A
        private void but_opt_print_A_01_Click(object sender, EventArgs e)
        {
            // Audit trail buttons go through add_print_A, which writes only to the A header and
            // footer boxes.
            add_print_A(((Button)sender).Text);
        }

        private void but_opt_print_A_12_Click(object sender, EventArgs e)
        {
            add_print_A(((Button)sender).Text);
        }

        private void but_opt_print_A_03_Click(object sender, EventArgs e)
        {
            add_print_A(((Button)sender).Text);
        }

        private void but_opt_print_A_04_Click(object sender, EventArgs e)
        {
            add_print_A(((Button)sender).Text);
        }

        private void but_opt_print_A_11_Click(object sender, EventArgs e)
        {
            add_print_A(((Button)sender).Text);
        }
        private void but_opt_print_A_13_Click(object sender, EventArgs e)
        {
            add_print_A(((Button)sender).Text);
        }

        /// <summary>
        /// Same rule as add_print, but for the audit trail header and footer.
        /// </summary>
        private void add_print_A(string str)
        {
            if (chkB_opt_print_A_01.Checked)
            {
                txtB_opt_print_A_01.Text += str;
            }
            if (chkB_opt_print_A_02.Checked)
            {
                txtB_opt_print_A_02.Text += str;
            }
        }

        //===============================================
        // PRINT - I info anteprima Report
        // ===============================================

        private void txtB_opt_print_01_TextChanged(object sender, EventArgs e)
        {
            // The preview is recomputed through Static.refreshHeaderFooter on every text change,
            // including typing and placeholder appends.
            lbl_opt_print_info_01_3.Text = Static.refreshHeaderFooter(txtB_opt_print_01.Text);
        }

        private void txtB_opt_print_02_TextChanged(object sender, EventArgs e)
        {
            lbl_opt_print_info_02_3.Text = Static.refreshHeaderFooter(txtB_opt_print_02.Text);
        }

        // ===============================================

        private void txtB_opt_print_H_01_TextChanged(object sender, EventArgs e)
        {
            // The alarm history previews use the _H variant of the header and footer refresh.
            lbl_opt_print_info_H_01_3.Text = Static.refreshHeaderFooter_H(txtB_opt_print_H_01.Text);
        }

        private void txtB_opt_print_H_02_TextChanged(object sender, EventArgs e)
        {
            lbl_opt_print_info_H_02_3.Text = Static.refreshHeaderFooter_H(txtB_opt_print_H_02.Text);
        }

        // ===============================================

        private void txtB_opt_print_A_01_TextChanged(object sender, EventArgs e)
        {
            // The audit trail previews use the _A variant.
            lbl_opt_print_info_A_01_3.Text = Static.refreshHeaderFooter_A(txtB_opt_print_A_01.Text);
        }

        private void txtB_opt_print_A_02_TextChanged(object sender, EventArgs e)
        {
            lbl_opt_print_info_A_02_3.Text = Static.refreshHeaderFooter_A(txtB_opt_print_A_02.Text);
        }

        // ===============================================
        private void nUP_opt_gen_006_ValueChanged(object sender, EventArgs e)
        {
            // The live Modbus timeout follows the spinner at once, before OK; button_Cancel_Click
            // copies opt_gen_ModbusTimeout back.
            Static.modbusTimeout = (int)nUP_opt_gen_006.Value;
        }

        private void nUP_opt_gen_007_ValueChanged(object sender, EventArgs e)
        {
            // The live network timeout also changes at once, and Cancel restores it from
            // opt_gen_NetTimeout.
            Static.netTimeout = (int)nUP_opt_gen_007.Value;
        }

        private void nUP_opt_gen_008_ValueChanged(object sender, EventArgs e)
        {
            // The live retry count changes at once, and Cancel restores it from opt_gen_NetRetry.
            Static.netRetry = (int)nUP_opt_gen_008.Value;
        }

        // ===============================================
        // GRAPH PATTERN
        // ===============================================

        private void but_opt_gra_pattern_01_Click(object sender, EventArgs e)
        {
            // Each graph pattern button appends its own caption, such as "#DATE#", through
            // add_pattern.
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_02_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_03_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_04_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_05_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_06_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_07_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_08_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        private void but_opt_gra_pattern_09_Click(object sender, EventArgs e)
        {
            add_pattern(((Button)sender).Text);
        }

        /// <summary>
        /// The token goes into the axis pattern, the group pattern, both, or neither, depending on
        /// the two tick boxes that callPositionRequired can preset.
        /// </summary>
        private void add_pattern(string str)
        {
            if (chkB_opt_gra_pattern_01.Checked)
            {
                txtB_opt_gra_pattern_01.Text += str;
            }
            if (chkB_opt_gra_pattern_02.Checked)
            {
                txtB_opt_gra_pattern_02.Text += str;
            }
        }

        private void txtB_opt_gra_pattern_01_TextChanged(object sender, EventArgs e)
        {
            // The preview label shows Static.refreshPattern's result for the current text and is
            // refreshed on every change.
            lbl_opt_gra_pattern_info_01_3.Text = Static.refreshPattern(txtB_opt_gra_pattern_01.Text);
        }

        private void txtB_opt_gra_pattern_02_TextChanged(object sender, EventArgs e)
        {
            lbl_opt_gra_pattern_info_02_3.Text = Static.refreshPattern(txtB_opt_gra_pattern_02.Text);
        }


        // ===============================================
        // Traduzione
        // ===============================================
        public void TranslateComponents()
        {
            // FORM
            this.Text = Static.getString("cfg.title");

            // Buttons
            button_Rel.Text = Static.getString("cfg.undo");
            // Only captions change here; no option value or grid content is read or written, so
            // this can run at any time.
            button_OK.Text = Static.getString("cfg.ok");
            button_Cancel.Text = Static.getString("cfg.cancel");

            // TAB 1
            xTabP1.Text = Static.getString("cfg.gen");
            lbl_opt_gen_000.Text = Static.getString("cfg.gen.lan");
            chkB_opt_gen_004.Text = Static.getString("cfg.gen.req");
            chkB_opt_gen_005.Text = Static.getString("cfg.gen.scan");
            cs_opt_gen_005.TextToShow = Static.getString("cfg.gen.color");
            lbl_opt_gen_006.Text = Static.getString("cfg.gen.modtimeout");
            lbl_opt_gen_007.Text = Static.getString("cfg.gen.nettimeout");
            lbl_opt_gen_008.Text = Static.getString("cfg.gen.netretry");
            lbl_opt_gen_001.Text = Static.getString("cfg.gen.datetime");
            lbl_opt_gen_002.Text = Static.getString("cfg.gen.date");
            lbl_opt_gen_003.Text = Static.getString("cfg.gen.time");
            lbl_opt_gen_011.Text = Static.getString("cfg.gen.example");
            lbl_opt_gen_012.Text = Static.getString("cfg.gen.example");
            lbl_opt_gen_013.Text = Static.getString("cfg.gen.example");
            lbl_opt_gen_101.Text = Static.getString("cfg.gen.allowed");

            // TAB 2
            xTabP2.Text = Static.getString("cfg.graphc");

            // TAB 3
            xTabP3.Text = Static.getString("cfg.graph");
            chkB_opt_gra_01.Text = Static.getString("cfg.graph.enabledec");
            chkB_opt_gra_02.Text = Static.getString("cfg.graph.enablestart");
            chkB_opt_gra_03.Text = Static.getString("cfg.graph.showargument");
            chkB_opt_gra_04.Text = Static.getString("cfg.graph.axixx.stagger");
            chkB_opt_gra_05.Text = Static.getString("cfg.graph.axixx.rotate");
            chkB_opt_gra_06.Text = Static.getString("cfg.graph.axixx.hide");

            cs_opt_gra_1_001.TextToShow = Static.getString("cfg.graph.color.grid");
            cs_opt_gra_1_002.TextToShow = Static.getString("cfg.graph.color.area");
            cs_opt_gra_1_003.TextToShow = Static.getString("cfg.graph.color.cursor");
            cs_opt_gra_1_004.TextToShow = Static.getString("cfg.graph.color.frame");
            cs_opt_gra_1_005.TextToShow = Static.getString("cfg.graph.color.arg");
            cs_opt_gra_1_006.TextToShow = Static.getString("cfg.graph.color.back");
            cs_opt_gra_2_001.TextToShow = Static.getString("cfg.graph.color.01");
            cs_opt_gra_2_002.TextToShow = Static.getString("cfg.graph.color.02");
            cs_opt_gra_2_003.TextToShow = Static.getString("cfg.graph.color.03");
            cs_opt_gra_2_004.TextToShow = Static.getString("cfg.graph.color.04");
            cs_opt_gra_2_005.TextToShow = Static.getString("cfg.graph.color.05");
            cs_opt_gra_2_006.TextToShow = Static.getString("cfg.graph.color.06");
            cs_opt_gra_2_007.TextToShow = Static.getString("cfg.graph.color.07");
            cs_opt_gra_2_008.TextToShow = Static.getString("cfg.graph.color.08");
            cs_opt_gra_2_009.TextToShow = Static.getString("cfg.graph.color.09");
            cs_opt_gra_2_010.TextToShow = Static.getString("cfg.graph.color.10");
            cs_opt_gra_2_011.TextToShow = Static.getString("cfg.graph.color.11");
            cs_opt_gra_2_012.TextToShow = Static.getString("cfg.graph.color.12");
            cs_opt_gra_2_013.TextToShow = Static.getString("cfg.graph.color.13");
            cs_opt_gra_2_014.TextToShow = Static.getString("cfg.graph.color.14");
            cs_opt_gra_2_015.TextToShow = Static.getString("cfg.graph.color.15");
            cs_opt_gra_2_016.TextToShow = Static.getString("cfg.graph.color.16");
            cs_opt_gra_2_017.TextToShow = Static.getString("cfg.graph.color.17");
            cs_opt_gra_2_018.TextToShow = Static.getString("cfg.graph.color.18");

            // =================================================
            // Printing
            xTabP4.Text = Static.getString("cfg.print");
            // Tab 1
            xTapPagePrint1.Text = Static.getString("cfg.print.default.r");
            // The Report sub-tab caption just above uses the cfg.print.default.r key, the same key
            // txtB_opt_print_04_TextChanged uses as the fallback report title.
            lbl_opt_print_info_01_1.Text = Static.getString("cfg.print.heading");
            lbl_opt_print_info_02_1.Text = Static.getString("cfg.print.footer");
            lbl_opt_print_info_01_2.Text = Static.getString("cfg.print.preview");
            lbl_opt_print_info_02_2.Text = Static.getString("cfg.print.preview");
            chkB_opt_print_03_0.Text = Static.getString("cfg.print.opt.one");
            chkB_opt_print_03_1.Text = Static.getString("cfg.print.opt.log");
            chkB_opt_print_03_2.Text = Static.getString("cfg.print.opt.evt");
            chkB_opt_print_03_3.Text = Static.getString("cfg.print.rec");
            lbl_opt_print_info_09.Text = Static.getString("cfg.print.row");
            lbl_opt_print_info_10.Text = Static.getString("cfg.print.col");
            chkB_opt_print_04.Text = Static.getString("cfg.print.title");

            // Tab 2
            xTapPagePrint2.Text = Static.getString("cfg.print.default.h");
            lbl_opt_print_info_H_01_1.Text = Static.getString("cfg.print.heading");
            lbl_opt_print_info_H_02_1.Text = Static.getString("cfg.print.footer");
            lbl_opt_print_info_H_01_2.Text = Static.getString("cfg.print.preview");
            lbl_opt_print_info_H_02_2.Text = Static.getString("cfg.print.preview");
            chkB_opt_print_H_04.Text = Static.getString("cfg.print.title");

            // Tab 3
            xTapPagePrint3.Text = Static.getString("cfg.print.default.a");
            lbl_opt_print_info_A_01_1.Text = Static.getString("cfg.print.heading");
            lbl_opt_print_info_A_02_1.Text = Static.getString("cfg.print.footer");
            lbl_opt_print_info_A_01_2.Text = Static.getString("cfg.print.preview");
            lbl_opt_print_info_A_02_2.Text = Static.getString("cfg.print.preview");
            chkB_opt_print_A_04.Text = Static.getString("cfg.print.title");

            // =================================================
            // Backup
            xTabP5.Text = Static.getString("cfg.bck");
            // The hidden backup check boxes are translated too, so their captions are already
            // correct if they are shown later.
            chkB_opt_bck_01.Text = Static.getString("cfg.bck.auto");
            chkB_opt_bck_02.Text = Static.getString("cfg.bck.delete");
            chkB_opt_bck_03.Text = Static.getString("cfg.bck.ntp");
            chkB_opt_bck_04.Text = Static.getString("cfg.bck.zip");
            rB_opt_bck_05_1.Text = Static.getString("cfg.bck.refresh.auto");
            rB_opt_bck_05_2.Text = Static.getString("cfg.bck.refresh.manu");
            lbl_ArchivePath.Text = Static.getString("cfg.bck.archivepath");

            // Target
            xTabP6.Text = Static.getString("cfg.tgt");
            buttonNet.Text = Static.getString("cfg.but.net");
            buttonDel.Text = Static.getString("cfg.but.del");
            buttonNew.Text = Static.getString("cfg.but.new");


            // Dispositvo
            myTarget.TranslateComponents();
            // The shared target dialog and the scanner dialog opened from the Target HMI tab are
            // translated together with this form.
            Static.ts.TranslateComponents();

        }

    }
}
