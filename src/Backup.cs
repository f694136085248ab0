/*
 * Backs up one target device's report files, alarm history and audit trail over FTP into a local
 * folder tree, and writes a dated per-target text log. StartSequenceBackup stamps the date and
 * time and stores the target, then opens the log through backupCreateFileDirectory. It checks the
 * MAC and IP with ControlloCoerenzaIP, awaits Static.bck.Execute() and closes the log. Execute
 * first uploads a request (.ind) file for each enabled type, then downloads each type in a second
 * pass. Report files flow from leggiCartellaDataArchive into listDirArchive, then
 * leggiFilesDirsDataArchive into listFilesArchive, then CopyFiles; audit files flow from
 * leggiFilesAuditTrail into listFilesAudit, then CopyAudits. Each of these steps writes to
 * LogBackupFile, so it must already be open.
 */
using System.Collections;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Customization;

namespace ReportUtility
{
    public class Backup
    {
        /// <summary>
        /// Set by StartSequenceBackup. Its nodoRete supplies the alias, MAC and IP used for local
        /// paths, log lines and the FTP address.
        /// </summary>
        private Target target;
        /// <summary>
        /// Created in Execute for the target IP. Every listing, download and delete helper uses it,
        /// so none of them can run before Execute has built it.
        /// </summary>
        private Ftp ftpClient;
        /// <summary>
        /// Time of day when StartSequenceBackup started, formatted HH-mm-ss; it appears only in the
        /// log.
        /// </summary>
        private string timeToday;
        /// <summary>
        /// Date (yyyy-MM-dd) when StartSequenceBackup started. It is part of the log file name, so
        /// all runs for one alias on one day append to the same log.
        /// </summary>
        private string dateToday;
        /// <summary>
        /// Local backup root taken from Static.opt_bck_DatalogPath; the per-alias folders,
        /// .AlarmHistory and .AuditTrail all sit below it.
        /// </summary>
        private string pathBackup;
        /// <summary>
        /// Opened by backupCreateFileDirectory and closed only by LogBackupClosing; every step of
        /// the run writes into it.
        /// </summary>
        private StreamWriter LogBackupFile;


        /// <summary>
        /// Directory names found under the target's archive folder, sorted. Filled by
        /// leggiCartellaDataArchive and walked by leggiFilesDirsDataArchive.
        /// </summary>
        private List<string> listDirArchive = new List<string>();
        /// <summary>
        /// Entries of the form "dir/file" accepted by Static.isFileLog; CopyFiles splits each one
        /// on '/' into folder and file name.
        /// </summary>
        private List<string> listFilesArchive = new List<string>();
        /// <summary>
        /// Entries of the form "&lt;audit path&gt;/file", for example
        /// "data/history/AuditTrail/name", which CopyAudits splits into four parts.
        /// </summary>
        private List<string> listFilesAudit = new List<string>();

        /// <summary>
        /// Full path of the day's log file; reset to empty when the backup root cannot be created.
        /// </summary>
        private string pathNameLogBackupFile = "";
        /// <summary>
        /// Runs one backup for tgt. If the backup root cannot be prepared, nothing is logged: the
        /// trace box text is replaced by two localized messages that quote the configured path. A
        /// failed MAC check writes a skip line to the log and refreshes Static.rete instead of
        /// backing up.
        /// </summary>
        public async Task StartSequenceBackup(Target tgt)
        {
            List<string> app_l = new List<string>();
            // A single DateTime.Now read, so the date and time stamps describe the same instant.
            DateTime dt = DateTime.Now;
            dateToday = dt.ToString("yyyy-MM-dd");
            timeToday = dt.ToString("HH-mm-ss");

            target = tgt;

            if (backupCreateFileDirectory())
            {

                try
                {
                    if (ControlloCoerenzaIP())
                    {
                        await Static.bck.Execute();
                    }
                    else
                    {
                        LogBackupFile.WriteLine("Target skipped - MAC not found on line");
                        Static.rete.Refresh();
                    }
                }
                finally
                {
                    // Reached on both branches, and when the backup throws, so the log is flushed
                    // and closed whether the backup ran or not.
                    LogBackupClosing();
                }
            }
            else
            {
                app_l.Add(Static.getString("msgbox.wrongpath1") + "\"" + Static.opt_bck_DatalogPath + "\"");
                app_l.Add(Static.getString("msgbox.wrongpath2"));
                Static.txtBoxTrace.Clear();
                Static.txtBoxTrace.Lines = app_l.ToArray();

            }

        }

