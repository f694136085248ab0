/*
 * Lets the user browse a remote device's folders over FTP and pick a report or audit-trail file,
 * handing the choice back through Static.infoFileOnLineSelected and DialogResult.OK. The disk and
 * file kind chosen in the bottom panel set the root path (ManageDisk). LoadFolder then fills the
 * lists from simple and detailed listings of PathTarget, and UpdateGrid redraws the grid from
 * those lists; the Shown, disk and kind handlers run them in that order. Files whose names carry a
 * bracketed part are grouped under one base name, with their sizes summed and the real names kept
 * in Static.slistMultiple. The alarm-history toggle and the audit refresh row send a request, then
 * poll for a marker file before closing or reloading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace ReportUtility
{
    /// <summary>
    /// Dialog form whose result is its DialogResult plus the string it leaves in
    /// Static.infoFileOnLineSelected.
    /// </summary>
    public class OnLineFolder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the IP, user and password for every new Ftp connection; it is taken from
        /// Static.targetOnLineSelected when the form is shown.
        /// </summary>
        Target target = null;
        Ftp ftpClient = null;

        /// <summary>
        /// Grouping flags are OR'd per displayed name: a plain file adds 1 and a bracketed part
        /// adds 2, so a name seen both ways ends at 3 (STATUS_MUL). For example, "x.csv" plus
        /// "x[1].csv" gives 1|2 = 3 in either listing order.
        /// </summary>
        private const int STATUS_STD = 1;
        private const int STATUS_CUE = 2;
        private const int STATUS_MUL = 3;

        /// <summary>
        /// Root folders for each disk and file kind, copied into DefaultPath by ManageDisk. IN
        /// roots are used when the internal box is checked or no SD card is mounted; SD roots are
        /// used otherwise.
        /// </summary>
        private string DefaultPathIN_report = "/data/archive/";
        private string DefaultPathSD_report = "/sdcard1/archive/";

        private string DefaultPathIN_audit = "/data/history/AuditTrail/";
        private string DefaultPathSD_audit = "/sdcard1/history/AuditTrail/";

        /// <summary>
        /// DefaultPath is the root for the current disk and kind, and PathTarget is the folder
        /// listed now, kept ending with "/". The Prev button and the ".." row exist only while the
        /// two differ.
        /// </summary>
        private string DefaultPath = "/data/archive/";
        private string PathTarget = "/data/archive/";
        /// <summary>
        /// Last folder name of the current path, passed to Static.isFileLog and Static.isFileAudit
        /// to decide which files the grid shows.
        /// </summary>
        private string DirFolder = "2850RootDataArchive";

        /// <summary>
        /// Localized texts, empty until TranslateComponents runs. STRING_REFRESH and STRING_HISTORY
        /// are also the texts of special grid rows that Seleziona compares names against.
        /// </summary>
        private string STRING_TITLE1 = "";
        private string STRING_TITLE2 = "";
        private string STRING_REFRESH = "";
        private string STRING_HISTORY = "";
        private string STRING_OPEN_HISTORY = "";

        /// <summary>
        /// Filled by LoadFolder from one listing: folder names, displayed (grouped) file names,
        /// every raw file name, the summed size per displayed name, and the flags per displayed
        /// name. UpdateGrid only reads them.
        /// </summary>
        List<String> listDirArchive = new List<String>();
        List<String> listFilesArchive = new List<String>();
        List<String> listFilesArchiveComplete = new List<String>();
        SortedList<String, int> slistDimFilesArchive = new SortedList<string, int>();
        SortedList<String, int> slistFilesArchiveMultiple = new SortedList<string, int>();

        public OnLineFolder()
        {
            InitializeComponent();    
        }

        /// <summary>
        /// Takes the target before touching the combo, because setting SelectedIndex from -1 to 0
        /// raises SelectedIndexChanged, whose handler connects with target; in that case the folder
        /// is loaded by the handler and then again here. Unchecking the disk box makes the view
        /// start on the SD card when one is mounted.
        /// </summary>
        private void OnLineFolder_Shown(object sender, EventArgs e)
        {
            target = Static.targetOnLineSelected;

            cB_SelectionDisk.Checked = false;
            if (comboB_Selection.SelectedIndex < 0)
            {
                comboB_Selection.SelectedIndex = 0;
            }


            ManageDisk();
            PathTarget = DefaultPath;
            ButtonPrevEnabling();
            LoadFolder();
            UpdateGrid();
        }

        /// <summary>
        /// Runs when the internal-disk box is clicked. Unlike the Shown and kind handlers, it also
        /// resets DirFolder from the new root: "/sdcard1/history/AuditTrail/" trimmed of its slash
        /// gives "AuditTrail".
        /// </summary>
        private void ChangeDisk()
        {
            ManageDisk();
            PathTarget = DefaultPath;
            DirFolder = System.IO.Path.GetFileName(DefaultPath.TrimEnd('/'));
            ButtonPrevEnabling();
            LoadFolder();
            UpdateGrid();
        }

        /// <summary>
        /// Picks the window title, icon and DefaultPath from the SD check, the kind combo (index 1
        /// is audit, anything else report) and the internal box. Without an SD card the box is
        /// hidden and internal paths are used whatever its state. PathTarget is not moved here;
        /// callers set it afterwards.
        /// </summary>
        private void ManageDisk()
        {
            bool int_report = true;

            // If the history toggle was checked, unchecking it raises CheckStateChanged, which
            // redraws the grid from the lists still loaded.
            ResetChkButtonAlarm();
            // Queried on every call, so switching kind or disk also refreshes the SD state.
            Static.SDMounted = Static.isSDMounted(target.nodoRete.nr_ip, target.user, target.pasw);
            if (comboB_Selection.SelectedIndex == 1)
            {
                int_report = false;
            }

            if(Static.SDMounted)
            {
                cB_SelectionDisk.Visible = true;
                if (int_report == true)
                {
                    if (cB_SelectionDisk.Checked == true)
                    {
                        this.Text = STRING_TITLE1;
                        this.Icon = ReportUtility.Properties.Resources.Disk_IN_rep;
                        DefaultPath = DefaultPathIN_report;
                    }
                    else
                    {
                        this.Text = STRING_TITLE2;
                        this.Icon = ReportUtility.Properties.Resources.Disk_SD_rep;
                        DefaultPath = DefaultPathSD_report;
                    }
                }
                else
                {
                    if (cB_SelectionDisk.Checked == true)
                    {
                        this.Text = STRING_TITLE1;
                        this.Icon = ReportUtility.Properties.Resources.Disk_IN_adt;
                        DefaultPath = DefaultPathIN_audit;
                    }
                    else
                    {
                        this.Text = STRING_TITLE2;
                        this.Icon = ReportUtility.Properties.Resources.Disk_SD_adt;
                        DefaultPath = DefaultPathSD_audit;
                    }
                }
             }
            else
            {
                cB_SelectionDisk.Visible = false;
                if (int_report == true)
                {
                    this.Text = STRING_TITLE1;
                    this.Icon = ReportUtility.Properties.Resources.Disk_IN_rep;
                    DefaultPath = DefaultPathIN_report;
                }
                else
                {
                    this.Text = STRING_TITLE1;
                    this.Icon = ReportUtility.Properties.Resources.Disk_IN_adt;
                    DefaultPath = DefaultPathIN_audit;
                }
            }
        }

        /// <summary>
        /// Opens a new connection and rebuilds every list for PathTarget. Each name from the simple
        /// listing is matched to its detailed line, which decides folder or file and gives the
        /// size. Static.slistMultiple is cleared and refilled here, so it describes the folder last
        /// loaded.
        /// </summary>
        private void LoadFolder()
        {
            ftpClient = new Ftp("ftp://" + target.nodoRete.nr_ip, target.user, target.pasw);
            ArrayList altDirSmp = ftpClient.directoryListSimple(PathTarget);
            ArrayList altDirDet = ftpClient.directoryListDetailed(PathTarget);

            string[] elemStr;

            string inString    = "";
            string inStringDet = "";
            string fileName = "";
            string fileExt  = "";

            int dimPrg = 0;
            int posIndex;

            listDirArchive.Clear();
            listFilesArchive.Clear();
            listFilesArchiveComplete.Clear();
            slistDimFilesArchive.Clear();
            slistFilesArchiveMultiple.Clear();
            Static.slistMultiple.Clear();
            for (int i = 0; i < altDirSmp.Count; i++)
            {
                inString = ((string[])altDirSmp.ToArray(typeof(string)))[i];
                fileName = inString;

                inStringDet = "";
                posIndex = -1;
                dimPrg = 0;
                foreach (string a in altDirDet)
                {
                    // The detailed line is split on runs of spaces. The text from the last
                    // occurrence of token 6 to the end of the line is compared with the simple
                    // name, and token 2 is read as the size; lines with fewer than seven tokens
                    // never match.
                    elemStr = a.Split(' ').Where(t => !string.IsNullOrEmpty(t)).ToArray();
                    if (elemStr.Length > 6)
                    {
                        if (inString.CompareTo(a.Substring(a.LastIndexOf(elemStr[6]))) == 0)
                        {
                            posIndex = altDirDet.IndexOf(a);
                            // A size that does not parse leaves dimPrg at 0.
                            Int32.TryParse(elemStr[2], out dimPrg);
                        }
                    }
                    if (posIndex > -1)
                    {
                        inStringDet = a;
                        // Removing the matched line shortens the search for later names and stops
                        // it matching again; the break right after keeps the foreach from reading
                        // the changed list.
                        altDirDet.RemoveAt(posIndex);
                        break;
                    }
                }

                // A detailed line starting with "d" marks a folder. A name with no matching
                // detailed line keeps inStringDet empty and goes into no list.
                if (inStringDet.StartsWith("d"))
                {
                    listDirArchive.Add(inString);
                }
                else if (inStringDet != "")
                {
                    listFilesArchiveComplete.Add(inString);

                    // For a part file such as "x[2].csv", the text before "[" plus the extension
                    // gives the display name "x.csv". Its size is added to that name's total, flag
                    // 2 is OR'd in, and "x[2].csv" is appended to Static.slistMultiple["x.csv"].
                    // The extension is the text between the first and second dots; only csv and
                    // cry parts are grouped, and other bracketed files stay only in
                    // listFilesArchiveComplete.
                    if(inString.Contains("[")) // file multiplo
                    {
                        if(inString.Contains("."))
                        {
                            elemStr = inString.Split('.');
                            fileExt = elemStr[1];
                            if (fileExt == "csv" || fileExt == "cry")
                            {
                                inString = inString.Split('[')[0] + "." + fileExt;
                                if (slistDimFilesArchive.ContainsKey(inString))
                                {
                                    slistDimFilesArchive[inString] = slistDimFilesArchive[inString] + dimPrg;
                                    slistFilesArchiveMultiple[inString] = slistFilesArchiveMultiple[inString] | STATUS_CUE;
                                    Static.slistMultiple[inString].Add(fileName);
                                }
                                else
                                {
                                    listFilesArchive.Add(inString);
                                    slistDimFilesArchive.Add(inString, dimPrg);                                    
                                    slistFilesArchiveMultiple.Add(inString, STATUS_CUE);
                                    Static.slistMultiple.Add(inString, new List<string>());
                                    Static.slistMultiple[inString].Add(fileName);
                                }

                            }
                        }
                        else
                        {
                            // A bracketed name without a dot is shown as it is, with its size but
                            // no flag entry and no Static.slistMultiple entry.
                            listFilesArchive.Add(inString);
                            slistDimFilesArchive.Add(inString, dimPrg);
                        }

                    }
                    else
                    {
                        // Plain files share the same tables, so a plain "x.csv" listed with
                        // "x[1].csv" ends with flag 3 and both raw names in its list.
                        if (slistDimFilesArchive.ContainsKey(inString))
                        {
                            slistDimFilesArchive[inString] = slistDimFilesArchive[inString] + dimPrg;
                            slistFilesArchiveMultiple[inString] = slistFilesArchiveMultiple[inString] | STATUS_STD;
                            Static.slistMultiple[inString].Add(fileName);
                        }
                        else
                        {
                            listFilesArchive.Add(inString);
                            slistDimFilesArchive.Add(inString, dimPrg);
                            slistFilesArchiveMultiple.Add(inString, STATUS_STD);
                            Static.slistMultiple.Add(inString, new List<string>());
                            Static.slistMultiple[inString].Add(fileName);
                        }
                    }
                 }
            }
        }

        /// <summary>
        /// Rebuilds the rows in this order: ".." when below the root, sorted folders, the audit
        /// refresh row, then sorted files. Each row holds an icon, a name and a size text; folder
        /// and special rows have an empty size, which Seleziona uses to tell them apart from files.
        /// </summary>
        private void UpdateGrid()
        {
            Image nImage;
            string actDimString;
            
            dGV_FolderFiles.Rows.Clear();

            if (PathTarget != DefaultPath)
            {
                nImage = ReportUtility.Properties.Resources.ico_47_folder;
                dGV_FolderFiles.Rows.Add(nImage, "..", "");
            }

            listDirArchive.Sort();
            for (int i = 0; i < listDirArchive.Count; i++)
            {
                nImage = ReportUtility.Properties.Resources.ico_47_folder;
                dGV_FolderFiles.Rows.Add(nImage, listDirArchive[i], "");
            }

            // The refresh row appears only for audit (index 1), and not while the history toggle
            // is on.
            if (comboB_Selection.SelectedIndex == 1)
            {
                if (chkB_AlarmLog.Checked == false)
                {
                    nImage = ReportUtility.Properties.Resources.ico_64_Update;
                    dGV_FolderFiles.Rows.Add(nImage, STRING_REFRESH, "");
                }
            }
            
            listFilesArchive.Sort();
            for (int i = 0; i < listFilesArchive.Count; i++)
            {
                string name = listFilesArchive[i];
                // Formatted with group separators, for example 1234567 as "1,234,567" in an
                // English culture; a size of 0 still gives "0", so file rows never have an empty
                // size.
                actDimString = string.Format("{0:n0}", slistDimFilesArchive[name]);

                // Only names that Static.isFileLog or Static.isFileAudit accept for DirFolder get
                // a row; the others stay loaded but hidden. Log files ending in .csv get csv icons
                // and the rest get cry icons, varied by the grouping flag.
                if (Static.isFileLog(DirFolder, name))
                {
                    if (name.EndsWith(".csv"))
                    {
                        nImage = ReportUtility.Properties.Resources.ico_45_recipecsv;
                        if (slistFilesArchiveMultiple.ContainsKey(name))
                        {
                            switch (slistFilesArchiveMultiple[name])
                            {
                                case STATUS_STD:
                                    nImage = ReportUtility.Properties.Resources.ico_45_recipecsv;
                                    break;
                                case STATUS_MUL:
                                    nImage = ReportUtility.Properties.Resources.ico_65_recipecsv_m;
                                    break;
                                case STATUS_CUE:
                                    nImage = ReportUtility.Properties.Resources.ico_67_recipecsv_c;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        nImage = ReportUtility.Properties.Resources.ico_46_recipecry;
                        if (slistFilesArchiveMultiple.ContainsKey(name))
                        {
                            switch (slistFilesArchiveMultiple[name])
                            {
                                case STATUS_STD:
                                    nImage = ReportUtility.Properties.Resources.ico_46_recipecry;
                                    break;
                                case STATUS_MUL:
                                    nImage = ReportUtility.Properties.Resources.ico_66_recipecry_m;
                                    break;
                                case STATUS_CUE:
                                    nImage = ReportUtility.Properties.Resources.ico_68_recipecry_c;
                                    break;
                            }
                        }
                    }
                    dGV_FolderFiles.Rows.Add(nImage, name, actDimString);
                }
                else if (Static.isFileAudit(DirFolder, name))
                {
                    nImage = ReportUtility.Properties.Resources.ico_62_Audit;
                    dGV_FolderFiles.Rows.Add(nImage, name, actDimString);
                }
            }
        }

        /// <summary>
        /// Replaces the whole grid with the single history row. Its empty size routes a
        /// double-click to the history request in Seleziona.
        /// </summary>
        private void SetHistoryGrid()
        {
            dGV_FolderFiles.Rows.Clear();

            dGV_FolderFiles.Rows.Add(ReportUtility.Properties.Resources.ico_63_AlarmLog, STRING_HISTORY, "");
        }

        /// <summary>
        /// Passes the row's name and size text to Seleziona; nothing happens unless exactly one row
        /// is selected.
        /// </summary>
        private void dGV_FolderFiles_DoubleClick(object sender, EventArgs e)
        {
            int riga = getSelected();
            if (riga >= 0)
            {
                Seleziona((string)dGV_FolderFiles.Rows[riga].Cells[1].Value, (string)dGV_FolderFiles.Rows[riga].Cells[2].Value);
            }
        }

        /// <summary>
        /// With the history toggle on, OK sends the alarm-history request whatever row is selected;
        /// otherwise it acts like a double-click.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            int riga = getSelected();

            if (chkB_AlarmLog.Checked == true)
            {
                ftpClient = new Ftp("ftp://" + target.nodoRete.nr_ip, target.user, target.pasw);
                Static.bck.RequestAlarmHistory(ref ftpClient);
                AlarmHistoryLoading(ref ftpClient);
                return;
            }

            if (riga >= 0)
            {
                Seleziona((string)dGV_FolderFiles.Rows[riga].Cells[1].Value, (string)dGV_FolderFiles.Rows[riga].Cells[2].Value);
            }
        }

        /// <summary>
        /// The button's DialogResult.Cancel, set in InitializeComponent, closes the form; this
        /// handler adds nothing.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Goes up one level through the same route as the ".." row.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            Seleziona("..", "");
        }

        /// <summary>
        /// An empty dim means a non-file row. With the history toggle on, it requests alarm
        /// history. In report mode it enters a folder or goes up, then reloads. In audit mode only
        /// the refresh row acts: it sends RequestAuditTrail with "READ", waits, then reloads. A
        /// file row stores "path;name;flags;size" and closes with OK, for example
        /// "/data/archive/;x.csv;3;2048".
        /// </summary>
        private void Seleziona(string name, string dim)
        {
            if (dim == "")
            {
                if (chkB_AlarmLog.Checked == true)
                {
                    ftpClient = new Ftp("ftp://" + target.nodoRete.nr_ip, target.user, target.pasw);
                    Static.bck.RequestAlarmHistory(ref ftpClient);
                    AlarmHistoryLoading(ref ftpClient);
                    return;
                }
                
                if (comboB_Selection.SelectedIndex == 0)
                {
                    if (name == "..")
                    {
                        UpperPathFolder(PathTarget);
                    }
                    else
                    {
                        // Appends the folder name plus "/" and makes it DirFolder, so
                        // "/data/archive/" and "Lot" give "/data/archive/Lot/".
                        PathTarget += name + "/";
                        DirFolder = name;
                    }
                    LoadFolder();
                    UpdateGrid();
                    ButtonPrevEnabling();
                    return;
                }
                else
                {
                    if (name == STRING_REFRESH)
                    {
                        ftpClient = new Ftp("ftp://" + target.nodoRete.nr_ip, target.user, target.pasw);
                        Static.bck.RequestAuditTrail(ref ftpClient, "READ");
                        AudiTrailLoading(ref ftpClient);
                        LoadFolder();
                        UpdateGrid();
                        return;
                    }
                }

            }
            else
            {
                // Flags and size come from the tables, not from the grid cell, so the size is the
                // raw summed number without separators.
                Static.infoFileOnLineSelected = PathTarget + ";" + name + ";" + slistFilesArchiveMultiple[name].ToString() + ";" + slistDimFilesArchive[name].ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Polls existFile on the transfer marker for about 2 seconds at most, pumping UI messages
        /// with Application.DoEvents so the yellow "Waiting" state is drawn. As soon as the marker
        /// no longer exists, it hands back "data/history/;alarm_log.his" and closes with OK. If the
        /// marker is still there at the time limit, the toggle is reset and the form stays open.
        /// </summary>
        private void AlarmHistoryLoading(ref Ftp ftp_c)
        {
            bool attendo = true;
            string fileName = "data/transfer/alarm_log.ind";
            DateTime TimeStart = DateTime.Now;
            TimeSpan elapsed = DateTime.Now.Subtract(TimeStart);
            chkB_AlarmLog.Text = "Waiting";
            chkB_AlarmLog.BackColor = Color.Yellow;
            while (attendo && elapsed.TotalSeconds < 2)
            {
                attendo = ftp_c.existFile(fileName);
                elapsed = DateTime.Now.Subtract(TimeStart);
                Application.DoEvents();
            }
            if (attendo == false)
            {
                Static.infoFileOnLineSelected =  "data/history/;alarm_log.his";
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ResetChkButtonAlarm();
            }
        }
        /// <summary>
        /// Same wait on the audit marker, but the toggle is reset whatever the outcome, and the
        /// caller reloads the folder afterwards.
        /// </summary>
        private void AudiTrailLoading(ref Ftp ftp_c)
        {
            bool attendo = true;
            string fileName = "data/transfer/audit_trail.ind";
            DateTime TimeStart = DateTime.Now;
            TimeSpan elapsed = DateTime.Now.Subtract(TimeStart);
            chkB_AlarmLog.Text = "Waiting";
            chkB_AlarmLog.BackColor = Color.Yellow;
            while (attendo && elapsed.TotalSeconds < 2)
            {
                attendo = ftp_c.existFile(fileName);
                elapsed = DateTime.Now.Subtract(TimeStart);
                Application.DoEvents();
            }
            ResetChkButtonAlarm();
        }

        /// <summary>
        /// If the box was checked, unchecking it raises CheckStateChanged, which calls UpdateGrid;
        /// the colour and text are restored afterwards here.
        /// </summary>
        private void ResetChkButtonAlarm()
        {
            chkB_AlarmLog.Checked = false;
            chkB_AlarmLog.BackColor = SystemColors.Control;
            chkB_AlarmLog.Text = STRING_OPEN_HISTORY;
        }

        /// <summary>
        /// Leaving the root also turns off the history toggle, so history is offered only at the
        /// root.
        /// </summary>
        private void ButtonPrevEnabling()
        {
            if (PathTarget == DefaultPath)
            {
                buttonPrev.Enabled = false;
            }
            else
            {
                buttonPrev.Enabled = true;
                chkB_AlarmLog.Checked = false;
            }
        }

        /// <summary>
        /// Returns -1 when no row is selected; MultiSelect is off, so at most one row can be
        /// selected.
        /// </summary>
        private int getSelected()
        {
            int selez = -1;
            if (dGV_FolderFiles.SelectedRows.Count == 1)
            {
                selez = dGV_FolderFiles.SelectedRows[0].Index;
            }
            return selez;
        }

        /// <summary>
        /// For example "/data/archive/Lot/" gives PathTarget "/data/archive/" and DirFolder "archive",
        /// the folder now shown.
        /// The path must end with "/", otherwise folderName stays empty and Substring fails.
        /// </summary>
        private void UpperPathFolder(string actualPath)
        {
            // Dropping the trailing slash first lets LastIndexOf find the separator before the
            // current folder rather than after it.
            string folderName = "";
            int indiceSplit = -1;
            if (actualPath.EndsWith("/"))
            {
                folderName = actualPath.Substring(0, actualPath.Length - 1);
            }
            indiceSplit = folderName.LastIndexOf("/");
            folderName = folderName.Substring(0, indiceSplit + 1);

            PathTarget = folderName;
            DirFolder = System.IO.Path.GetFileName(folderName.TrimEnd('/'));
         }

        private void cB_SelectionDisk_Click(object sender, EventArgs e)
        {
            ChangeDisk();
        }

        /// <summary>
        /// Turning the toggle on swaps the grid for the history row; turning it off redraws the
        /// current lists.
        /// </summary>
        private void chkB_AlarmLog_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkB_AlarmLog.Checked == true)
            {
                chkB_AlarmLog.BackColor = Color.LightGreen;
                // When the view is inside a subfolder, it first returns to the root (not through
                // Seleziona, which would send the history request) before the grid is replaced by
                // the single history row.
                if (buttonPrev.Enabled == true)
                {
                    // Refilling the lists for the root means that turning the toggle off later
                    // redraws the root, not the subfolder.
                    PathTarget = DefaultPath; LoadFolder();
                    ButtonPrevEnabling();
                }
                SetHistoryGrid();
            }
            else
            {
                chkB_AlarmLog.BackColor = SystemColors.Control;
                UpdateGrid();
            }
        }

        /// <summary>
        /// Switching between report (0) and audit (1) returns to the new root and reloads;
        /// DirFolder is left as it was.
        /// </summary>
        private void comboB_Selection_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManageDisk();
            PathTarget = DefaultPath;
            ButtonPrevEnabling();
            LoadFolder();
            UpdateGrid();
        }

        /// <summary>
        /// Loads every localized text. The refresh and history texts are wrapped in brackets. The
        /// combo items are replaced in place, so index 0 stays report and index 1 audit.
        /// </summary>
        public void TranslateComponents()
        {
            STRING_TITLE1 = Static.getString("online.title1");
            STRING_TITLE2 = Static.getString("online.title2");
            STRING_REFRESH = "[" + Static.getString("online.file.refresh") + "]";
            STRING_HISTORY = "[" + Static.getString("online.file.history") + "]";
            STRING_OPEN_HISTORY = Static.getString("online.openalarmhis");

            this.Text = Static.getString("online.title1");
            buttonOk.Text = Static.getString("online.ok");
            buttonCancel.Text = Static.getString("online.canc");
            cB_SelectionDisk.Text = Static.getString("online.internal");
            chkB_AlarmLog.Text = Static.getString("online.openalarmhis");
            comboB_Selection.Items[0] =  Static.getString("online.file.report");
            comboB_Selection.Items[1] = Static.getString("online.file.audit");
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only, single-row, full-row-select grid whose cells 0, 1 and 2 hold icon,
        /// name and size, as the handlers read them. Below it is a panel with the kind combo, disk
        /// box, Prev, history toggle, OK and Cancel. Enter triggers OK and Escape triggers Cancel
        /// through AcceptButton and CancelButton, and Prev starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButton = new Panel();
            this.comboB_Selection = new ComboBox();
            this.chkB_AlarmLog = new CheckBox();
            this.cB_SelectionDisk = new CheckBox();
            this.buttonPrev = new Button();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.dGV_FolderFiles = new DataGridView();
            this.Column1 = new DataGridViewImageColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.panelButton.SuspendLayout();
            ((ISupportInitialize)(this.dGV_FolderFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.comboB_Selection);
            this.panelButton.Controls.Add(this.chkB_AlarmLog);
            this.panelButton.Controls.Add(this.cB_SelectionDisk);
            this.panelButton.Controls.Add(this.buttonPrev);
            this.panelButton.Controls.Add(this.buttonCancel);
            this.panelButton.Controls.Add(this.buttonOk);
            this.panelButton.Dock = DockStyle.Bottom;
            this.panelButton.Location = new Point(0, 208);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new Size(448, 60);
            this.panelButton.TabIndex = 0;
            // 
            // comboB_Selection
            // 
            this.comboB_Selection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboB_Selection.FormattingEnabled = true;
            this.comboB_Selection.Items.AddRange(new object[] { "Rep", "Adt" });
            this.comboB_Selection.Location = new Point(2, 2);
            this.comboB_Selection.Name = "comboB_Selection";
            this.comboB_Selection.Size = new Size(138, 21);
            this.comboB_Selection.TabIndex = 8;
            this.comboB_Selection.SelectedIndexChanged += new EventHandler(this.comboB_Selection_SelectedIndexChanged);
            // 
            // chkB_AlarmLog
            // 
            this.chkB_AlarmLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkB_AlarmLog.Appearance = Appearance.Button;
            this.chkB_AlarmLog.Location = new Point(301, 2);
            this.chkB_AlarmLog.Name = "chkB_AlarmLog";
            this.chkB_AlarmLog.Size = new Size(145, 23);
            this.chkB_AlarmLog.TabIndex = 7;
            this.chkB_AlarmLog.Text = "Open Alarm Log History";
            this.chkB_AlarmLog.TextAlign = ContentAlignment.MiddleCenter;
            this.chkB_AlarmLog.UseVisualStyleBackColor = true;
            this.chkB_AlarmLog.CheckStateChanged += new EventHandler(this.chkB_AlarmLog_CheckStateChanged);
            // 
            // cB_SelectionDisk
            // 
            this.cB_SelectionDisk.AutoSize = true;
            this.cB_SelectionDisk.Location = new Point(5, 34);
            this.cB_SelectionDisk.Name = "cB_SelectionDisk";
            this.cB_SelectionDisk.Size = new Size(86, 17);
            this.cB_SelectionDisk.TabIndex = 5;
            this.cB_SelectionDisk.Text = "Internal Disk";
            this.cB_SelectionDisk.UseVisualStyleBackColor = true;
            this.cB_SelectionDisk.Click += new EventHandler(this.cB_SelectionDisk_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Enabled = false;
            this.buttonPrev.Location = new Point(97, 26);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new Size(43, 30);
            this.buttonPrev.TabIndex = 4;
            this.buttonPrev.Text = "[..]";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new EventHandler(this.buttonPrev_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(376, 26);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(70, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.Location = new Point(301, 26);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(70, 30);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // dGV_FolderFiles
            // 
            this.dGV_FolderFiles.AllowUserToAddRows = false;
            this.dGV_FolderFiles.AllowUserToDeleteRows = false;
            this.dGV_FolderFiles.AllowUserToResizeRows = false;
            this.dGV_FolderFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dGV_FolderFiles.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dGV_FolderFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV_FolderFiles.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dGV_FolderFiles.Dock = DockStyle.Fill;
            this.dGV_FolderFiles.Location = new Point(0, 0);
            this.dGV_FolderFiles.MultiSelect = false;
            this.dGV_FolderFiles.Name = "dGV_FolderFiles";
            this.dGV_FolderFiles.ReadOnly = true;
            this.dGV_FolderFiles.RowHeadersVisible = false;
            this.dGV_FolderFiles.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(224, 224, 224);
            this.dGV_FolderFiles.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dGV_FolderFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dGV_FolderFiles.Size = new Size(448, 208);
            this.dGV_FolderFiles.TabIndex = 1;
            this.dGV_FolderFiles.DoubleClick += new EventHandler(this.dGV_FolderFiles_DoubleClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.False;
            this.Column1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 20;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 60F;
            this.Column2.HeaderText = "Name";
            this.Column2.MinimumWidth = 60;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 30F;
            this.Column3.HeaderText = "Size";
            this.Column3.MinimumWidth = 20;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // OnLineFolder
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(448, 268);
            this.Controls.Add(this.dGV_FolderFiles);
            this.Controls.Add(this.panelButton);
            this.Name = "OnLineFolder";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Internal Disk";
            this.Shown += new EventHandler(this.OnLineFolder_Shown);
            this.panelButton.ResumeLayout(false);
            this.panelButton.PerformLayout();
            ((ISupportInitialize)(this.dGV_FolderFiles)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panelButton;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button buttonCancel;
        private Button buttonOk;
        private Button buttonPrev;
        private DataGridView dGV_FolderFiles;
        private CheckBox cB_SelectionDisk;
        private CheckBox chkB_AlarmLog;
        private ComboBox comboB_Selection;
        private DataGridViewImageColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
    }

    /// <summary>
    /// Group box that draws its frame in BorderColor instead of the default style.
    /// </summary>
    public class MyGroupBox : GroupBox
    {
        private Color _borderColor = Color.Black;

        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            // Setting the colour does not repaint; the new colour shows at the next paint.
            set
            {
                _borderColor = value;
            }
        }
        /// <summary>
        /// Starts the frame half the caption height down, so the top line runs through the
        /// caption's middle; a 14-pixel caption starts it 7 pixels down. A BackColor box 6 pixels
        /// in and 6 pixels wider than the text then hides the line behind the caption, and the text
        /// is drawn over it. base.OnPaint is not called, so the default frame is not drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Size tSize = TextRenderer.MeasureText(this.Text, this.Font);

            Rectangle borderRect = this.ClientRectangle;
            borderRect.Y = borderRect.Y + (tSize.Height / 2);
            borderRect.Height = borderRect.Height - (tSize.Height / 2);
            ControlPaint.DrawBorder(e.Graphics, borderRect, _borderColor, ButtonBorderStyle.Solid);
            Rectangle textRect = this.ClientRectangle;
            textRect.X = textRect.X + 6;
            textRect.Width = tSize.Width + 6;
            textRect.Height = tSize.Height;
            using (SolidBrush back = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(back, textRect);
            using (SolidBrush fore = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(this.Text, this.Font, fore, textRect);
        }
    }

}
