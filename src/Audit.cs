/*
 * Lists the audit trail files of a device and shows their records. Files are read from a local
 * archive folder or, over FTP, from the device itself. OttieniElencoAudit fills the shared Static
 * lists in a fixed order: file names, then ranges grouped by the four-digit sequence in each name,
 * then the last range selected, then its first and last times. attivaSelezioneIntervallo repeats
 * the last two steps for another range. OttieniElencoDaCaricare picks the selected files that
 * overlap Static.dtStart–dtEnd and, for a device, downloads each one under pathAudit, which the
 * FTP listing sets first. AuditTrailComposition turns one record into ten display columns.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Globalization;

namespace ReportUtility
{
    public class Audit
    {
        /// <summary>
        /// Remote folder chosen by the FTP listing and reused by AddFileToLoad to build download
        /// paths, so a device listing must run before files are loaded from it.
        /// </summary>
        string pathAudit = "";

        Ftp ftpClient;

        /// <summary>
        /// Any other value of where skips the listing, and the later steps then work on whatever
        /// the Static lists already hold.
        /// </summary>
        public void OttieniElencoAudit(int where, bool DefaultPath)
        {
            Console.WriteLine("I================ OttieniElencoAudit ==================== " + DateTime.Now.ToString());

            switch (where)
            {
                case Static.AUDIT_ON_PC:
                    leggiCartellaPcArchiveAudit();
                    break;
                case Static.AUDIT_ON_TG:
                    leggiCartellaDataArchiveAudit(DefaultPath);
                    break;
            }

            // inizio Elabora intervalli
            elaboraIntervalli();
            // fine 

            // selezione ultimo intervallo, inizio Seleziona intervallo (-1)
            selezionaIntervallo(-1);
            // fine

            // inizio estrai primo ultimo
            estraiPrimoUltimo();
            // fine estrai primo ultimo
            Console.WriteLine("F================ OttieniElencoAudit ==================== " + DateTime.Now.ToString());
        }

        private void leggiCartellaDataArchiveAudit(Boolean DefaultPath)
        {
            String ipString = Static.targetOnLineSelected.nodoRete.nr_ip;
            String username = Static.targetOnLineSelected.user;
            String password = Static.targetOnLineSelected.pasw;
            pathAudit = "data/history/AuditTrail/";

            ftpClient = new Ftp("ftp://" + ipString, username, password);
            // A "disk" entry under dev/ raises Static.SDMounted; the flag is only set to true
            // here.
            if (ftpClient.directoryListSimple("dev/").Contains("disk"))
            {
                Static.SDMounted = true;
            }
            // With the SD mounted, DefaultPath picks sdcard1 and false picks data; without it,
            // data is always used.
            if (Static.SDMounted)
            {
                if (DefaultPath)
                    pathAudit = "sdcard1/history/AuditTrail/";
                else
                    pathAudit = "data/history/AuditTrail/";
            }
            else
            {
                pathAudit = "data/history/AuditTrail/";
            }

            ArrayList lista = ftpClient.directoryListSimple("/" + pathAudit);
            ArrayList listf = ftpClient.directoryListDetailed("/" + pathAudit);
            String k = "";
            // All four shared lists are emptied before the listing, so a failed listing leaves no
            // stale ranges behind.
            Static.listRangesAudit.Clear();
            Static.slistRangesAudit.Clear();
            Static.listFilesAudit.Clear();
            Static.listFilesAuditSelected.Clear();

            for (int i = 0; i < lista.Count; i++)
            {
                // The i-th plain name; each one is then looked up in the detailed listing to learn
                // whether it is a directory.
                String s = ((string[])lista.ToArray(typeof(string)))[i];
                int index = -1;
                foreach (String row in listf)
                {
                    String[] tokens = row.Split(" ".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    // A row matches when its text from the first occurrence of its seventh
                    // whitespace-separated token to the end equals the plain name; rows with seven
                    // or fewer tokens never match.
                    if (tokens.Length > 6 && s.CompareTo(row.Substring(row.IndexOf(tokens[6]))) == 0)
                        index = listf.IndexOf(row);
                    if (index > -1)
                    {
                        k = row;
                        // The matched row is dropped so later names scan fewer rows; k keeps the
                        // last matched row, which stays in effect when a name finds no row.
                        listf.RemoveAt(index);
                        break;
                    }
                }
                // Rows beginning with "d", the directory flag of a Unix-style listing, are
                // skipped.
                if (!k.StartsWith("d"))
                {
                    if (Static.isFileAudit("", s))
                    {
                        Static.listFilesAudit.Add(s);
                    }
                }
            }
            // Sorting by name puts files with the same four-digit sequence next to each other,
            // which elaboraIntervalli relies on.
            Static.listFilesAudit.Sort();
        }

        private void leggiCartellaPcArchiveAudit()
        {
            String[] tok;
            string target = Static.targetArchiveSelected;
            string folderAUD = Static.opt_bck_DatalogPath + "\\" + target + "\\.AuditTrail";
            String s = "";
            Static.listRangesAudit.Clear();
            Static.slistRangesAudit.Clear();
            Static.listFilesAudit.Clear();
            Static.listFilesAuditSelected.Clear();

            if (Directory.Exists(folderAUD))
            {
                List<string> al = Directory.GetFiles(folderAUD).ToList<string>();
                foreach (string r in al)
                {
                    tok = r.Split('\\', '/');
                    s = tok[tok.Length - 1];
                    // Accepted names start with AT_, end in .adt or .ady and are exactly 43
                    // characters: "AT_" plus four digits and "_" (8), a 15-character start stamp,
                    // a separator, a 15-character end stamp, then the 4-character extension.
                    if (s.StartsWith("AT_"))
                    {
                        if (s.EndsWith(".adt") || s.EndsWith(".ady"))
                        {
                            if (s.Length == 43)
                            {
                                Static.listFilesAudit.Add(tok[tok.Length - 1]);
                            }
                        }
                    }
                }
                Static.listFilesAudit.Sort();
            }
        }

        /// <summary>
        /// Groups the sorted files by their sequence token and writes one label per group showing
        /// its earliest start and latest end. dts, dtr, se and sf are reset when a new sequence is
        /// met, so this only works because files of one sequence are adjacent.
        /// </summary>
        private void elaboraIntervalli()
        {
            String[] tok;
            int tmp = -1;
            String r = "";
            String sd = "";
            String se = "";
            String sf = "";
            DateTime dtr = new DateTime();
            DateTime dts = new DateTime();
            DateTime dt2 = new DateTime();
            DateTime dt1 = new DateTime();
            String range;

            foreach (string s in Static.listFilesAudit)
            {
                tok = s.Split('_');
                // Only names whose second "_" token is four digits form ranges; other names are
                // ignored.
                if (tok[1].Length == 4 && int.TryParse(tok[1], out tmp))
                {
                    r = s.Substring(8, 15);
                    sd = s.Substring(24, 15);
                    // An unparsable stamp leaves DateTime.MinValue, which then takes part in the
                    // earliest and latest comparisons.
                    DateTime.TryParseExact(r, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt1);
                    DateTime.TryParseExact(sd, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt2);
                    if (!(Static.slistRangesAudit.ContainsKey(tok[1])))
                    {
                        dts = dt1;
                        dtr = dt2;
                        se = riformattastringaData(r);
                        sf = riformattastringaData(sd);
                        range = Static.getString("audit.sel.range") + " [" + tok[1] + "] : " + se + " - " + sf;
                        // slistRangesAudit maps sequence to label, while listRangesAudit keeps the
                        // sequences in first-seen order for index-based selection.
                        Static.slistRangesAudit.Add(tok[1], range);
                        Static.listRangesAudit.Add(tok[1]);
                    }
                    else
                    {
                        // A file of the same sequence widens the range: an earlier start replaces
                        // the shown start and a later end replaces the shown end, and the label is
                        // then rewritten.
                        if (DateTime.Compare(dt1, dts) < 0)
                        {
                            dts = dt1;
                            se = riformattastringaData(r);
                        }
                        if (DateTime.Compare(dt2, dtr) > 0)
                        {
                            dtr = dt2;
                            sf = riformattastringaData(sd);
                        }
                        range = Static.getString("audit.sel.range") + " [" + tok[1] + "] : " + se + " - " + sf;
                        Static.slistRangesAudit[tok[1]] = range;
                    }
                }
            }
        }

        /// <summary>
        /// Turns a 15-character stamp into day/month/year hour:minute:second, reading year from
        /// characters 0–3, month 4–5, day 6–7 and time from 9–14; shorter input throws.
        /// </summary>
        private String riformattastringaData(String data)
        {
            return data.Substring(6, 2) + "/" + data.Substring(4, 2) + "/" + data.Substring(0, 4) + " " +
                    data.Substring(9, 2) + ":" + data.Substring(11, 2) + ":" + data.Substring(13, 2);
        }

        /// <summary>
        /// -1 picks the last range, -2 the one before it and any other value a zero-based index; a
        /// range that does not exist leaves sk empty and the selection empty.
        /// </summary>
        private void selezionaIntervallo(int sel)
        {
            String[] tok;
            int tmp = -1;
            int max;
            String sk = "";
            max = Static.listRangesAudit.Count;
            if (sel == -1)
            {
                Static.selectedTypeRange = (int)Static.typeAuditRange.LAST;
                if (max > 0)
                    sk = Static.listRangesAudit.ToArray()[max - 1];
            }
            else if (sel == -2)
            {
                Static.selectedTypeRange = (int)Static.typeAuditRange.PREVIOUS;
                if (max > 1)
                    sk = Static.listRangesAudit.ToArray()[max - 2];
            }
            else
            {
                Static.selectedTypeRange = (int)Static.typeAuditRange.INDEX;
                if (max > sel)
                    sk = Static.listRangesAudit.ToArray()[sel];
                else
                    sk = "";
            }
            // Cleared even when nothing is selected, so dtFirst and dtLast fall back to default
            // values.
            Static.listFilesAuditSelected.Clear();
            if (sk != "")
            {
                foreach (String s in Static.listFilesAudit)
                {
                    tok = s.Split('_');
                    if (tok[1].Length == 4 && int.TryParse(tok[1], out tmp))
                    {
                        if (tok[1] == sk)
                        {
                            Static.listFilesAuditSelected.Add(s);
                        }
                    }
                }
            }
        }

        // Used in this class. Rwad file AUD in listFilesAuditSelected and sets Static.dtFirst and Static.dtLast
        private void estraiPrimoUltimo()
        {
            String sk = "";
            Static.dtFirst = new DateTime();
            Static.dtLast = new DateTime();
            Static.countFilesAudit = Static.listFilesAuditSelected.Count;

            // First and last follow the sorted order of the selected names: the start comes from
            // the first name and the end from the last, not from the earliest or latest stamps
            // overall.
            if (Static.countFilesAudit > 0)
            {
                sk = Static.listFilesAuditSelected.First();
                String j = Static.listFilesAuditSelected.Last();
                sk = sk.Substring(8, 15);
                String l = j.Substring(24, 15);
                DateTime.TryParseExact(sk, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtFirst);
                DateTime.TryParseExact(l, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtLast);
            }
        }

        public void attivaSelezioneIntervallo(int index)
        {
            selezionaIntervallo(index);
            estraiPrimoUltimo();
        }

        /// <summary>
        /// Queues each selected file whose start or end falls within [dtStart, dtEnd], or that
        /// spans the whole window.
        /// </summary>
        public async Task OttieniElencoDaCaricare(int where)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabaudit"));
            Console.WriteLine("I================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());

            String sk = "";
            Static.listFilesToLoad.Clear();
            foreach (string r in Static.listFilesAuditSelected)
            {
                String dataInizioFile = r.Substring(8, 15);
                sk = r.Substring(24, 15);

                // download the file from target or from local usb
                DateTime.TryParseExact(dataInizioFile, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d1);
                DateTime.TryParseExact(sk, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d2);
                int cond1 = DateTime.Compare(d2, Static.dtStart);
                int cond2 = DateTime.Compare(d2, Static.dtEnd);
                int cond3 = DateTime.Compare(d1, Static.dtStart);
                int cond4 = DateTime.Compare(d1, Static.dtEnd);
                // A file is kept when its end lies in the window, its start lies in the window, or
                // it starts before and ends after it. With a 10:00–12:00 window, a 09:00–13:00
                // file fails the first two tests and passes the third.
                if ((cond1 >= 0 && cond2 <= 0) || (cond3 >= 0 && cond4 <= 0) || (cond3 <= 0 && cond2 >= 0))
                {
                    // Awaited one at a time, so device files download one after another.
                    await AddFileToLoad(where, r);
                }
            }
            // Sorting the collected paths gives the loader the files in name order.
            Static.listFilesToLoad.Sort();
            Console.WriteLine("F================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());
        }

        private async Task AddFileToLoad(int where, String s)
        {
            string target;
            string usbStickFilePath = "";
            string ip = "";
            string user;
            string pass;
            string url2 = "";
            string fileFtp;
            string fileTempPath;

            switch (where)
            {
                case Static.AUDIT_ON_PC:
                    target = Static.targetArchiveSelected;
                    usbStickFilePath = Static.opt_bck_DatalogPath + "\\" + target + "\\.AuditTrail" + "\\" + s;
                    break;
                case Static.AUDIT_ON_TG:
                    ip = "ftp://" + Static.targetOnLineSelected.nodoRete.nr_ip;
                    user = Static.targetOnLineSelected.user;
                    pass = Static.targetOnLineSelected.pasw;
                    // A new FTP client per file, built from the online target's address and login.
                    ftpClient = new Ftp(ip, user, pass);
                    url2 = s;

                    // FTP coords
                    fileFtp = "/" + pathAudit + url2;
                    // Local PC coords
                    fileTempPath = Static.temporaryFolderName + @"\" + url2;

                    // effective download
                    await ftpClient.download(fileFtp, fileTempPath);

                    // path of file already downloaded
                    usbStickFilePath = fileTempPath;
                    break;
            }
            // Path in listFilesToLoad
            Static.listFilesToLoad.Add(usbStickFilePath);
        }

        /// <summary>
        /// Expects at least eleven fields per record: 0 type, 1 to 4 and 9 to 10 copied through, 2
        /// numeric id, 5 user, 6 old value, 7 new value, 8 "|"-separated parameters.
        /// </summary>
        public string[] AuditTrailComposition(string[] data, string tag)
        {
            string[] ret = new string[10];
            string state = "";
            int id = 0;

            int.TryParse(data[2], out id);
            string description = GetDescriptionFromIdParameter(id, data[8], data[6], data[7]);
            int indexDelete = -1;
            string type = data[0];

            if (tag != "")
            {
                // Static.listProgramTag and listProgramState are parallel lists, so index j
                // addresses both; only the first matching tag is used.
                for (int j = 0; j < Static.listProgramTag.Count; j++)
                {
                    if (tag == Static.listProgramTag[j])
                    {
                        state = Static.listProgramState[j];     // '', A, a, ..

                        // Records with id 3501 or 3502 mark their tag entry for removal once this
                        // record is built, so later records with that tag find no entry.
                        if (id == 3501)
                        {
                            indexDelete = j;
                        }
                        else if (id == 3502)
                        {
                            indexDelete = j;
                        }

                        // An empty state puts the tag in front of the description; state "D"
                        // replaces the record type; any other state changes nothing.
                        if (state == "")
                        {
                            description = tag + " " + description;
                            break;
                        }
                        else if (state == "D")
                        {
                            type = state;
                            break;
                        }
                        break;
                    }
                }
            }
            if (indexDelete >= 0)
            {
                Static.listProgramTag.RemoveAt(indexDelete);
                Static.listProgramState.RemoveAt(indexDelete);
            }

            ret[0] = type;
            ret[1] = data[3];
            ret[2] = data[4];
            ret[3] = GetUserFromUser(data[5]);
            ret[4] = data[1];
            ret[5] = description;

            ret[6] = GetOldNewFromIdValue(id, data[6]);
            ret[7] = GetOldNewFromIdValue(id, data[7]);
            ret[8] = data[9];
            ret[9] = data[10];
            return ret;
        }

        /// <summary>
        /// "name|role" becomes "name[ROLE]" and a single "role" becomes "[ROLE]"; for example
        /// "abc|op" gives "abc[OP]".
        /// </summary>
        private String GetUserFromUser(String user)
        {
            String ret = user;
            String[] tok = user.Split('|');
            if (tok.Length > 1)
                ret = tok[0] + "[" + tok[1].ToUpper() + "]";
            else
                ret = "[" + tok[0].ToUpper() + "]";
            return ret;
        }

        private string GetDescriptionFromIdParameter(int id, string parameters, string OldValue, string NewValue)
        {
            // The template is looked up by id, and the parameters are padded to five so the Format
            // call below always has five arguments.
            String ret = Static.getString("adt." + id);
            String[] tok = parameters.Split('|');
            String[] vett = new String[5];
            for (int i = 0; i < vett.Length; i++)
            {
                if (i < tok.Length)
                    vett[i] = tok[i];
                else
                    vett[i] = "";
            }
            // Some id groups turn a parameter into localized text through an adt.enum key before
            // formatting, for example ids 0–9 upper-case the second parameter.
            if (id >= 0 && id <= 9)
                vett[1] = vett[1].ToUpper();
            else if (id >= (int)Static.enumIdParameter.RMS_MAX_FREQUENCY &&
                    id <= (int)Static.enumIdParameter.OCT_CEILING_FREQUENCY)
                vett[1] = Static.getString("adt.enum." + ((int)Static.enumIdParameter.RMS_MAX_FREQUENCY) + "." + vett[1]);
            else if (id == (int)Static.enumIdParameter.CHANGED_CONFIGURATION_FILE)
                vett[2] = Static.getString("adt.enum." + id + "." + vett[2]);
            else if (id == (int)Static.enumIdParameter.ENABLE_DATALOG ||
                     id == (int)Static.enumIdParameter.DISABLE_DATALOG)
            {
                // A non-empty fifth parameter adds the id's ".a" text to the template.
                if (vett[4] != "")
                    ret = ret + " " + Static.getString("adt." + id + ".a");
            }
            else if (id == (int)Static.enumIdParameter.STRUMENTO_UBR600)
            {
                vett[0] = Static.getString("adt.enum." + id + "." + vett[0]);
                // For this id, the second and third placeholders show the record's old and new
                // values instead of parameters.
                vett[1] = OldValue;
                vett[2] = NewValue;
            }
            else if (id == (int)Static.enumIdParameter.Modbus_TCP_UDP ||
                id == (int)Static.enumIdParameter.Modbus_TCP_Device_ID)
            {
                vett[0] = Static.getString("adt.enum." + id + "_0." + vett[0]);
                vett[1] = Static.getString("adt.enum." + id + "_1." + vett[1]);
            }
            else if (id == (int)Static.enumIdParameter.LANG_MODE ||
                     id == (int)Static.enumIdParameter.LANG_MODE_SY40)
            {
                vett[0] = Static.getString("adt.enum.10030." + vett[0]);
            }

            // A template that does not match the format rules is returned unformatted rather than
            // failing the record.
            try
            {
                ret = string.Format(ret, vett[0], vett[1], vett[2], vett[3], vett[4]);
            }
            catch (FormatException)
            {
            }
            return ret;
        }

        private string GetOldNewFromIdValue(int id, string value)
        {
            string ret = value;
            String r = "";
            int index = -1;
            // Related ids share one lookup table by mapping to a common key; every other id uses
            // its own.
            switch (id)
            {
                case (int)Static.enumIdParameter.RENEW_BANDV_INTEG:
                case (int)Static.enumIdParameter.RENEW_BANDV_INTEG_SELECT:
                case (int)Static.enumIdParameter.FIXED_BANDV_INTEG:
                    index = (int)Static.enumIdParameter.RENEW_BANDV_INTEG;
                    break;
                case (int)Static.enumIdParameter.CH1_LABEL:
                case (int)Static.enumIdParameter.CH2_LABEL:
                case (int)Static.enumIdParameter.CAI_LABEL:
                case (int)Static.enumIdParameter.EXPORT_COUNTER:
                    index = (int)Static.enumIdParameter.CH1_LABEL;
                    break;
                case (int)Static.enumIdParameter.RENEW_OCT_INTEG:
                    index = (int)Static.enumIdParameter.RENEW_OCT_INTEG;
                    break;
                case (int)Static.enumIdParameter.DEFAULT_CHANNEL_LAYOUT:
                case (int)Static.enumIdParameter.PHY_CHANNEL_LAYOUT:
                case (int)Static.enumIdParameter.DEFAULT_CHANNEL_LAYOUT_1_0:
                    index = (int)Static.enumIdParameter.DEFAULT_CHANNEL_LAYOUT;
                    break;
                default:
                    index = id;
                    break;
            }
            // A result still beginning with "adt.enum." is treated as no translation, and the raw
            // value is kept.
            r = Static.getString("adt.enum." + index + "." + value);
            if (id == (int)Static.enumIdParameter.STRUMENTO_UBR600)
                r = "";
            if (!r.StartsWith("adt.enum."))
                ret = r;
            return ret;
        }
    }
}