        /// <summary>
        /// Returns false only when checking or creating the backup root throws; otherwise ret_
        /// stays true and the log writer is open on return. The log is named "LogBackup -
        /// &lt;alias&gt; - &lt;yyyy-MM-dd&gt;.txt" under the root.
        /// </summary>
        public bool backupCreateFileDirectory()
        {
            bool ret_ = true;

            pathBackup = Static.opt_bck_DatalogPath;
            try
            {
                if (!Directory.Exists(pathBackup))
                {
                    Directory.CreateDirectory(pathBackup);
                }
            }
            catch (Exception)
            {
                pathNameLogBackupFile = "";
                return false;
            }

            string fileToday = "LogBackup - " + target.nodoRete.nr_alias + " - " + dateToday + ".txt";
            pathNameLogBackupFile = pathBackup + "\\" + fileToday;

            if (!File.Exists(pathNameLogBackupFile))
            {
                // CreateNew matches the File.Exists check just above. A new file gets a banner
                // with the alias and MAC, written once per day.
                LogBackupFile = new StreamWriter(File.Open(pathNameLogBackupFile, FileMode.CreateNew), Encoding.Default);
                LogBackupFile.WriteLine("============================================");
                LogBackupFile.WriteLine("==          Backup                        ==");
                LogBackupFile.WriteLine("============================================");
                LogBackupFile.WriteLine("== Backup Folder / Target Alias :");
                LogBackupFile.WriteLine("   [" + target.nodoRete.nr_alias + "]:" + target.nodoRete.nr_mac);
                LogBackupFile.WriteLine("");
            }
            else
            {
                // An existing day log is appended to, with a blank line separating this run from
                // the previous one.
                LogBackupFile = new StreamWriter(File.Open(pathNameLogBackupFile, FileMode.Append), Encoding.Default);
                LogBackupFile.WriteLine("");
            }

            return ret_;
        }

        /// <summary>
        /// Decides whether the target may be backed up. It returns true when the stored MAC equals
        /// the one reported by getRealMac(). Otherwise, if filtered_target has an entry keyed by
        /// the stored MAC, that entry's IP is copied into this target, logged, and true is
        /// returned. In every other case it returns false and the target is skipped.
        /// </summary>
        public bool ControlloCoerenzaIP()
        {
            bool ret_ = false;
            string macTarget = this.target.nodoRete.nr_mac;
            string ipTarget = "";

            int ind = -1;

            string realMac = this.target.nodoRete.getRealMac();

            if (macTarget == realMac)
            {
                ret_ = true;
            }
            else if (Static.anagraficaTarget.filtered_target.ContainsKey(macTarget))
            {
                ind = Static.anagraficaTarget.filtered_target.IndexOfKey(macTarget);
                // The value at the key's index is cast to Target; only its IP is taken, which
                // later becomes the FTP address in Execute.
                ipTarget = ((Target)Static.anagraficaTarget.filtered_target.GetByIndex(ind)).nodoRete.nr_ip;
                this.target.nodoRete.nr_ip = ipTarget;
                LogBackupFile.WriteLine("   IP updated:" + this.target.nodoRete.nr_ip);
                ret_ = true;
            }

            return ret_;
        }

        /// <summary>
        /// Works in two passes. All request files are uploaded first, then each type is waited for
        /// and copied in the order reports, audit trail, alarm history. The bck_Move flags pick the
        /// "MOVE" or "COPY" command text, and they also make CopyFiles and CopyAudits delete the
        /// remote files after the copy.
        /// </summary>
        public async Task Execute()
        {
            LogBackupFile.WriteLine("--------------------------------------------");
            LogBackupFile.WriteLine("-- BACKUP STARTED : " + dateToday + " " + timeToday);
            LogBackupFile.WriteLine("--------------------");
            LogBackupFile.WriteLine("-- " + target.nodoRete.nr_ip + " - " + target.nodoRete.nr_mac);
            LogBackupFile.WriteLine("--------------------------------------------");
            Console.WriteLine("--------------------------------");
            Console.WriteLine("Backup : " + target.nodoRete.nr_alias);
            Console.WriteLine("--------------------------------");
            Console.WriteLine("    ip : " + target.nodoRete.nr_ip);
            Console.WriteLine("   mac : " + target.nodoRete.nr_mac);

            // The URL holds only the IP; the credentials come from the target.
            ftpClient = new Ftp("ftp://" + target.nodoRete.nr_ip, target.user, target.pasw);

            // Request della copia report files
            if (target.bck_Abilitation_Type1)
            {
                if (target.bck_Move_Type1)
                {
                    RequestReportFiles(ref ftpClient, "MOVE");

                }
                else
                {
                    RequestReportFiles(ref ftpClient, "COPY");
                }
            }

            // Request della copia alarm history
            if (target.bck_Abilitation_Type2)
            {
                RequestAlarmHistory(ref ftpClient);
            }

            // Request della copia audit trail
            if (target.bck_Abilitation_Type3)
            {
                if (target.bck_Move_Type3)
                {
                    RequestAuditTrail(ref ftpClient, "MOVE");
                }
                else
                {
                    RequestAuditTrail(ref ftpClient, "COPY");
                }
            }

            // Attesa e copia report files
            if (target.bck_Abilitation_Type1)
            {
                // The report request is not polled for; the archive is listed straight away.
                await ReportFilesManagement();
            }

            // Attesa e copia audit trail
            if (target.bck_Abilitation_Type3)
            {
                await AuditTrailManagement();
            }

            // Attesa e copia alarm history
            if (target.bck_Abilitation_Type2)
            {
                await AlarmHistoryManagement();
            }

            Console.WriteLine("--------------------------------");
        }

        /// <summary>
        /// Order matters here: listDirArchive must be filled before the per-directory file listing,
        /// and listFilesArchive before CopyFiles. The returned archive path is the prefix for every
        /// remote path.
        /// </summary>
        private async Task ReportFilesManagement()
        {
            LogBackupFile.WriteLine("--------- REPORT FILES MANAGEMENT  ---------");
            string archive = leggiCartellaDataArchive();
            leggiFilesDirsDataArchive(archive);
            LogBackupFile.WriteLine("Step 1: Target Directory has been read (" + archive + ")");

            await CopyFiles(archive);
        }

        /// <summary>
        /// Re-checks whether the SD card is mounted and stores the result in Static.SDMounted. It
        /// returns the archive path relative to the FTP root, with a trailing slash and no leading
        /// one. Only entries whose detailed listing line starts with 'd', the Unix-style directory
        /// marker, are kept as directories.
        /// </summary>
        private string leggiCartellaDataArchive()
        {
            string archive = "";
            Static.SDMounted = Static.isSDMounted(target.nodoRete.nr_ip, target.user, target.pasw);
            if (Static.SDMounted)
            {
                archive = "sdcard1/archive/";
            }
            else
            {
                archive = "data/archive/";
            }

            // The simple listing gives bare names and the detailed listing gives full lines. Each
            // name is matched to its line to learn its type.
            ArrayList fileDirs = ftpClient.directoryListSimple("/" + archive);
            ArrayList filedirs_ = ftpClient.directoryListDetailed("/" + archive);

            string[] _app;

            string fileDir = "";
            string filedir_ = "";
            listDirArchive.Clear();

            for (int i = 0; i < fileDirs.Count; i++)
            {
                // The whole ArrayList is converted to an array on every pass, but only element i
                // is used.
                fileDir = ((string[])fileDirs.ToArray(typeof(string)))[i];
                int ind = -1;
                foreach (string el in filedirs_)
                {
                    // A line matches when the text from the first occurrence of its seventh
                    // whitespace-separated token to the end equals the name exactly. Lines with
                    // fewer than seven tokens are never matched.
                    _app = el.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);

                    if (_app.Length > 6)
                    {
                        if(fileDir.CompareTo(el.Substring(el.IndexOf(_app[6]))) == 0)
                        {
                            ind = filedirs_.IndexOf(el);
                        }
                    }
                    if (ind > -1)
                    {
                        filedir_ = el;
                        // The matched line is removed, so it cannot be matched again and later
                        // names scan fewer lines.
                        filedirs_.RemoveAt(ind);
                        break;
                    }
                }
                if (filedir_.StartsWith("d"))
                {
                    listDirArchive.Add(fileDir);
                }
            }
            // Sorted so directories, and later the files inside them, are processed in name order.
            listDirArchive.Sort();
            return archive;
        }

        /// <summary>
        /// Lists each directory in listDirArchive with the same name-to-line matching. It keeps
        /// non-directory entries that Static.isFileLog accepts for that directory, stored as
        /// "dir/file".
        /// </summary>
        private void leggiFilesDirsDataArchive(string archive)
        {
            ArrayList fileDirs;
            ArrayList filedirs_;
            string[] _app;

            string fileDir = "";
            string filedir_ = "";
            listFilesArchive.Clear();


            foreach (string dir in listDirArchive)
            {
                fileDirs = ftpClient.directoryListSimple("/" + archive + dir + "/");
                filedirs_ = ftpClient.directoryListDetailed("/" + archive + dir + "/");

                for (int i = 0; i < fileDirs.Count; i++)
                {
                    fileDir = ((string[]) fileDirs.ToArray(typeof(string)))[i];
                    int ind = -1;
                    foreach (string el in filedirs_)
                    {
                        _app = el.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);

                        if (_app.Length > 6)
                        {
                            if (fileDir.CompareTo(el.Substring(el.IndexOf(_app[6]))) == 0)
                            {
                                ind = filedirs_.IndexOf(el);
                            }
                        }
                        if (ind > -1)
                        {
                            filedir_ = el;
                            filedirs_.RemoveAt(ind);
                            break;
                        }
                    }
                    if (!filedir_.StartsWith("d"))
                    {
                        if (Static.isFileLog(dir, fileDir))
                        {
                            listFilesArchive.Add(dir + "/" + fileDir);
                        }
                    }
                }
            }
            listFilesArchive.Sort();
        }

        /// <summary>
        /// Uses the same matching as the archive listing on a single folder. The audit argument has
        /// no trailing slash, so stored entries have four '/'-separated parts (for example
        /// "sdcard1/history/AuditTrail/name"), and CopyAudits depends on that.
        /// </summary>
        private void leggiFilesAuditTrail(string audit)
        {
            ArrayList fileDirs;
            ArrayList filedirs_;
            string[] _app;

            string fileDir = "";
            string filedir_ = "";
            listFilesAudit.Clear();

            fileDirs = ftpClient.directoryListSimple("/" + audit + "/");
            filedirs_ = ftpClient.directoryListDetailed("/" + audit + "/");

            for (int i = 0; i < fileDirs.Count; i++)
            {
                fileDir = ((string[]) fileDirs.ToArray(typeof(string)))[i];
                int ind = -1;
                foreach (string el in filedirs_)
                {
                    _app = el.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);

                    if (_app.Length > 6)
                    {
                        if (fileDir.CompareTo(el.Substring(el.IndexOf(_app[6]))) == 0)
                        {
                            ind = filedirs_.IndexOf(el);
                        }
                    }
                    if (ind > -1)
                    {
                        filedir_ = el;
                        filedirs_.RemoveAt(ind);
                        break;
                    }
                }
                if (!filedir_.StartsWith("d"))
                {
                    if (Static.isFileAudit(audit, fileDir))
                    {
                        listFilesAudit.Add(audit + "/" + fileDir);
                    }
                }
            }
            listFilesAudit.Sort();
        }

        /// <summary>
        /// For each "dir/file" entry it downloads into pathBackup\alias\dir\date, or into a further
        /// subfolder named after the day type. An existing local file is never overwritten. Any
        /// exception ends the whole loop with a single log line, and the indicator colour is reset
        /// afterwards in every case.
        /// </summary>
        private async Task CopyFiles(string archive)
        {
            LogBackupFile.WriteLine("Step 2: Backup");
            string pathAlias = "";
            string dayType = "";
            string dirDay = "";
            string dirDayType = "";
            string dirDayBkp = "";
            string fileTarget = "";
            string fileBkp = "";
            string data = "";

            // Variabili utilizzate per cancellare il count sulla sd 
            // ma a causa del BUG 1867 è presente un solo file anche sotto la SD
            string app_ = "";
            int index;
            string appSourceDir = "";
            try
            {
                pathAlias = pathBackup + "\\" + target.nodoRete.nr_alias;

                if (!Directory.Exists(pathAlias))
                {
                    Directory.CreateDirectory(pathAlias);
                }

                foreach (string el in listFilesArchive)
                {
                    string[] _app = el.Split('/');

                    // The date is the 10 characters after a "ZERO_" prefix, or otherwise
                    // characters 10 to 19. A name too short for that throws, which reaches the
                    // catch below and stops the loop.
                    if (_app[(1)].StartsWith("ZERO_"))
                    {
                        data = _app[1].Substring(5, 10);
                    }
                    else
                    {
                        data = _app[1].Substring(10, 10);
                    }
                    dayType = "";
                    // A name of the form "X[...]" gives dayType "X"; a name without '[' goes
                    // directly into the date folder.
                    if(_app[1].Contains("["))
                    {
                        dayType = _app[1].Split('[')[0];
                    }
                    dirDay = pathAlias + "\\" + _app[0];
                    dirDayBkp = pathAlias + "\\" + _app[0] + "\\" + data;
                    dirDayType = pathAlias + "\\" + _app[0] + "\\" + data + "\\" + dayType;

                    string fileLocal = (dayType != "" ? dirDayType : dirDayBkp) + "\\" + _app[1];
                    // Every derived folder and the final file path must resolve inside the alias
                    // folder; an entry that fails is logged and skipped before anything is
                    // created.
                    if (!IsInsideFolder(pathAlias, dirDay) || !IsInsideFolder(pathAlias, dirDayBkp) ||
                        !IsInsideFolder(pathAlias, dirDayType) || !IsInsideFolder(pathAlias, fileLocal))
                    {
                        LogBackupFile.WriteLine("        [" + _app[0] + "] " + _app[1] + " --> invalid name - skipped");
                        continue;
                    }

                    if (!Directory.Exists(dirDay))
                    {
                        Directory.CreateDirectory(dirDay);
                    }
                    if (!Directory.Exists(dirDayBkp))
                    {
                        Directory.CreateDirectory(dirDayBkp);
                    }
                    if (dayType != "")
                    {
                        if (!Directory.Exists(dirDayType))
                        {
                            Directory.CreateDirectory(dirDayType);
                        }
                        // From here dirDayBkp points at the day-type folder, so fileBkp is built
                        // inside it.
                        dirDayBkp = dirDayType;
                    }
                    fileTarget = "/" + archive + _app[0] + "/" + _app[1];
                    fileBkp = dirDayBkp + "\\" + _app[1];
                    if (!File.Exists(fileBkp))
                    {
                        await ftpClient.download(fileTarget, fileBkp);
                        LogBackupFile.WriteLine("        [" + _app[0] + "] [" + data + "] " + _app[1] + " --> backup successed");
                    }
                    else
                    {
                        LogBackupFile.WriteLine("        [" + _app[0] + "] [" + data + "] " + _app[1] + " --> already esist - skipped");
                    }

                    // COMANDO ED AUTOMAZIONE - MOVE FILES IN BACKUP
                    if (target.bck_Move_Type1)
                    {
                        // With the move option on, the remote file is deleted even when its
                        // download was skipped because a local copy already existed.
                        ftpClient.delete(fileTarget);

                        // BUG 1867 - Rimozione dopo la copia su DATA anche sulla SD
                        if (archive.StartsWith("sdcard1"))
                        {
                            fileTarget = fileTarget.Replace("/sdcard1/", "/data/");
                            ftpClient.delete(fileTarget);
                            app_ = fileTarget.Replace("/data/archive/", "");
                            index = app_.IndexOf("/");
                            if(index >= 0)
                            {
                                app_ = app_.Substring(0, index);
                                if (app_.Length < 8)
                                {
                                    appSourceDir = app_.ToUpper();
                                    fileTarget = fileTarget.Replace("/" + app_ + "/", "/" + appSourceDir + "/");
                                    ftpClient.delete(fileTarget);
                                }
                            }
                        }
                    }

                    // Gestione interruzione
                    if (!Static.timingBackupActive)
                    {
                        break;
                    }

                    // Gestione ledIndicator di attività
                    if (Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor == Color.LightGoldenrodYellow)
                    {
                        Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightCoral;
                    }
                    else
                    {
                        Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightGoldenrodYellow;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception)
            {
                LogBackupFile.WriteLine("        Backup failed to create target folder");
            }
            // Restores the idle colour whether the loop finished, broke or failed.
            Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightGoldenrodYellow;
        }



        /// <summary>
        /// The archive argument is the audit folder path. Files are saved flat into
        /// alias\.AuditTrail under their own names, and an existing copy is kept. With the move
        /// option on, the remote file is deleted, plus its /data/ counterpart when the folder is on
        /// the SD card.
        /// </summary>
        private async Task CopyAudits(string archive)
        {
            LogBackupFile.WriteLine("Step 2: Backup Audits");
            string pathAlias = "";
            string fileTarget = "";
            string fileBkp = "";
            string toWrite = "";

            try
            {
                pathAlias = pathBackup + "\\" + target.nodoRete.nr_alias;

                if (!Directory.Exists(pathAlias))
                {
                    Directory.CreateDirectory(pathAlias);
                }

                foreach (string el in listFilesAudit)
                {
                    string[] _app = el.Split('/');

                    fileTarget = "/" + el;
                    // Index 3 is the file name because each entry has four parts, as built by
                    // leggiFilesAuditTrail.
                    fileBkp = pathAlias + "\\.AuditTrail\\" + _app[(3)];
                    toWrite = "[" + target.nodoRete.nr_alias + "] " + _app[3];

                    if (!IsInsideFolder(pathAlias + "\\.AuditTrail", fileBkp))
                    {
                        LogBackupFile.WriteLine("        " + toWrite + " --> invalid name - skipped");
                        continue;
                    }

                    if (!File.Exists(fileBkp))
                    {
                        await ftpClient.download(fileTarget, fileBkp);
                        LogBackupFile.WriteLine("        " + toWrite + " --> backup successed");
                    }
                    else
                    {
                        LogBackupFile.WriteLine("        " + toWrite + " --> already esist - skipped");
                    }

                    // COMANDO ED AUTOMAZIONE - MOVE FILES IN BACKUP
                    if (target.bck_Move_Type3)
                    {
                        ftpClient.delete(fileTarget);

                        // BUG 1867 - Rimozione dopo la copia su DATA anche sulla SD
                        if (archive.StartsWith("sdcard1"))
                        {
                            fileTarget = fileTarget.Replace("/sdcard1/", "/data/");
                            ftpClient.delete(fileTarget);
                        }
                        // Replaces the label with spaces of the same length, so the "deleted" line
                        // lines up under the previous line's status.
                        toWrite = "".PadLeft(toWrite.Length, ' ');
                        LogBackupFile.WriteLine("        " + toWrite + " --> deleted on target");
                    }

                    // Gestione interruzione
                    if (!Static.timingBackupActive)
                    {
                        break;
                    }

                    // Gestione ledIndicator di attività
                    if (Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor == Color.LightGoldenrodYellow)
                    {
                        Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightCoral;
                    }
                    else
                    {
                        Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightGoldenrodYellow;
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception)
            {
                LogBackupFile.WriteLine("        Backup failed to create target folder");
            }
            Static.tSL_lbelInfoBackup.ItemAppearance.Normal.BackColor = Color.LightGoldenrodYellow;
        }

        /// <summary>
        /// Writes a one-line file holding Command ("MOVE" or "COPY") in ISO-8859-1 to the temporary
        /// folder and uploads it as data/transfer/report_log.ind. Static.listCommand is shared, so
        /// it is cleared first to make the file hold only this command. If the temporary folder
        /// does not exist, nothing is uploaded. The ref parameter is never reassigned.
        /// </summary>
        public void RequestReportFiles(ref Ftp ftp_c, string Command)
        {
            // Request della copia
            string fileTransferRequest = "data/transfer/report_log.ind";
            string realPathfileTransferRequest = Static.temporaryFolderName + "\\report_log.ind";

            Static.listCommand.Clear();

            if (Directory.Exists(Static.temporaryFolderName))
            {
                Static.listCommand.Add(Command);
                File.WriteAllLines(realPathfileTransferRequest, Static.listCommand, Encoding.GetEncoding("iso-8859-1"));
                ftp_c.upload(fileTransferRequest, realPathfileTransferRequest);
            }

        }

        /// <summary>
        /// Uploads an empty alarm_log.ind, so the file's presence alone is the request. Nothing is
        /// sent if the temporary folder is missing.
        /// </summary>
        public void RequestAlarmHistory(ref Ftp ftp_c)
        {
            // Request della copia
            string fileTransferRequest = "data/transfer/alarm_log.ind";
            string realPathfileTransferRequest = Static.temporaryFolderName + "\\alarm_log.ind";
            if (Directory.Exists(Static.temporaryFolderName))
            {
                File.Create(realPathfileTransferRequest).Dispose();
                ftp_c.upload(fileTransferRequest, realPathfileTransferRequest);
            }
        }

        /// <summary>
        /// Works like RequestReportFiles, but the command goes to data/transfer/audit_trail.ind.
        /// </summary>
        public void RequestAuditTrail(ref Ftp ftp_c, string Command)
        {
            // Request della copia
            string fileTransferRequest = "data/transfer/audit_trail.ind";
            string realPathfileTransferRequest = Static.temporaryFolderName + "\\audit_trail.ind";

            Static.listCommand.Clear();

            if (Directory.Exists(Static.temporaryFolderName))
            {
                Static.listCommand.Add(Command);
                File.WriteAllLines(realPathfileTransferRequest, Static.listCommand, Encoding.GetEncoding("iso-8859-1"));
                ftp_c.upload(fileTransferRequest, realPathfileTransferRequest);
            }
        }

        /// <summary>
        /// Polls for up to 2 seconds until the target no longer lists alarm_log.ind; its removal is
        /// taken as the request being done. If it is still present, nothing is copied. Otherwise
        /// data/history/alarm_log.his is downloaded under a name stamped with the current time, so
        /// each run keeps a separate copy.
        /// </summary>
        private async Task AlarmHistoryManagement()
        {
            LogBackupFile.WriteLine("-------- HISTORY ALARMS MANAGEMENT ---------");
            bool request = true;
            string fileTransferRequest = "data/transfer/alarm_log.ind";
            string fileBkp = "";
            string nameFilePc = "";
            string dataPath = pathBackup + "\\" + target.nodoRete.nr_alias + "\\.AlarmHistory";

            DateTime _startUpload = DateTime.Now;
            // Starts near zero, so the polling loop runs at least once.
            TimeSpan seconds = DateTime.Now.Subtract(_startUpload);

            // Attesa FTP request
            while ((request == true) && seconds.TotalSeconds < 2)
            {
                request = ftpClient.existFile(fileTransferRequest);
                seconds = (DateTime.Now.Subtract(_startUpload));
                System.Windows.Forms.Application.DoEvents();
            }

            if (request == false)
            {
                LogBackupFile.WriteLine("Step 1: Copy");

                if (!Directory.Exists(dataPath))
                {
                    Directory.CreateDirectory(dataPath);
                }

                DateTime _dateTimeFile = DateTime.Now;

                nameFilePc = _dateTimeFile.ToString("yyyy_MM_dd") + "__" + _dateTimeFile.ToString("HH_mm_ss") + "_alarm_log.his";
                fileBkp = dataPath + "//" + nameFilePc;
                fileTransferRequest = "data/history/alarm_log.his";

                await ftpClient.download(fileTransferRequest, fileBkp);
                LogBackupFile.WriteLine("        [.AlarmHistory] " + nameFilePc + " --> copy successed");

            }
        }

        /// <summary>
        /// Uses the same 2-second wait on audit_trail.ind. VerifyResetAuditExecuted runs after
        /// .AuditTrail has been ensured and before the listing, so a folder rotation happens before
        /// new files are copied into the fresh folder. The SD check picks the sdcard1 or data
        /// history path.
        /// </summary>
        private async Task AuditTrailManagement()
        {

            LogBackupFile.WriteLine("---------- AUDIT TRAIL MANAGEMENT ----------");
            bool request = true;
            string fileTransferRequest = "data/transfer/audit_trail.ind";
            string dataPath = pathBackup + "\\" + target.nodoRete.nr_alias + "\\.AuditTrail";

            DateTime _startUpload = DateTime.Now;
            TimeSpan seconds = DateTime.Now.Subtract(_startUpload);

            // Attesa FTP request
            while ((request == true) && seconds.TotalSeconds < 2)
            {
                request = ftpClient.existFile(fileTransferRequest);
                seconds = (DateTime.Now.Subtract(_startUpload));
                System.Windows.Forms.Application.DoEvents();
            }

            if (request == false)
            {
                if (!Directory.Exists(dataPath))
                {
                    Directory.CreateDirectory(dataPath);
                }

                Static.SDMounted = Static.isSDMounted(target.nodoRete.nr_ip, target.user, target.pasw);
                string audit = "";
                if (Static.SDMounted)
                {
                    audit = "sdcard1/history/";
                }
                else
                {
                    audit = "data/history/";
                }
                audit += "AuditTrail";
                VerifyResetAuditExecuted();
                leggiFilesAuditTrail(audit);
                LogBackupFile.WriteLine("Step 1: Target Directory has been read (" + audit + ")");

                await CopyAudits(audit);
            }
        }

        // Verifica che il reset debba essere eseguito
        public void VerifyResetAuditExecuted()
        {
            // If the target holds data/service/audit_trail_reset.ind, it is deleted and the local
            // .AuditTrail folder is renamed to ".AuditTrail - yyyy_MM_dd - 0001". The four-digit
            // suffix is incremented (0002, 0003...) until the name is unused, and an empty
            // .AuditTrail is then recreated.
            string today = DateTime.Now.ToString("yyyy_MM_dd");
            int ind = 1;
            string _app = "";

            // Cartella AuditTrail
            string toRename = pathBackup + "\\" + target.nodoRete.nr_alias + "\\.AuditTrail";
            string newName = toRename;

            string fileTransferRequest = "data/service/audit_trail_reset.ind";

            if (ftpClient.existFile(fileTransferRequest))
            {
                ftpClient.delete(fileTransferRequest);

                _app = String.Format("{0:D4}", ind);
                newName = toRename + " - " + today + " - " + _app;

                while (Directory.Exists(newName))
                {
                    _app = String.Format("{0:D4}", ++ind);
                    newName = toRename + " - " + today + " - " + _app;
                }

                // Requires toRename to exist; AuditTrailManagement creates it before calling here.
                Directory.Move(toRename, newName);

                if (!Directory.Exists(toRename))
                {
                    Directory.CreateDirectory(toRename);
                }
            }
        }

        /// <summary>
        /// Resolves both paths with GetFullPath, which collapses ".." and relative parts, and trims
        /// trailing separators. The path is inside when it equals the base or starts with the base
        /// plus a separator, compared ignoring case. The appended separator keeps "alias2" from
        /// matching base "alias". Any exception, such as invalid path characters, returns false, so
        /// the entry is skipped.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            try
            {
                char[] seps = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
                string basePath = Path.GetFullPath(baseFolder).TrimEnd(seps);
                string fullPath = Path.GetFullPath(path).TrimEnd(seps);
                return string.Equals(fullPath, basePath, StringComparison.OrdinalIgnoreCase) ||
                       fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Flushes and closes the writer opened by backupCreateFileDirectory; it must not be called
        /// before that method has opened it.
        /// </summary>
        public void LogBackupClosing()
        {
            LogBackupFile.Flush();
            LogBackupFile.Close();
        }
    }
}
