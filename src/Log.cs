/*
 * Reads exported device text files (datalogs with header, recipe, sample and event sections, alarm
 * histories, audit trails) into DevExpress grids and a chart, keeping all results in Static. An
 * open checks the name, runs ClearAll and ClearListAndVariables, parses Static.fileRead into
 * Static's "Temp" lists, calls NoErr, merges with applyListAndVariables, and lets a genera method
 * fill the "InUse" lists, grids and chart. Sequence loaders parse and merge each name in
 * Static.listFilesToLoad, all with one MAC address, before one genera call. Encrypted lines go
 * through readLine and decrypt after a checksum test; generate*Csv turns grids into text lines.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using SeriesChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType;

namespace ReportUtility
{
    /// <summary>
    /// Holds only per-parse state: section flags, the current line, the checksum sum, the last FTP
    /// client and chart helpers. Everything the loaded data produces goes into Static.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Replaced by a new Ftp instance for each target download in AddMultipleFileToLoad.
        /// </summary>
        private Ftp ftpClient;
        /// <summary>
        /// Running sum for VerificaChecksum. It is reset to 0 there, grown by writeChecksumLine by
        /// one 32-bit word per four characters, and cut to its low 32 bits before it is compared
        /// with the file's last line.
        /// </summary>
        private long locCheckSum;
        /// <summary>
        /// Current line of the parse loops in elabora, elaboraAuditTrail and elaboraStorico,
        /// already passed through readLine; null ends each loop.
        /// </summary>
        private string line;

        /// <summary>
        /// Section state for elabora. Each flag is set when a line begins with the matching marker
        /// constant, and initBooleanFlags resets all six for each file. isEndDataLo also ends
        /// elabora's loop and makes readLine stop decrypting.
        /// </summary>
        private bool isRecipe;
        private bool isLoggin;
        private bool isEvents;
        private bool isEndRecipe;
        private bool isEndLoggin;
        private bool isEndDataLo;

        // KEY : 135791113, 24681012, 987654321
        private const int key_0 = 135791113;
        private const int key_1 = 24681012;
        private const int key_2 = 987654321;

        /// <summary>
        /// The section markers are matched with StartsWith in elabora and again inside addRecipe,
        /// addLoggin and addEvents, so any line beginning with one of them is taken as that marker.
        /// STOP__LOGGIN, START_EVENTS and END_OF_DATAL are also written back out by generateCsv.
        /// </summary>
        private const string START_RECIPE = "Step num.;Step name;";
        private const string STOP__RECIPE = "End of step";
        private const string START_LOGGIN = "Sample;Date;Time";
        private const string STOP__LOGGIN = "End of sample";
        private const string START_EVENTS = ";Date;Time;Event";
        private const string END_OF_DATAL = "End of archive";
        /// <summary>
        /// Group and unit lines sit inside the sample section after its title line. addLoggin
        /// stores them whole, label and empty fields included, so their field positions line up
        /// with the title's and data columns start at index 3.
        /// </summary>
        private const string LOGGIN_GROUP = "Sample group;;";
        private const string LOGGIN_UNITS = "Sample unit measure;;";

        /// <summary>
        /// Holds one '0' per decimal digit of the sample grid's row count and is rebuilt by
        /// resetChartVars; for example 250 rows give "000" and an empty grid gives "".
        /// </summary>
        private string formatInfo = "";
        /// <summary>
        /// Overall minimum and maximum over all sample series, computed in calculateMinMax and read
        /// again by rescaleSeries.
        /// </summary>
        private Static.MinMax minmax_absolute = new Static.MinMax();

        public Log()
        {

        }

        /// <summary>
        /// Opens one audit trail file. accettatoAuditTrail must succeed first because it sets
        /// Static.DateTime1AuditTrail and DateTime2AuditTrail, which elaboraAuditTrail with mod 0
        /// turns into Static.dtStart and dtEnd. On both paths the splash is closed before a message
        /// box appears. CheckAndManageError runs last, so per-line problems collected in
        /// Static.listErrorOnLog are offered even after a successful load.
        /// </summary>
        public void apriAuditTrail(string nameFile)
        {
            Static.StartSplashModern(Static.getString("msgsplash.openaudit"));
            // With this flag set, the next applyListAndVariables copies titles and header data
            // from this file and then clears the flag.
            Static.firstFileReaded = true;
            if (accettatoAuditTrail(nameFile))
            {
                ClearAll();
                ClearListAndVariables();
                Static.auditFilter.Clear();
                // mod 0 skips the MAC comparison used for sequences. false turns off the date
                // filter in addAudit, so every well-formed record is kept.
                int code = this.elaboraAuditTrail(nameFile, 0,false);
                if (this.NoErr(nameFile, code, 0))
                {
                    Static.iFileName = Path.GetFileNameWithoutExtension(nameFile);
                    Static.iFileMac_ = Static.fileReadMacAddress;
                    // dtStart and dtEnd here are the two timestamps of the file name as parsed in
                    // elaboraAuditTrail.
                    Static.iFileDate = Static.dtStart.ToString();
                    Static.iFileDat2 = Static.dtEnd.ToString();
                    this.applyListAndVariables();
                    this.generaStoricoAudit();
                    Static.iFileAlia = Static.getAliasName(nameFile, 1);
                }
                else
                {
                    // IL FILE NON E' VALIDO
                    System.Windows.Forms.MessageBox.Show(Static.getString("msgbox.wrongfile") + " (" + code.ToString() + " = " + Static.getString("msgbox.readerror" + code.ToString()) + ")", Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Static.CloseSplashModern();
            }
            else
            {
                // IL FILE NON E' VALIDO
                Static.CloseSplashModern();
                System.Windows.Forms.MessageBox.Show(Static.getString("msgbox.wrongname"), Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.CheckAndManageError();
        }

        /// <summary>
        /// Returns true only for an "AT_" name. As a side effect it leaves the name's two
        /// 15-character timestamp strings and the bare name in Static for elaboraAuditTrail; a
        /// false result changes none of them.
        /// </summary>
        public bool accettatoAuditTrail(string name)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.verify"));
            bool trovato = false;
            string NomeFile = name;
            int d = name.LastIndexOf("\\");
            int s = name.LastIndexOf("/");
            // The bare name follows the last separator, '\' or '/'; a path without one is rejected.
            int fine = Math.Max(d, s);
            if (fine >= 0)
            {
                NomeFile = NomeFile.Substring(fine + 1);
                if (NomeFile.StartsWith("AT_"))
                {
                    // An audit name holds two 15-character timestamps: at index 3, and at index 19
                    // after one separator character. A name shorter than 34 characters throws
                    // here.
                    // The archive's 43-character names (AT_<range>_<start>_<end>) hold them 5 further on.
                    int o = NomeFile.Length == 43 ? 5 : 0;
                    Static.DateTime1AuditTrail = NomeFile.Substring(3 + o, 15);
                    Static.DateTime2AuditTrail = NomeFile.Substring(19 + o, 15);

                    // Both Static fields get the bare name, so the folder part is dropped from
                    // AuditPathName as well.
                    Static.AuditPathName = NomeFile;
                    Static.AuditOnlyName = NomeFile;
                    trovato = true;
                }
                else
                {
                    trovato = false;
                }
            }
            return trovato;
        }

        /// <summary>
        /// Loads every name in Static.listFilesToLoad as one audit trail. Only the first and last
        /// files are filtered by date, against Static.dtStart and dtEnd as they already stand,
        /// since elaboraAuditTrail with mod 1 does not set them. A failing file stops the loop, but
        /// generaStoricoAudit still shows what was merged before it.
        /// </summary>
        public void elaboraSequenzaAuditTrail()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabfile"));
            Console.WriteLine("I================ elabora seq adt ===================== " + DateTime.Now.ToString());
            int code;
            bool isFirstLast=false;
            this.ClearListAndVariables();
            Static.firstFileReaded = true;
            foreach (string nameFile in Static.listFilesToLoad)
            {
                // Names are compared as strings. A one-name list therefore makes that file both
                // first and last, and any other entry equal to the first or last name is
                // date-filtered too.
                if (nameFile == Static.listFilesToLoad.First() || nameFile == Static.listFilesToLoad.Last())
                {
                    isFirstLast = true;
                }
                else
                {
                    isFirstLast = false;
                }
                // mod 1 makes elaboraAuditTrail demand the first file's MAC address and keep
                // record numbering running across files.
                code = this.elaboraAuditTrail(nameFile, 1, isFirstLast);
                if (!this.NoErr(nameFile, code, 1)) break;
                this.applyListAndVariables();
            }
            Console.WriteLine("F================ elabora seq adt ===================== " + DateTime.Now.ToString());
            this.generaStoricoAudit();
            Static.iFileName = Static.getString("msgbox.typefile.audit");
            // With an empty list the alias is cleared. Otherwise it comes from the first name with
            // 0 as second argument, where apriAuditTrail passes 1.
            if (Static.listFilesToLoad.Count == 0)
            {
                Static.iFileAlia = "";
            }
            else
            {
                Static.iFileAlia = Static.getAliasName(Static.listFilesToLoad[0], 0);
            }
        }

        /// <summary>
        /// Parses one audit trail file into Static.listaTempAudits and listaSortedTempAudits. It
        /// returns 9 when reading throws an IOException, 1 for fewer than four lines, 2 when an
        /// encrypted file fails its checksum, 3 when the first line holds no valid version, 4 when
        /// a sequence file's MAC differs from the first one, and otherwise 0. NoErr turns these
        /// codes into messages.
        /// </summary>
        public int elaboraAuditTrail(string nameFile, int mod, bool isDateToCheck)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabfile"));
            Console.WriteLine("I================ elabora ============================== " + DateTime.Now.ToString());
            int code = 0;

            try
            {
                // ISO-8859-1 maps every byte to the char with the same code, so the checksum and
                // decrypt code see the file's byte values unchanged.
                Static.fileRead = File.ReadAllLines(nameFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
            catch (System.IO.IOException)
            {
                // Only IOException becomes code 9; other exceptions from ReadAllLines reach the
                // caller.
                return 9;
            }

            // Must precede the first readLine. readLine stops decrypting once isEndDataLo is true,
            // and that flag could still be set by the previous file.
            this.initBooleanFlags();

            // Set before any check because VerificaChecksum is guarded by it, and
            // VerificaInfoAuditTrail reads lines through readLine, which decrypts only when it is
            // true.
            Static.isCryptlogger = this.VerificaSeCriptato(nameFile);

            // Controllo se il file è corretto
            if (Static.fileRead.Length < 4)
            {
                // Records start at index 4, so a shorter file cannot hold any.
                return 1;
            }
            else if (Static.isCryptlogger && !this.VerificaChecksum())
            {
                return 2;
            }
            else if (!this.VerificaInfoAuditTrail())
            {
                return 3;
            }
            else if (mod == 1)
            {
                // The first file of a sequence fixes the expected MAC address and starts record
                // numbering at 0. Later files keep counting where the previous one ended: a first
                // file with 10 records numbers them 0 to 9, and the second starts at 10.
                if (Static.fileReadMacAddressOK == "")
                {
                    Static.fileReadMacAddressOK = Static.fileReadMacAddress;
                    Static.counterAudit = 0;
                }
                else if (Static.fileReadMacAddressOK != Static.fileReadMacAddress)
                {
                    return 4;
                }
            }
            else
            {
                // A single-file open restarts numbering and parses the name's timestamps with
                // Static.formatAudit. A failed parse leaves DateTime.MinValue in dtStart or dtEnd.
                Static.counterAudit = 0;
                DateTime.TryParseExact(Static.DateTime1AuditTrail, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtStart);
                DateTime.TryParseExact(Static.DateTime2AuditTrail, Static.formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtEnd);
            }

            // The Temp lists hold only the current file; applyListAndVariables appends them to the
            // accumulated lists afterwards.
            Static.listaTempAudits.Clear();
            Static.listaSortedTempAudits.Clear();
            Static.listaTempAuditsTitle = "";


            int lenArray = Static.fileRead.Length;
            // The last line of an encrypted file is its checksum and must not be parsed as a
            // record.
            if (Static.isCryptlogger) lenArray--;

            int offsetIndex = 4;
            line = readLine(Static.fileRead[offsetIndex++]);
            // The title is fixed text, not read from the file. It becomes listaAuditsTitle on the
            // first merge, and generateAuditCsv writes it as the CSV title line.
            Static.listaTempAuditsTitle = "Index;Date;User;Type;Description;old;New;UM;Note";
            // Ciclo su tutte le linee
            while (line != null)
            {
                // Blank lines are skipped; only running past lenArray ends the loop.
                if (line != "")
                {
                    this.addAudit(line, isDateToCheck);
                }

                if (offsetIndex < lenArray)
                {
                    line = readLine(Static.fileRead[offsetIndex++]);
                }
                else
                {
                    line = null;
                }
            }

            Console.WriteLine("F================ elabora ============================== " + DateTime.Now.ToString());

            return code;
        }

        /// <summary>
        /// Turns one record into a sorted-list entry keyed by Static.counterAudit; lines without
        /// exactly 12 ';'-separated fields are reported as wrong format. Field 0 becomes the
        /// running number, the group code in field 1 becomes a name, and date and time are joined
        /// into field 3. Some PROGRAMS records get a "#TEMP#" tag in field 0, and the first 11
        /// fields are stored. When isDateToCheck is set, records outside dtStart to dtEnd are
        /// dropped without taking a number.
        /// </summary>
        private void addAudit(string line, bool isDateToCheck)
        {
            string appo = line;
            string dataTime = "";
            bool isToAdd = true;
            string groupString = "";
            string[] elementiGroup;
            int type = 0;
            string appotag;
            string appotagLetter;
            bool newTagForProgram;
            appo = appo.Trim(' ');

            // Split keeps empty fields, so a trailing ';' counts as one more, empty, field.
            string[] elements = appo.Split(';');
            int index = Static.counterAudit;
            elements[0] = index.ToString();

            if (elements.Length == 12)
            {
                if (Static.listaSortedTempAudits.ContainsKey(index))
                {
                    // Se la chiave non è univoca, l'elemento viene ignorato!
                    Static.listErrorOnLog.Add(Static.getString("msgbox.duplicated") + " " + Static.getString("msgbox.index") + " " + elements[0] + ": " + elements[1] + " - " + elements[2]);
                    return;
                }

                // Date and time are fields 3 and 4, parsed together with Static.formatFile. A
                // failed parse leaves DateTime.MinValue, which lies before any later dtStart and
                // so is dropped when filtering.
                dataTime = elements[3] + " " + elements[4];
                DateTime dt;
                DateTime.TryParseExact(dataTime, Static.formatFile, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
                if (isDateToCheck)
                {
                    if (dt >= Static.dtStart && dt <= Static.dtEnd)
                    {
                        isToAdd = true;
                    }
                    else
                    {
                        isToAdd = false;
                    }
                }

                // Codes "0" to "10" become group names; any other code stays as its raw text.
                groupString = elements[1];
                switch (elements[1])
                { 
                    case "0": groupString = "USERS"; break;
                    case "1": groupString = "USER VARS"; break;
                    case "2": groupString = "LOOP/PID"; break;
                    case "3": groupString = "PROGRAMS"; break;
                    case "4": groupString = "ALARMS"; break;
                    case "5": groupString = "HARDWARE"; break;
                    case "6": groupString = "WEEKLY CLOCK"; break;
                    case "7": groupString = "FTP CLIENT"; break;
                    case "8": groupString = "TREND"; break;
                    case "9": groupString = "OPTIONS"; break;
                    case "10": groupString = "GENERAL"; break;
                }
                elements[1] = groupString;

                // A dropped record leaves counterAudit unchanged, so kept records are numbered
                // without gaps.
                if (isToAdd)
                {
                    elements[3] = dataTime;
                    // Only PROGRAMS records are tagged. The tag replaces the running number in
                    // field 0 of the stored line, and PopulateGridAudits passes it on to
                    // Static.audit.AuditTrailComposition.
                    if (groupString == "PROGRAMS")
                    {
                        Int32.TryParse(elements[2], out type);
                        // Types 3100 to 3501 inclusive, except 3500, are tagged. For these, field
                        // 8 must contain at least one '|' so that elementiGroup has two parts.
                        if (type >= 3100 && type < 3502 && type!=3500)
                        {
                            // The tag is built from the first two '|'-separated parts of field 8;
                            // e.g. "p|q|r" gives "#TEMP#p#q#".
                            elementiGroup = elements[8].Split('|');
                            appotag = "#TEMP#" + elementiGroup[0] + "#" + elementiGroup[1] + "#";
                            // Type 3501 marks the tag with "S"; every other tagged type gets an
                            // empty state.
                            switch (type)
                            { 
                                case 3501: appotagLetter = "S"; break;
                                case 3502: appotagLetter = "D"; break;
                                default:   appotagLetter = "" ; break;
                            }
                            newTagForProgram = true;
                            // Searches Static.listProgramTag from the newest entry back and stops
                            // at the first equal tag, since setting i to 0 ends the loop. If that
                            // entry's state is still empty, the record reuses it and an "S" fills
                            // the state; if it already has a state, a new entry is appended. For
                            // example, tag T open with "" and then a 3501 record gives T state
                            // "S", and the next record with T starts a new entry.
                            for(int i=Static.listProgramTag.Count-1;i>=0;i--)
                            {
                                if (Static.listProgramTag[i] == appotag)
                                {
                                    if (Static.listProgramState[i] == "")
                                    {
                                        newTagForProgram = false;
                                        if(appotagLetter == "S" || appotagLetter == "D")
                                        {
                                            Static.listProgramState[i] = appotagLetter;
                                        }
                                    }
                                    else
                                    {
                                        newTagForProgram = true;
                                    }
                                    i = 0;
                                }
                            }
                            // listProgramTag and listProgramState always grow together, so an
                            // index in one names the same program in the other.
                            if (newTagForProgram)
                            {
                                Static.listProgramTag.Add(appotag);
                                Static.listProgramState.Add(appotagLetter);
                            }

                            elements[0] = appotag;
                        }
                        
                    }
                    // Field 11, the twelfth, is left out of the stored line. listaTempAudits below
                    // keeps the raw, unchanged line instead.
                    appo = String.Join(";", elements, 0, 11);

                    Static.listaTempAudits.Add(line);
                    Static.listaSortedTempAudits.Add(index, appo);
                    Static.counterAudit = Static.counterAudit + 1;
                }
            }
            else
            {
                // Formato delle Righe Errato
                Static.listErrorOnLog.Add(Static.getString("msgbox.wrongformat") + " " + appo);
            }
        }

        /// <summary>
        /// Shows the accumulated audit records. listaAuditsInUse and listaSortedAuditsInUse are
        /// rebuilt from listaAudits and listaSortedAudits, and then the grid is filled.
        /// </summary>
        public void generaStoricoAudit()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabdatalog"));
            // Elementi in uso
            Static.listaAuditsInUse.Clear();
            Static.listaSortedAuditsInUse.Clear();
            Static.listaAuditsInUse.AddRange(Static.listaAudits);
            // The InUse list was just cleared, so the union is a copy of listaSortedAudits.
            // ToLookup with First keeps one value per key, and the SortedList constructor orders
            // the entries by key.
            Static.listaSortedAuditsInUse = new SortedList<int, string>(Static.listaSortedAuditsInUse.Union(Static.listaSortedAudits).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));

            this.PopulateGridAudits();
            Static.GridAuditLatchLoaded = true;
            Static.GridAuditLatchAdded = true;
        }



        /// <summary>
        /// Opens one alarm history file, with the same order of steps as apriAuditTrail but with no
        /// name timestamps or date range.
        /// </summary>
        public void apriAlarmHistory(string nameFile)
        {
            Static.StartSplashModern(Static.getString("msgsplash.openalarmhis"));
            Static.firstFileReaded = true;
            if (accettatoAlarmHistory(nameFile))
            {
                ClearAll();
                ClearListAndVariables();
                // elaboraStorico never calls VerificaSeCriptato, so this keeps readLine from
                // decrypting with a flag left by an earlier encrypted datalog or audit file.
                Static.isCryptlogger = false;
                int code = this.elaboraStorico(nameFile, 0);
                if (this.NoErr(nameFile, code, 0))
                {
                    Static.iFileName = Path.GetFileNameWithoutExtension(nameFile);
                    Static.iFileMac_ = Static.fileReadMacAddress;

                    this.applyListAndVariables();
                    this.generaStoricoAllarmi();
                    Static.iFileAlia = Static.getAliasName(nameFile, 1);

                }
                else
                {
                    // IL FILE NON E' VALIDO
                    System.Windows.Forms.MessageBox.Show(Static.getString("msgbox.wrongfile") + " (" + code.ToString() + " = " + Static.getString("msgbox.readerror" + code.ToString()) + ")", Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Static.CloseSplashModern();
            }
            else
            {
                // IL FILE NON E' VALIDO
                Static.CloseSplashModern();
                System.Windows.Forms.MessageBox.Show(Static.getString("msgbox.wrongname"), Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.CheckAndManageError();
        }

        /// <summary>
        /// Returns true whenever the path contains a '\' or '/', whatever the file is called; a
        /// bare file name is refused.
        /// </summary>
        public bool accettatoAlarmHistory(string name)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.verify"));
            bool trovato = false;
            string NomeFile = name;
            int d = name.LastIndexOf("\\");
            int s = name.LastIndexOf("/");
            int fine = Math.Max(d, s);
            if (fine >= 0)
            {
                NomeFile = NomeFile.Substring(fine + 1);
                trovato = true;
            }
            return trovato;
        }

        public int elaboraStorico(string nameFile, int mod)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabfile"));
            Console.WriteLine("I================ elabora ============================== " + DateTime.Now.ToString());

            try
            {
                Static.fileRead = File.ReadAllLines(nameFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
            catch (System.IO.IOException)
            {
                return 9;
            }

            // Controllo se il file è corretto
            if (Static.fileRead.Length < 2)
            {
                return 1;
            }
            else if (!this.VerificaInfoStorico())
            {
                return 3;
            }

            line = readLine(Static.fileRead[1]);
            // The whole second line is kept here, not the MAC extracted by EstraiMac;
            // VerificaInfoStorico has already set fileReadMacAddress from it.
            Static.fileReadMacAddressOK = line;

            Static.listaTempAlarms.Clear();
            Static.listaSortedTempAlarms.Clear();
            Static.listaTempAlarmsTitle = "";

            int lenArray = Static.fileRead.Length;
            int offsetIndex = 2;
            line = readLine(Static.fileRead[offsetIndex++]);
            // Fixed title of seven fields. PopulateGridAlarms renames the grid columns from it,
            // and populateAlarmsGrid then looks columns up by these names, "Index" included.
            Static.listaTempAlarmsTitle = "Index;Date;Time;Address;State;Name;Description";
            // Ciclo su tutte le linee
            while (line != null )
            {
                this.addAlarm(line);
                if (offsetIndex < lenArray)
                {
                    line = readLine(Static.fileRead[offsetIndex++]);
                }
                else
                {
                    line = null;
                }
            }

            Console.WriteLine("F================ elabora ============================== " + DateTime.Now.ToString());
            return 0;
        }

        /// <summary>
        /// Adds one alarm line. Field 0 is the sort key (0 if not a number), and field 4 is a state
        /// code decoded by the name in field 5. For "POWER", 0 is ON, 1 OFF, and 2 and 3 "-". For
        /// any other name, 0 is "OFF - ACK", 1 ON, 2 OFF and 3 ACK. Other codes stay as they are.
        /// E.g. "12;d;t;a;1;PUMP;x" is stored under key 12 with state ON.
        /// </summary>
        private void addAlarm(string line)
        {
            string appo = line;
            appo = appo.Trim(' ');
            if (appo.EndsWith(";"))
            {
                appo = line.Substring(0, appo.Length - 1);
            }

            string[] elements = appo.Split(';');
            int index = 0;
            Int32.TryParse(elements[0], out index);

            // Field 5 is read before the length check below, so a line needs at least six fields
            // to get this far.
            if (elements[5] != null && elements[5].CompareTo("POWER") == 0)
            {
                switch (elements[4])
                {
                    case "0":
                        elements[4] = "ON";
                        break;
                    case "1":
                        elements[4] = "OFF";
                        break;
                    case "2":
                        elements[4] = "-";
                        break;
                    case "3":
                        elements[4] = "-";
                        break;
                }
            }
            else
            {
                switch (elements[4])
                {
                    case "0":
                        elements[4] = "OFF - ACK";
                        break;
                    case "1":
                        elements[4] = "ON";
                        break;
                    case "2":
                        elements[4] = "OFF";
                        break;
                    case "3":
                        elements[4] = "ACK";
                        break;
                }
            }
            appo = String.Join(";", elements);

            // The raw line is kept whatever its shape. Only the decoded seven-field form reaches
            // the sorted list, which is what the grid shows.
            Static.listaTempAlarms.Add(line);

            // A repeated key keeps the first line that had it and logs the later one as a
            // duplicate; lines without exactly seven fields are logged as wrong format.
            if (elements.Length == 7)
            {
                if (Static.listaSortedTempAlarms.ContainsKey(index))
                {
                    // Se la chiave non è univoca, l'elemento viene ignorato!
                    Static.listErrorOnLog.Add(Static.getString("msgbox.duplicated") + " " + Static.getString("msgbox.index") + " " + elements[0] + ": " + elements[1] + " - " + elements[2]);
                    return;
                }
                Static.listaSortedTempAlarms.Add(index, appo);
            }
            else
            {
                // Formato delle Righe Errato
                Static.listErrorOnLog.Add(Static.getString("msgbox.wrongformat") + " " + appo);
            }
        }

        /// <summary>
        /// Shows the accumulated alarms. It makes the same copy into the InUse lists as
        /// generaStoricoAudit, then calls PopulateGridAlarms.
        /// </summary>
        public void generaStoricoAllarmi()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabdatalog"));
            // Elementi in uso
            Static.listaAlarmsInUse.Clear();
            Static.listaSortedAlarmsInUse.Clear();
            Static.listaAlarmsInUse.AddRange(Static.listaAlarms);
            Static.listaSortedAlarmsInUse = new SortedList<int, string>(Static.listaSortedAlarmsInUse.Union(Static.listaSortedAlarms).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));

            // populateAlarmsGrid binds a new table only when there are alarms, so with none the
            // grid stays unbound and empty.
            Static.gridControlAlarmsSt.DataSource = null;

            this.PopulateGridAlarms();
        }


        /// <summary>
        /// Resets the display before a new file. It unbinds and unfilters the five grids, clears
        /// the header label, turns cursor and markers off, empties group ranges, decimals and the
        /// trace box, and replaces the log dataset and the recipe and event tables. Static.nupFast
        /// keeps its maximum because resetChartVars gets false.
        /// </summary>
        public void ClearAll()
        {
            Static.gridControlLoggingsT.DataSource = null;
            Static.gridViewLoggingsT.ClearColumnsFilter();

            Static.gridControlEventssT.DataSource = null;
            Static.gridViewEventssT.ClearColumnsFilter();

            Static.gridControlRecipesT.DataSource = null;
            Static.gridViewRecipesT.ClearColumnsFilter();

            Static.lbl_Header.Text = "-";

            Static.tsb_Cursor.Checked = false;
            Static.cursorEnabled = false;
            Static.chartC_LogginEvents.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            Static.tsb_Marker.Checked = false;
            Static.isGraphMarker = false;
            // With isGraphMarker now false, this hides markers on the series still in
            // listSeriesStand, the previous file's, because resetChartVars empties that list only
            // afterwards.
            Static.log.setMarkersOnGraph();

            Static.listaGruppoMinMax.Clear();
            Static.listaGruppoNumerodecimali.Clear();

            Static.txtBoxTrace.Clear();

            Static.gridControlAuditsT.DataSource = null;
            Static.gridViewAuditsT.ClearColumnsFilter();

            Static.gridControlAlarmsSt.DataSource = null;
            Static.gridViewAlarmssT.ClearColumnsFilter();

            Static.datasetLog = new System.Data.DataSet();
            Static.recipeDataTable = new DataTable();
            Static.eventsDataTable = new DataTable();
            
            this.resetChartVars(false);
        }

        /// <summary>
        /// Makes the Grid and Graph tab pages present and the Alarm and AuditTrail pages absent.
        /// Each step checks first, so repeated calls change nothing.
        /// </summary>
        public void PreparaTab()
        {
            if (! Static.static_tabControl_GridGraph.TabPages.Contains(Static.static_tabPage_Grid))
            {
                Static.static_tabControl_GridGraph.TabPages.Add(Static.static_tabPage_Grid);
            }
            if (!Static.static_tabControl_GridGraph.TabPages.Contains(Static.static_tabPage_Graph))
            {
                Static.static_tabControl_GridGraph.TabPages.Add(Static.static_tabPage_Graph);
            }
            if (Static.static_tabControl_GridGraph.TabPages.Contains(Static.static_tabPage_Alarm))
            {
                Static.static_tabControl_GridGraph.TabPages.Remove(Static.static_tabPage_Alarm);
            }
            if (Static.static_tabControl_GridGraph.TabPages.Contains(Static.static_tabPage_AuditTrail))
            {
                Static.static_tabControl_GridGraph.TabPages.Remove(Static.static_tabPage_AuditTrail);
            }
        }



        /// <summary>
        /// Opens one datalog file. The sequence flags are cleared first because generaDatalog
        /// chooses the report name from them; NameReportManaged is reset only once the name is
        /// accepted.
        /// </summary>
        public void apri(string nameFile)
        {
            Static.firstFileReaded = true;
            Static.isSequenceZERO = false;
            Static.isSequenceMULTIPLE = false;
            Static.resetInfoFile();

            Static.StartSplashModern(Static.getString("msgsplash.opendatalog"));
            if (accettato(nameFile))
            {
                Static.NameReportManaged = Static.NameReportManagedReset;
                this.ClearAll();
                this.ClearListAndVariables();
                int code = this.elabora(nameFile, 0);
                if (this.NoErr(nameFile, code, 0))
                {
                    this.applyListAndVariables();
                    this.generaDatalog();
                    Static.iFileAlia = Static.getAliasName(nameFile, 2);
                }
                else
                {
                    // IL FILE NON E' VALIDO
                    System.Windows.Forms.MessageBox.Show(Static.getString("msgbox.wrongfile") + " (" + code.ToString() + " = " + Static.getString("msgbox.readerror" + code.ToString()) + ")", Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Static.CloseSplashModern();

            }
            else
            {
                // IL FILE NON E' VALIDO
                Static.CloseSplashModern();
                MessageBox.Show(Static.getString("msgbox.wrongname"), Static.getString("msgbox.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.CheckAndManageError();
        }

        /// <summary>
        /// Accepts a datalog name only when it has a folder part and Static.isFileLog agrees,
        /// passing "ZERO" for names starting with "ZERO_" and "APPO" otherwise. isFileReadZEROFile
        /// is cleared on every call and set for a "ZERO_" name even if isFileLog then refuses it.
        /// </summary>
        public bool accettato(string name)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.verify"));
            Static.isFileReadZEROFile = false;
            bool trovato = false;
            string NomeFile = name;
            int d = name.LastIndexOf("\\");
            int s = name.LastIndexOf("/");
            int fine = Math.Max(d, s);
            string comp;
            if (fine >= 0)
            {
                NomeFile = NomeFile.Substring(fine + 1);
                comp = "APPO";
                if (NomeFile.StartsWith("ZERO_"))
                {
                    comp = "ZERO";
                    Static.isFileReadZEROFile = true;
                }
                if (Static.isFileLog(comp, NomeFile))
                {
                    trovato = true;
                }
            }
            return trovato;
        }

        /// <summary>
        /// Loads every name in Static.listFilesToLoad as one datalog. Each file is parsed with mod
        /// 1, so all must share the first file's MAC address and its sample title and units.
        /// isSequenceZERO makes generaDatalog add the dtStart to dtEnd range to the report name. A
        /// failing file stops the loop, and what was merged before it is still shown.
        /// </summary>
        public void elaboraSequenzaZero()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabdatalog"));
            Console.WriteLine("I================ elabora seq zero ===================== " + DateTime.Now.ToString());
            Static.isSequenceZERO = true;
            this.ClearListAndVariables();
            Static.resetInfoFile();
            Static.firstFileReaded = true;
            foreach (string nameFile in Static.listFilesToLoad)
            {
                int code = this.elabora(nameFile, 1);
                if (!this.NoErr(nameFile, code, 1)) break;
                this.applyListAndVariables();
            }
            Console.WriteLine("F================ elabora seq zero ===================== " + DateTime.Now.ToString());
            this.generaDatalog();
            Static.iFileName = Static.getString("msgbox.typefile.zero");
            if (Static.listFilesToLoad.Count == 0)
            {
                Static.iFileAlia = "";
            }
            else
            {
                Static.iFileAlia = Static.getAliasName(Static.listFilesToLoad[0], 0);
            }
        }

        /// <summary>
        /// Parses one datalog file into Static's Temp lists. It returns 9 on an IOException, 1 for
        /// fewer than four lines, 2 for a failed checksum of an encrypted file, 3 for a missing
        /// version, 4 when a sequence file's MAC differs, 5 or 6 when a later sequence file's
        /// sample title or units differ from the first file's, and otherwise 0.
        /// </summary>
        public int elabora(string nameFile, int mod)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabfile"));
            Console.WriteLine("I================ elabora ============================== " + DateTime.Now.ToString());
            int code = 0;

            try
            {
                Static.fileRead = File.ReadAllLines(nameFile, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
            catch (System.IO.IOException)
            {
                return 9;
            }

            this.initBooleanFlags();

            Static.isCryptlogger = this.VerificaSeCriptato(nameFile);

            // Controllo se il file è corretto
            if (Static.fileRead.Length < 4)
            {
                return 1;
            }
            else if (Static.isCryptlogger && !this.VerificaChecksum())
            {
                return 2;
            }
            else if (!this.VerificaInfo())
            {
                return 3;
            }
            else if (mod == 1 && Static.fileReadMacAddressOK == "")
            {
                // The first file of a sequence, with the reference still empty, sets the expected
                // MAC. The branches are exclusive, so that file is not compared with itself.
                Static.fileReadMacAddressOK = Static.fileReadMacAddress;
            }
            else if (mod == 1 && Static.fileReadMacAddressOK != Static.fileReadMacAddress)
            {
                return 4;
            }

            // pulizia delle liste
            Static.listaTempHeader.Clear();
            // Only the Temp lists are cleared per file; the accumulated lists are cleared by
            // ClearListAndVariables and filled by applyListAndVariables.
            Static.listaTempRecipe.Clear();
            Static.listaTempLoggin.Clear();
            Static.listaSortedTempLoggin.Clear();
            Static.listaTempEvents.Clear();


            Static.listaTempRecipeTitle = "";
            Static.listaTempLogginTitle = "";
            Static.listaTempLogginGroup = "";
            Static.listaTempLogginUnits = "";
            Static.listaTempEventsTitle = "";


            int offsetIndex = 2;
            if (Static.fileReadSource != "") offsetIndex++;

            line = readLine(Static.fileRead[offsetIndex++]);

            // Ciclo su tutte le linee
            while (line != null && !isEndDataLo)
            {
                // A marker line first sets its flag and is then routed below like any other line.
                // The recipe, sample and event title lines therefore reach addRecipe, addLoggin
                // and addEvents. The "End of step", "End of sample" and "End of archive" lines
                // match no branch and are dropped.
                if (line.StartsWith(START_RECIPE))
                {
                    isRecipe = true;
                }
                else if (line.StartsWith(STOP__RECIPE))
                {
                    this.isEndRecipe = true;
                }
                else if (line.StartsWith(START_LOGGIN))
                {
                    this.isLoggin = true;
                }
                else if (line.StartsWith(STOP__LOGGIN))
                {
                    this.isEndLoggin = true;
                }
                else if (line.StartsWith(START_EVENTS))
                {
                    this.isEvents = true;
                }
                else if (line.StartsWith(END_OF_DATAL))
                {
                    this.isEndDataLo = true;
                }

                // Branches are tried in this order. Once the event section has started, every line
                // goes to addEvents. Sample lines stop at "End of sample". Recipe lines stop at
                // "End of step" or "End of sample". Lines before any section are header lines.
                if (this.isEvents && !this.isEndDataLo)
                {
                    this.addEvents(line);
                }
                else if (this.isLoggin && !this.isEndLoggin && !this.isEndDataLo)
                {
                    // addLoggin returns 1 or 2 only for a file after the first whose title or
                    // units line differs from the stored one. Parsing of that file stops at once;
                    // e.g. a second file with one more sample column returns 5.
                    code = this.addLoggin(line);
                    if (code == 1)
                    {
                        return 5;
                    }
                    else if (code == 2)
                    {
                        return 6;
                    }
                }
                else if (this.isRecipe && !this.isEndRecipe && !this.isEndLoggin && !this.isEndDataLo)
                {
                    this.addRecipe(line);
                }
                else if (!this.isRecipe && !this.isLoggin && !this.isEvents && !this.isEndDataLo)
                { this.addHeader(line); }

                // For an encrypted file this bound still includes the checksum line; the loop
                // normally ends at "End of archive" before reaching it.
                if (offsetIndex < Static.fileRead.Length)
                {
                    line = readLine(Static.fileRead[offsetIndex++]);
                }
                else
                {
                    line = null;
                }
            }

            Console.WriteLine("F================ elabora ============================== " + DateTime.Now.ToString());

            // Holds the last addLoggin result, which is 0 whenever the loop ran to its end.
            return code;
        }

        /// <summary>
        /// Same sequence as elaboraSequenzaZero, for files chosen by
        /// OttieniElencoFileMultipliDaCaricare. isSequenceMULTIPLE makes PopulateGrid thin out rows
        /// and leaves the report name without a date. Static.listFilesToLoad must hold at least one
        /// name, because its first entry is read after the loop.
        /// </summary>
        public void elaboraSequenzaMultiple()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabdatalog"));
            Console.WriteLine("I================ elabora seq multiple ===================== " + DateTime.Now.ToString());
            Static.isSequenceMULTIPLE = true;
            this.ClearListAndVariables();
            Static.resetInfoFile();
            Static.firstFileReaded = true;
            foreach (string nameFile in Static.listFilesToLoad)
            {
                int code = this.elabora(nameFile, 1);
                if (!this.NoErr(nameFile, code, 1)) break;
                this.applyListAndVariables();
            }
            Console.WriteLine("F================ elabora seq multiple ===================== " + DateTime.Now.ToString());
            this.generaDatalog();
            FileInfo fi = new FileInfo(Static.listFilesToLoad[0]);
            Static.isFileLog("Finta", fi.Name);
            Static.iFileAlia = Static.getAliasName(Static.listFilesToLoad[0], 2);
        }

        /// <summary>
        /// Fills Static.listFilesToLoad from the names listed under
        /// Static.infoMultipleFile.nameHead in Static.slistMultiple, according to
        /// Static.multipleFileSelection. MAX_POINTS takes the selected file and those after it
        /// until the estimated point count reaches the limit. ONLY_ONE takes just the selected
        /// file. ALL_FILTERED takes every file and sets a row step for thinning. Target files are
        /// downloaded one after another, and the list is sorted by name at the end.
        /// </summary>
        public async System.Threading.Tasks.Task OttieniElencoFileMultipliDaCaricare(int where)
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabmultiple"));
            Console.WriteLine("I================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());
            // Static.slistMultiple must hold a list under this key; ONLY_ONE also needs
            // multipleFileSelected to be a valid index into it.
            string key = Static.infoMultipleFile.nameHead;
            int index = 0;
            int step = 1;
            long numPointAdded = 0;
            Static.listFilesToLoad.Clear();
            switch (Static.multipleFileSelection)
            {
                case Static.MPS_SEL_MAX_POINTS:
                    // from selected to last
                    foreach (string el in Static.slistMultiple[key])
                    {
                        // index counts every name in the list, so the test compares positions in
                        // the full list; with 2 selected, names 0 and 1 are skipped.
                        if (index >= Static.multipleFileSelected && numPointAdded < Static.MAX_NUMBER_POINTS_SERIES)
                        {
                            await this.AddMultipleFileToLoad(where, el);
                            // The estimate is counted after a file is added, so the last file can
                            // push the total past the limit. With 3 series of 1000 points per file
                            // and a limit of 10000, four files are taken (totals 0, 3000, 6000 and
                            // 9000 before each), giving 12000 points.
                            numPointAdded += Static.infoMultipleFile.numPointsEachSerie * Static.infoMultipleFile.numSeries;
                        }
                        index++;
                    }
                    break;
                case Static.MPS_SEL_ONLY_ONE:
                    await this.AddMultipleFileToLoad(where, Static.slistMultiple[key][Static.multipleFileSelected]);
                    break;
                case Static.MPS_SEL_ALL_FILTERED:
                    // loads all
                    foreach (string el in Static.slistMultiple[key])
                    {
                        await this.AddMultipleFileToLoad(where, el);
                    }

                    if (Static.infoMultipleFile.dimFile > 0)
                    {
                        // The step is total size times series times points per series, divided by
                        // one file's size and by the limit, truncated. For example, 20 files' size
                        // over one file's size gives 20; times 4 series and 5000 points gives
                        // 400000; a limit of 100000 then gives a step of 4, so PopulateGrid keeps
                        // every fourth row. With dimFile 0 the previous step stays.
                        step = (int)(Static.infoMultipleFile.dimTotFiles * Static.infoMultipleFile.numSeries * Static.infoMultipleFile.numPointsEachSerie / Static.infoMultipleFile.dimFile / Static.MAX_NUMBER_POINTS_SERIES);
                        if (step > 1)
                        {
                            Static.infoMultipleFile.step = step;
                        }
                        else
                        {
                            Static.infoMultipleFile.step = 1;
                        }
                    }
                    break;
            }
            // The name order becomes the merge order, and applyListAndVariables keeps the earlier
            // file's line when two files share a sample time.
            Static.listFilesToLoad.Sort();
            Console.WriteLine("F================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Adds one local path to Static.listFilesToLoad. On the PC the name is joined under
        /// Static.infoMultipleFile.pathTarget. On the target it is first downloaded by FTP into
        /// Static.temporaryFolderName, and the path of the downloaded copy is queued. Any other
        /// where value queues an empty name.
        /// </summary>
        private async System.Threading.Tasks.Task AddMultipleFileToLoad(int where,string s)
        {
            string slocPath;
            string nameFile = "";
            string fromPath, user, pasw;
            string fromFile = "";
            string filePc = "";
            switch (where)
            {
                case Static.MULTIPLE_ON_PC:
                    // Names containing '[' sit in a subfolder named after nameHead; e.g.
                    // "a[1].log" becomes pathTarget\nameHead\a[1].log.
                    if (s.Contains("["))
                    {
                        slocPath = Static.infoMultipleFile.nameHead + "\\";
                    }
                    else
                    {
                        slocPath = "";
                    }
                    nameFile = Static.infoMultipleFile.pathTarget + "\\" + slocPath + s;
                    break;
                case Static.MULTIPLE_ON_TG:
                    Console.WriteLine("==I================ Download ============ " + DateTime.Now.ToString());
                    // The URL holds only the address of Static.targetOnLineSelected; the remote
                    // path is passed separately to download.
                    fromPath = "ftp://"
                             + Static.targetOnLineSelected.nodoRete.nr_ip;
                    user = Static.targetOnLineSelected.user;
                    pasw = Static.targetOnLineSelected.pasw;
                    // A new client is created for each file, with the selected target's user and
                    // password.
                    ftpClient = new Ftp(fromPath, user, pasw);
                    nameFile = s;
                    // The remote path is "/" + pathTarget + "/" + name, and the local copy keeps
                    // the same name in the temporary folder.
                    fromFile = "/" + Static.infoMultipleFile.pathTarget + "/" + nameFile;
                    filePc = Static.temporaryFolderName + "\\" + nameFile;
                    // The download is awaited, so files arrive one at a time and the local path is
                    // queued only after the call returns.
                    await ftpClient.download(fromFile, filePc);
                    nameFile = filePc;
                    Console.WriteLine("==F================ Download ============ " + DateTime.Now.ToString());
                    break;
            }
            Static.listFilesToLoad.Add(nameFile);
        }


        /// <summary>
        /// Empties everything applyListAndVariables accumulates, so it must run before a single
        /// open or a sequence. It also resets the decimal separator to ",", the header fields, the
        /// error list, the program tags, the decimal-seconds flag and the reference MAC. The
        /// reference MAC is reset so the next sequence's first file can set it again.
        /// </summary>
        public void ClearListAndVariables()
        {
            Static.listaHeader.Clear();
            Static.listaRecipe.Clear();
            Static.listaLoggin.Clear();

            Static.listaAlarms.Clear();

            Static.listaAudits.Clear();

            Static.listaSortedLoggin.Clear();

            Static.listaEvents.Clear();
            Static.listaEventiInseriti.Clear();

            Static.listaRecipeTitle = "";
            Static.listaLogginTitle = "";
            Static.listaLogginGroup = "";
            Static.listaLogginUnits = "";
            Static.listaEventsTitle = "";
            Static.listaAlarmsTitle = "";
            Static.listaAuditsTitle = "";

            Static.listaEventiInseritiInUse.Clear();

            Static.listaLogginInUse.Clear();
            Static.listaSortedLogginInUse.Clear();

            Static.listaEventsInUse.Clear();
            Static.listaSortedEventsInUse.Clear();

            Static.listaRecipeInUse.Clear();

            Static.listaSortedAlarms.Clear();
            Static.listaSortedAudits.Clear();

            Static.listaAlarmsInUse.Clear();
            Static.listaAuditsInUse.Clear();

            Static.listaSortedAlarmsInUse.Clear();
            Static.listaSortedAuditsInUse.Clear();

            Static.fileReadCommaUsed = ",";

            Static.headerInfoTemp1 = "";
            Static.headerInfoTemp2 = "";
            Static.headerInfoTemp3 = "";

            Static.listErrorOnLog.Clear();
            Static.fileReadMacAddressOK = "";


            // Program tags and states are cleared only here, so tags from earlier files of one
            // audit sequence stay visible to addAudit for later files.
            Static.listProgramTag.Clear();
            Static.listProgramState.Clear();

            Static.isDecimalSecondActive = false;
        }

        /// <summary>
        /// Appends the Temp lists of the file just parsed to the accumulated lists. Header, recipe,
        /// titles, program name and Idt are taken only while firstFileReaded is set, that is, from
        /// the first file. Clearing the flag then makes addLoggin compare later files' title and
        /// units with them. Sample, event, alarm and audit lines are appended for every file.
        /// </summary>
        public void applyListAndVariables()
        {
            if (Static.firstFileReaded)
            {
                Static.listaHeader.AddRange(Static.listaTempHeader);
                Static.CT_PRINTING_PROG = Static.headerInfoTemp1;
                Static.CT_PRINTING_IDTN = Static.headerInfoTemp2;

                Static.listaRecipe.AddRange(Static.listaTempRecipe);

                Static.listaRecipeTitle = Static.listaTempRecipeTitle;
                Static.listaLogginTitle = Static.listaTempLogginTitle;
                Static.listaLogginGroup = Static.listaTempLogginGroup;
                Static.listaLogginUnits = Static.listaTempLogginUnits;
                Static.listaEventsTitle = Static.listaTempEventsTitle;
                Static.listaAlarmsTitle = Static.listaTempAlarmsTitle;
                Static.listaAuditsTitle = Static.listaTempAuditsTitle;
                Static.firstFileReaded = false;
            }

            Static.listaLoggin.AddRange(Static.listaTempLoggin);

            // Union lists the existing pairs before the new ones, and ToLookup plus First keeps
            // the first value per key. When two files hold a sample with the same date and time,
            // the line merged earlier wins silently; files merged as A then B, both with 10.00.00,
            // keep A's row.
            Static.listaSortedLoggin = new SortedList<double, string>(Static.listaSortedLoggin.Union(Static.listaSortedTempLoggin).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));

            // Raw event, alarm and audit lines are appended without any duplicate check; the alarm
            // and audit sorted lists merge with the same first-wins rule as the samples.
            Static.listaEvents.AddRange(Static.listaTempEvents);
            Static.listaAlarms.AddRange(Static.listaTempAlarms);
            Static.listaSortedAlarms = new SortedList<int, string>(Static.listaSortedAlarms.Union(Static.listaSortedTempAlarms).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));
            Static.listaAudits.AddRange(Static.listaTempAudits);
            Static.listaSortedAudits = new SortedList<int, string>(Static.listaSortedAudits.Union(Static.listaSortedTempAudits).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));
        }

        /// <summary>
        /// Shows a warning and returns false for any nonzero code; code 7 uses the message for 6,
        /// and unknown codes use the one for 7. A file whose SOURCE line, read by VerificaInfo,
        /// says "PC" is always refused with message 8, whatever the code. The alarm and audit
        /// checks do not reset that value, so for them it is whatever the last datalog left.
        /// </summary>
        public bool NoErr(string nameFile, int code,int mod)
        {
            bool isNoErr = true;
            string appo = "";
            if (Static.fileReadSource == "PC")
            {
                appo = Static.getString("msgbox.readerror8");
                code = 1000;
            }
            else
            {
                switch (code)
                {
                    case 1: appo = Static.getString("msgbox.readerror1"); break;
                    case 2: appo = Static.getString("msgbox.readerror2"); break;
                    case 3: appo = Static.getString("msgbox.readerror3"); break;
                    case 4: appo = Static.getString("msgbox.readerror4"); break;
                    case 5: appo = Static.getString("msgbox.readerror5"); break;
                    case 6: appo = Static.getString("msgbox.readerror6"); break;
                    case 7: appo = Static.getString("msgbox.readerror6"); break;
                    case 9: appo = Static.getString("msgbox.readerror9"); break;
                    default: appo = Static.getString("msgbox.readerror7"); break;
                }
            }
            // apri, apriAuditTrail and apriAlarmHistory then show their own "wrong file" box as
            // well, so a single-file failure produces two messages.
            if (code != 0)
            {
                // IL FILE NON E' VALIDO
                MessageBox.Show(appo, Static.getString("msgbox.readfile"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                isNoErr = false;
            }
            return isNoErr;
        }

        /// <summary>
        /// Builds the datalog view from the accumulated lists. It copies them into the InUse lists,
        /// unbinds and clears the three grids, reads program name and Idt from the first header
        /// line, fills the grids, draws the chart if the data is small enough, and sets the report
        /// name.
        /// </summary>
        public void generaDatalog()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.elabdatalog"));
            // Elementi in uso
            Static.listaLogginInUse.Clear();
            Static.listaSortedLogginInUse.Clear();
            Static.listaEventsInUse.Clear();
            Static.listaSortedEventsInUse.Clear();
            Static.listaRecipeInUse.Clear();
            Static.listaEventiInseritiInUse.Clear();
            // Clearing group ranges and GroupVisualityFixed lets calculateMinMax compute the group
            // ranges afresh for the new data.
            Static.listMinMaxGroup.Clear();
            Static.GroupVisualityFixed = false;
            Static.listaEventsInUse.AddRange(Static.listaEvents);

            Static.listaLogginInUse.AddRange(Static.listaLoggin);
            Static.listaSortedLogginInUse = new SortedList<double, string>(Static.listaSortedLogginInUse.Union(Static.listaSortedLoggin).ToLookup(k => k.Key, v => v.Value).ToDictionary(k => k.Key, v => v.First()));


            Static.listaRecipeInUse.AddRange(Static.listaRecipe);
            Static.listaEventiInseritiInUse.AddRange(Static.listaEventiInseriti);

            Static.gridControlLoggingsT.DataSource = null;
            Static.gridViewLoggingsT.ClearColumnsFilter();
            Static.gridViewLoggingsT.Columns.Clear();

            Static.gridControlEventssT.DataSource = null;
            Static.gridViewEventssT.ClearColumnsFilter();
            Static.gridViewEventssT.Columns.Clear();

            Static.gridControlRecipesT.DataSource = null;
            Static.gridViewRecipesT.ClearColumnsFilter();
            Static.gridViewRecipesT.Columns.Clear();

            string appo;
            // The first header line, when it has five or more fields, gives the program name in
            // field 1 and the Idt in field 4; e.g. "Name;P;;Idt;7" gives "P" and "7".
            if (Static.listaHeader.Count > 0)
            {
                string[] elementiTemp = Static.listaHeader[0].Split(';');
                if (elementiTemp.Length >= 5)
                {
                    Static.iFileIdtn = elementiTemp[4];
                    Static.iFileProg = elementiTemp[1];
                }
            }
            Static.iFileMac_ = Static.fileReadMacAddress;

            this.PopulateGrid();
            // PopulateGrid sets TotalNumberOfPointsSeries, so it must run before this test; above
            // MAX_NUMBER_POINTS_SERIES points the chart is not rebuilt.
            if (Static.TotalNumberOfPointsSeries <= Static.MAX_NUMBER_POINTS_SERIES)
            {
                this.PopulateChart();
            }

            appo = "";
            if (Static.iFileBatc != "")
            {
                appo = " [" + Static.iFileBatc + "]";
            }
            Static.NameReportManaged = "Name : " + Static.iFileProg + appo + " - Idt : " + Static.iFileIdtn;
            // A ZERO sequence appends dtStart and dtEnd, a single file appends Static.iFileDate,
            // and a MULTIPLE sequence appends nothing.
            if (Static.isSequenceZERO)
            {
                Static.NameReportManaged = Static.NameReportManaged + " - [" + Static.dtStart.ToString() + "] . [" + Static.dtEnd.ToString() + "]";
            }
            else if(!Static.isSequenceMULTIPLE)
            {
                Static.NameReportManaged = Static.NameReportManaged + " - " + Static.iFileDate;
            }
        }

        /// <summary>
        /// Reassigns sample columns to groups and redraws the chart. The group line's fields from
        /// index 3 are replaced by Static.listaIndiceGruppo in order; e.g. "Sample group;;;1;2"
        /// with entries 4 and 5 becomes "Sample group;;;4;5". listaIndiceGruppo needs at least one
        /// entry per data field.
        /// </summary>
        public void updateDatalog()
        {
            Static.StartSplashModern(Static.getString("msgsplash.updatedatalog"));

            string[] elementi = Static.listaLogginGroup.Split(';');
            int index = 0;
            for (int i = 3; i < elementi.Length; i++)
            {
                index = i - 3;
                elementi[i] = Static.listaIndiceGruppo[index].ToString();
            }
            Static.listaLogginGroup = String.Join(";", elementi);

            this.PopulateChart();
            
            Static.CloseSplashModern();
        }

        /// <summary>
        /// Keeps header lines of two or more fields, other than "Version" and "MAC", in
        /// listaTempHeader. A "Comma" line only sets Static.fileReadCommaUsed, used by
        /// zeroLeadingTrim and generateCsv. When the first kept line starts with "Name", field 1 is
        /// the program name, field 4 the Idt if field 3 is "Idt", and field 6 the work name if
        /// field 5 is "WorkName"; e.g. "Name;P;;Idt;7;WorkName;W".
        /// </summary>
        private void addHeader(string line)
        {
            int len = 0;
            bool isNameFile = false;
            bool isField4Idtn = false;
            bool isField6Work = false;
            string appos;

            string[] elements = line.Split(';');
            len = elements.Length;
            if (len > 1 && !(elements[0] == "Version") && !(elements[0] == "MAC"))
            {
                if (elements[0] == "Comma")
                {
                    Static.fileReadCommaUsed = elements[1];
                    return;
                }
                Static.listaTempHeader.Add(line);
                isField4Idtn = false;
                // Only the first kept line qualifies; a "Comma" line is never kept, so it does not
                // take that place.
                if (Static.listaTempHeader.Count == 1 && line.StartsWith("Name"))
                {
                    isNameFile = true;
                }

                for (int i = 0; i < len; i++)
                {
                    appos = elements[i];
                    if (isNameFile)
                    {
                        if (i == 1)
                        {
                            Static.headerInfoTemp1 = appos;
                        }
                        else if (i == 3)
                        {
                            if (appos.CompareTo("Idt") == 0)
                                isField4Idtn = true;
                        }
                        else if (isField4Idtn && i == 4)
                        {
                            Static.headerInfoTemp2 = appos;
                        }
                        else if (i == 5)
                        {
                            if (appos.CompareTo("WorkName") == 0)
                                isField6Work = true;
                        }
                        else if (isField6Work && i == 6)
                        {
                            Static.headerInfoTemp3 = appos;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A recipe title line becomes listaTempRecipeTitle. Other lines lose their trailing ';'
        /// and have their fields from index 3 normalized by TrimZeroLineElements before being kept.
        /// </summary>
        private void addRecipe(string line)
        {
            if (line.EndsWith(";"))
            {
                line = line.Substring(0, line.Length - 1);
            }

            string[] elements = line.Split(';');
            if (line.StartsWith(START_RECIPE))
            {
                Static.listaTempRecipeTitle = line;
            }
            else if (line.StartsWith(STOP__RECIPE))
            {
                // nulla di che
            }
            else
            {
                line = TrimZeroLineElements(elements);
                Static.listaTempRecipe.Add(line);
            }
        }

        /// <summary>
        /// Collects event lines of four or five fields after trimming and dropping a trailing ';'.
        /// The first call seeds listaEventiInseriti with Status, Recording and Power, which
        /// PopulateGrid places as columns 3 to 5. In a five-field line field 3 names a column: an
        /// empty name becomes "####", and the three seeded names get an "ev" prefix so they get
        /// their own column.
        /// </summary>
        private void addEvents(string line)
        {
            int maxInfo = 0;
            if (Static.listaEventiInseriti.Count == 0)
            {
                Static.listaEventiInseriti.Add("Status");
                Static.listaEventiInseriti.Add("Recording");
                Static.listaEventiInseriti.Add("Power");
            }
            line = line.Trim();
            if (line.EndsWith(";"))
            {
                line = line.Substring(0, line.Length - 1);
            }

            // The events title line only clears listaTempEventsTitle; no event title is kept.
            if (line.StartsWith(START_EVENTS))
            {
                Static.listaTempEventsTitle = "";
            }
            else
            {
                string[] elements = line.Split(';');
                string name = "";
                maxInfo = elements.Length;
                if(maxInfo == 4 || maxInfo == 5)
                {
                    Static.listaTempEvents.Add(line);
                    if (maxInfo == 5)
                    {
                        name = elements[3];
                        if (name == "")
                        {
                            name = "####";
                        }
                        else if(name == "Status" || name == "Power" || name == "Recording")
                        {
                            name = "ev" + name;
                        }
                        if (!Static.listaEventiInseriti.Contains(name))
                        {
                            Static.listaEventiInseriti.Add(name);
                        }
                        string[] secondi = elements[2].Split('.');
                        if (secondi.Length > 3)
                        {
                            Int32 tempInt;
                            Int32.TryParse(secondi[3],out tempInt);
                            if (tempInt > 0)
                            {
                                Static.isDecimalSecondActive = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles one sample-section line. It returns 1 when a later file's title differs from the
        /// first file's, 2 when its units differ, and 0 otherwise; the group line is stored without
        /// a check. Data rows are normalized and keyed by the OADate of date field 1 and time field
        /// 2. A repeated key keeps the first row in the sorted list and is reported, but the row is
        /// still added to listaTempLoggin.
        /// </summary>
        private int addLoggin(string line)
        {
            if (line.EndsWith(";"))
            {
                line = line.Substring(0, line.Length - 1);
            }

            string[] elements = line.Split(';');
            if (line.StartsWith(START_LOGGIN))
            {
                Static.listaTempLogginTitle = line;
                // firstFileReaded stays true until applyListAndVariables has merged the first
                // file, so only the second file onward is compared.
                if (!Static.firstFileReaded && Static.listaTempLogginTitle != Static.listaLogginTitle)
                {
                    return 1;
                }
            }
            else if (line.StartsWith(LOGGIN_GROUP))
            {
                Static.listaTempLogginGroup = line;
            }
            else if (line.StartsWith(LOGGIN_UNITS))
            {
                Static.listaTempLogginUnits = line;
                if (!Static.firstFileReaded && Static.listaTempLogginUnits != Static.listaLogginUnits)
                {
                    return 2;
                }
            }
            else
            {
                // TrimZeroLineElements changes elements in place only from index 3, so the date
                // and time read next are untouched.
                line = TrimZeroLineElements(elements);
                Static.listaTempLoggin.Add(line);
                // CalcolaData also sets Static.isDecimalSecondActive when the time has a fraction
                // above zero.
                if (Static.listaSortedTempLoggin.ContainsKey(CalcolaData(elements[1], elements[2])))
                {
                    Static.listErrorOnLog.Add(Static.getString("msgbox.duplicated") + " " + Static.getString("msgbox.index") + " " + elements[0] + ": " + elements[1] + " - " + elements[2]);
                }
                else
                {
                    Static.listaSortedTempLoggin.Add(CalcolaData(elements[1], elements[2]), line);
                }
            }

            return 0;
        }

        /// <summary>
        /// Normalizes each field from index 3 with zeroLeadingTrim, changing the caller's array,
        /// and rejoins all fields; e.g. "3;d;t;007,50;-0012" becomes "3;d;t;7,50;-12".
        /// </summary>
        public string TrimZeroLineElements(string[] el)
        {
            for (int i = 3; i < el.Length; i++)
            {
                el[i] = zeroLeadingTrim(el[i]);
            }
            return String.Join(";", el);
        }

        /// <summary>
        /// Strips leading zeros from a number that uses Static.fileReadCommaUsed as decimal
        /// separator. The sign is set aside, the integer part is parsed as an Int32, and the
        /// fraction is kept as written, so "-0012,340" becomes "-12,340". An integer part that does
        /// not parse, including one too large for Int32, becomes 0: "abc" and "99999999999" both
        /// give "0".
        /// </summary>
        public string zeroLeadingTrim(string txt)
        {
            string appos = txt;
            string appos2 = "";
            int tempValue = 0;
            string myAppo = "";
            if (appos.StartsWith("-"))
            {
                myAppo = "-";
                appos = appos.Substring(1, appos.Length - 1);
            }
            // Only this separator splits integer and fraction; with "," as separator, "1.5" does
            // not parse as an Int32 and becomes "0".
            int pos = appos.IndexOf(Static.fileReadCommaUsed);
            int len = 0;
            if (pos >= 0)
            {
                Int32.TryParse(appos.Substring(0, pos),out tempValue);
                len = appos.Length;
                appos2 = appos.Substring(pos + 1, len - pos - 1);
                appos = tempValue.ToString() + Static.fileReadCommaUsed + appos2;
            }
            else
            {
                Int32.TryParse(appos, out tempValue);
                appos = tempValue.ToString();
            }
            appos = myAppo + appos;
            return appos;
        }

        /// <summary>
        /// String-only variant that removes leading '0' characters without parsing, so digits
        /// beyond the Int32 range survive. It puts one 0 back before a bare separator or into an
        /// empty result; e.g. "-000,25" gives "-0,25" and "000" gives "0".
        /// </summary>
        public string zeroLeadingTrim2(string txt)
        {
            string appos = txt;
            string myAppo = "";
            if (appos.StartsWith("-"))
            {
                myAppo = "-";
                appos = appos.Substring(1, appos.Length - 1);
            }
            bool fineReale = true;
            while (fineReale)
            {
                if (appos.StartsWith("0"))
                {
                    appos = appos.Substring(1);
                }
                else
                {
                    fineReale = false;
                }
            }
            if (appos.Length == 0 || appos.StartsWith(Static.fileReadCommaUsed))
            {
                appos = "0" + appos;
            }
            appos = myAppo + appos;
            return appos;
        }

        /// <summary>
        /// Called once per parsed file. Besides the section flags, it turns off the logarithmic
        /// toolbar button and mode and resets the selected radio index; calculateMinMax enables the
        /// button again when every series allows it.
        /// </summary>
        private void initBooleanFlags()
        {
            this.isRecipe = false;
            this.isLoggin = false;
            this.isEvents = false;
            this.isEndRecipe = false;
            this.isEndLoggin = false;
            this.isEndDataLo = false;

            Static.tsb_LogDec.Enabled = false;
            Static.isGraphLogarithmic = false;
            Static.indexRadioButtonSelected = 0;
        }

        /// <summary>
        /// ".cry" and ".ady" names count as encrypted. A ".tmp" name counts as encrypted unless the
        /// lowercase name starts with ".cry", because LastIndexOf returns -1 when ".cry" is absent
        /// and that also differs from 0. Every other extension is read as plain text.
        /// </summary>
        private bool VerificaSeCriptato(string name)
        {
            bool isCrypt = false;
            if (name.ToLower().EndsWith(".cry"))
            {
                isCrypt = true;
            }
            else if (name.ToLower().EndsWith(".ady"))
            {
                isCrypt = true;
            }
            else if (name.ToLower().EndsWith(".tmp"))
            {
                isCrypt = false;
                if (name.ToLower().LastIndexOf(".cry") != 0)
                {
                    isCrypt = true;
                }
            }
            return isCrypt;
        }

        private bool VerificaChecksum()
        {
            bool trovato = false;
            this.locCheckSum = 0;
            Int64 CheckSumAtEnd = 0;
            string appos = "";
            string appos2 = "";
            int len = Static.fileRead.Length;
            int cont = 0;
            if (cont < len)
            {
                appos = Static.fileRead[cont++];
            }
            else
            {
                appos = "";
                cont++;
            }
            if (cont < len)
            {
                appos2 = Static.fileRead[cont++];
            }
            else
            {
                appos2 = "";
                cont++;
            }
            // The loop stops when either read-ahead line is empty. With lines A, B, "", D, only A
            // is summed and B is taken as the checksum.
            while (appos != "" && appos2 != "")
            {
                this.writeChecksumLine(appos);
                if (cont < len)
                {
                    appos = Static.fileRead[cont++];
                }
                else
                {
                    appos = "";
                    cont++;
                }
                if (appos != "")
                {
                    this.writeChecksumLine(appos2);
                    if (cont < len)
                    {
                        appos2 = Static.fileRead[cont++];
                    }
                    else
                    {
                        appos2 = "";
                        cont++;
                    }
                }
            }
            if (appos != "")
            {
                CheckSumAtEnd = 0;
                Int64.TryParse(appos, out CheckSumAtEnd);
            }
            else
            {
                CheckSumAtEnd = 0;
                Int64.TryParse(appos2, out CheckSumAtEnd);
            }
            // The sum is kept in an Int64, so the mask gives the value a 32-bit sum with
            // wrap-around would have.
            locCheckSum = locCheckSum & 0xFFFFFFFF;
            if (CheckSumAtEnd == locCheckSum)
            {
                trovato = true;
            }
            else
            {
                trovato = false;
            }
            return trovato;
        }

        /// <summary>
        /// Adds a line to locCheckSum four characters at a time, each group read as a little-endian
        /// 32-bit word by byteArrayToInt. A last group of one to three characters is padded with
        /// zeros. A line whose length is a multiple of four, including an empty line, adds one more
        /// zero word. E.g. "ABCDE" adds 0x44434241 and then 0x45.
        /// </summary>
        private void writeChecksumLine(string line)
        {
            bool cont = true;
            int lenBytes = 0;
            int index = 0;
            Int64 xval = 0;
            Int64 mval = 0;
            int[] b = new int[4];
            int maxLen = line.Length;
            while (cont)
            {
                lenBytes = maxLen - index;
                if (lenBytes == 0)
                {
                    b[0] = 0;
                    b[1] = 0;
                    b[2] = 0;
                    b[3] = 0;
                    cont = false;
                }
                else if (lenBytes == 1)
                {
                    b[0] = line[index++];
                    b[1] = 0;
                    b[2] = 0;
                    b[3] = 0;
                    cont = false;
                }
                else if (lenBytes == 2)
                {
                    b[0] = line[index++];
                    b[1] = line[index++];
                    b[2] = 0;
                    b[3] = 0;
                    cont = false;
                }
                else if (lenBytes == 3)
                {
                    b[0] = line[index++];
                    b[1] = line[index++];
                    b[2] = line[index++];
                    b[3] = 0;
                    cont = false;
                }
                else
                {
                    b[0] = line[index++];
                    b[1] = line[index++];
                    b[2] = line[index++];
                    b[3] = line[index++];
                }
                xval = byteArrayToInt(b);
                mval = locCheckSum;
                locCheckSum = mval + xval;
            }
        }

        /// <summary>
        /// Writes b[3], b[2], b[1] and b[0] in hexadecimal without leading zeros, joins the four
        /// texts in that order and parses the result as one hexadecimal number, so {0x41, 0x42,
        /// 0x43, 0x44} gives 0x44434241.
        /// </summary>
        public static Int64 byteArrayToInt(int[] b)
        {
            int a = b[0];
            int c = b[1];
            int d = b[2];
            int f = b[3];
            string string_a = a.ToString("X");
            string string_c = c.ToString("X");
            string string_d = d.ToString("X");
            return Int64.Parse(f.ToString("X") + string_d + string_c + string_a, System.Globalization.NumberStyles.HexNumber);
        }

        private bool VerificaInfo()
        {
            bool trovato = false;
            string zero;
            zero = readLine(Static.fileRead[0]);
            EstraiVersione(zero);

            if (Static.VersionLogNumber1 != -1 && Static.VersionLogNumber2 != -1)
            {
                trovato = true;
            }

            zero = readLine(Static.fileRead[1]);
            Static.fileReadMacAddress = EstraiMac(zero);

            Static.fileReadSource = "";
            zero = readLine(Static.fileRead[2]);
            if (zero.StartsWith("SOURCE"))
            {
                string[] elemZero = zero.Split(';');
                if (elemZero.Length >= 2)
                {
                    Static.fileReadSource = elemZero[1];
                }
            }
            return trovato;
        }

        /// <summary>
        /// Alarm version of VerificaInfo without the SOURCE line, so Static.fileReadSource keeps
        /// its earlier value; elaboraStorico has already checked for two lines.
        /// </summary>
        private bool VerificaInfoStorico()
        {
            bool trovato = false;
            string zero;
            zero = readLine(Static.fileRead[0]);
            EstraiVersione(zero);

            if (Static.VersionLogNumber1 != -1 && Static.VersionLogNumber2 != -1)
            {
                trovato = true;
            }

            zero = readLine(Static.fileRead[1]);
            Static.fileReadMacAddress = EstraiMac(zero);

            return trovato;
        }

        /// <summary>
        /// Same as VerificaInfoStorico, for audit trails.
        /// </summary>
        private bool VerificaInfoAuditTrail()
        {
            bool trovato = false;
            string zero;
            zero = readLine(Static.fileRead[0]);
            EstraiVersione(zero);

            if (Static.VersionLogNumber1 != -1 && Static.VersionLogNumber2 != -1)
            {
                trovato = true;
            }

            zero = readLine(Static.fileRead[1]);
            Static.fileReadMacAddress = EstraiMac(zero);

            return trovato;
        }

        /// <summary>
        /// Sets VersionLogNumber1 and VersionLogNumber2 from a line "Version X.Y" or "VERSION;X.Y;"
        /// after trimming and removing one trailing ';'. Any other prefix, or a value without
        /// exactly one '.', leaves both at -1. Each part goes through int.TryParse, which yields 0
        /// for a part that is not a number.
        /// </summary>
        public void EstraiVersione(string text)
        {
            string versionPrefix = "Version ";
            string versionPrefixCsv = "VERSION;";
            string s = text;
            bool flag = false;
            Static.VersionLogNumber1 = -1;
            Static.VersionLogNumber2 = -1;

            if (s.StartsWith(versionPrefix))
            {
                s = s.Substring(versionPrefix.Length);
                flag = true;
            }
            else if (s.StartsWith(versionPrefixCsv))
            {
                s = s.Substring(versionPrefixCsv.Length);
                flag = true;
            }

            if (flag)
            {
                s = s.Trim();
                if (s.EndsWith(";"))
                {
                    s = s.Substring(0, s.Length - 1);
                    s = s.Trim();
                }

                string[] tmp = s.Split('.');
                if (tmp.Length == 2)
                {
                    Static.VersionLogNumber1 = -1;
                    int.TryParse(tmp[0], out Static.VersionLogNumber1);
                    Static.VersionLogNumber2 = -1;
                    int.TryParse(tmp[1], out Static.VersionLogNumber2);
                }
                else
                {
                    Static.VersionLogNumber1 = -1;
                    Static.VersionLogNumber2 = -1;
                }
            }
        }

        /// <summary>
        /// Returns the MAC in upper case with '-' separators when the line is "MAC;" followed by
        /// six ':'-separated parts, with an optional trailing ';'. Otherwise it returns
        /// Static.def_opt_device_Mac, which the generate*Csv methods treat as having no address.
        /// The parts themselves are not checked.
        /// </summary>
        public string EstraiMac(string text)
        {
            string temp = Static.def_opt_device_Mac;
            string appo = text;
            
            appo = appo.Trim();

            if (appo.EndsWith(";"))
            {
                appo = appo.Substring(0, appo.Length - 1);
                appo = appo.Trim();
            }

            string[] tmpString = appo.Split(';');
            if (tmpString.Length == 2 && tmpString[0] == "MAC")
            {
                string[] tmpString2 = tmpString[1].Split(':');
                if (tmpString2.Length == 6)
                {
                    temp = tmpString[1].ToUpper().Replace(':', '-');
                }
            }
            return temp;
        }

        /// <summary>
        /// Decrypts only for an encrypted file, and only until the end-of-archive marker has been
        /// seen, so anything elabora reads after it comes back as stored.
        /// </summary>
        public string readLine(string line)
        {
            if (Static.isCryptlogger)
            {
                if (line != null && !isEndDataLo)
                {
                    line = decrypt(line);
                }
            }
            return line;
        }

        /// <summary>
        /// Same, with the decision passed in and no dependence on the parser flags.
        /// </summary>
        public string readLine(string line,bool crypt)
        {
            if (crypt)
            {
                if (line != null)
                {
                    line = decrypt(line);
                }
            }
            return line;
        }

        /// <summary>
        /// Decrypts one line. A 12-entry key schedule is built on every call, because the local
        /// copies start at 0 and never equal the constants; zero entries are raised to 1.
        /// Characters 0 and 10 end the text, and codes below 32 or from 130 up are skipped. Each
        /// other code minus 32 indexes decryptTable, and a running key value from the schedule is
        /// subtracted. The next schedule position depends on the character just produced.
        /// </summary>
        public string decrypt(string line)
        {
            int my_key0 = 0;
            int my_key1 = 0;
            int my_key2 = 0;
            int[] key = new int[12];
            // DECRYPT_TABLE_PLACEHOLDER: substitution table of the device encryption (98 entries)
            int[] decryptTable = new int[98];

            int j;
            int key_value;
            int appoKey;
            bool fineTesto;
            string strCryp;
            int i;
            int lenCryp;
            int cryptedChar;
            int decryptedChar;
            if (my_key0 != key_0 || my_key1 != key_1 || my_key2 != key_2)
            {
                key[00] = 9;
                key[03] = 2;
                key[06] = 24;
                key[09] = 8;
                my_key0 = key_0;

                key[01] = 52;
                key[04] = 59;
                key[07] = 25;
                key[10] = 1;
                my_key1 = key_1;

                key[02] = 82;
                key[05] = 9;
                key[08] = 32;
                key[11] = 58;
                my_key2 = key_2;

                for (int gj = 0; gj < 12; gj++)
                {
                    if (key[gj] == 0) key[gj] = 1;
                }
            }
            string FileName = "";
            key_value = 0;
            j = 0;
            appoKey = 0;
            fineTesto = false;

            strCryp = line;
            i = 0;
            lenCryp = strCryp.Length;

            while (fineTesto == false & i < lenCryp)
            {
                cryptedChar = (int)strCryp[i++];

                if (cryptedChar == 0 || cryptedChar == 10)
                {
                    fineTesto = true;
                    continue;
                }

                if (cryptedChar < 32 || cryptedChar >= 130)
                {
                    continue;
                }
                
                // Codes 32 to 129 map to indexes 0 to 97, one per entry of the 98-entry table.
                cryptedChar -= 32;

                decryptedChar = decryptTable[cryptedChar];

                // The schedule position wraps at 12, and the running key value is kept below 95 by
                // subtracting 95 once it passes 94.
                j %= 12;
                key_value = key_value + key[j];

                if (key_value > 94)
                {
                    key_value = key_value - 95;
                }

                // A result below 32 is raised by 95, the size of the printable band from 32 to
                // 126.
                appoKey = decryptedChar - key_value;

                if (appoKey < 32)
                {
                    appoKey = appoKey + 95;
                }

                if (appoKey > 127)
                {
                    appoKey = appoKey + 95;
                }

                // The position moves by the produced character's offset from 32 plus one, before
                // the modulo above; a space (32) advances it by 1 and 'A' (65) by 34.
                j = j + (appoKey - 32) + 1;
                
                FileName = FileName + (char)appoKey;
            }
            return FileName;
        }

        /// <summary>
        /// Shows Static.listErrorOnLog in the trace box and asks whether to open it; Yes expands
        /// Static.splitC_General. The list is kept, so only the next ClearListAndVariables empties
        /// it.
        /// </summary>
        public void CheckAndManageError()
        {
            if (Static.listErrorOnLog.Count > 0)
            {
                Static.txtBoxTrace.Lines = Static.listErrorOnLog.ToArray();
                if (MessageBox.Show(Static.getString("msgbox.opentrace"), Static.getString("msgbox.error"), MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Static.splitC_General.Collapsed = false;
                }
            }
        }

        /// <summary>
        /// Builds the event table and the sample and recipe grids from the InUse lists. Events come
        /// first because each event time not yet in listaSortedLogginInUse is added there as a row
        /// "0;date;time". The sample grid thus gets a row at every event, with empty (DBNull) value
        /// cells; PopulateChart skips those cells and generateCsv drops those rows. The sample part
        /// also renumbers, thins, drops untitled columns and renames columns from title and unit.
        /// </summary>
        private void PopulateGrid()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.grid"));
            string appo = "0================ PopulateGrid ======================== ";
            System.Console.WriteLine(appo + DateTime.Now.ToString());
            // ---
            string[] elementsLine;
            string[] elementsTitle;
            int localColumns;
            int localColumnsStart;
            int localColumnsVisibleStart;
            string appoState;
            string precStatus;
            double appoData;
            string[] rowElements;
            int index;
            int len;
            int addedColumns;
            int numberOfSeries;
            int dataRowIndex;
            int lenGroup;
            bool isFirstRow;
            int appoInt;
            string appos;
            string columnName;
            int localRow;
            int rowNumber;

            // Reset here and summed by the sample loop below; generaDatalog tests it right after
            // this method returns.
            Static.TotalNumberOfPointsSeries = 0;

            // Columns 3 to 5 match the three names seeded by addEvents, so an event's column is 3
            // plus its position in listaEventiInseritiInUse.
            Static.eventsDataTable = new DataTable();
            List<string> localColumnsDt = new List<string>();

            localColumnsDt.Add("#");
            localColumnsDt.Add("Date");
            localColumnsDt.Add("Time");
            localColumnsDt.Add("Status");
            localColumnsDt.Add("Recording");
            localColumnsDt.Add("Power");
            foreach(string item in localColumnsDt)
            {
                Static.eventsDataTable.Columns.Add(item, typeof(string));
            }

            localColumns = Static.eventsDataTable.Columns.Count;
            localColumnsStart = localColumns;

            // The first three columns (#, Date, Time) are not event columns; the same count is
            // passed to lockTableColumns at the end.
            localColumnsVisibleStart = 3;
            
            string nameEvent = "";
            appoState = "";
            precStatus = "";
            rowNumber = 1;

            foreach (string eventLine in Static.listaEventsInUse)
            {
                appo = eventLine.TrimEnd();
                if (appo.EndsWith(";"))
                {
                    appo = appo.Substring(0, appo.Length - 1);
                }

                elementsLine = appo.Split(';');

                // A line of fewer than four fields ends the whole event loop, so no later event is
                // shown.
                if (elementsLine.Length < 4)
                {
                    break;
                }

                nameEvent = elementsLine[3];

                // A four-field event carries only a name, which becomes a column and a state.
                // "Program_" or "Program " plus Hold, End, Skip, Start or Stop goes to Status with
                // that state; Ready becomes Stop, Run becomes Start, and any other program state
                // is dropped. "power_"/"Power_" and their space forms go to Power with the rest of
                // the name as state. Bare Hold, End, Skip, Start, Stop and any unknown name go to
                // Status, and Hold_Rec, Start_Rec and End_Rec go to Recording.
                if (elementsLine.Length == 4)
                {
                    if (nameEvent.StartsWith("Program_") || nameEvent.StartsWith("Program "))
                    {
                        appoState = nameEvent.Substring(8);
                        if (appoState == "Hold" || 
                            appoState == "End"  || 
                            appoState == "Skip" || 
                            appoState == "Start"|| 
                            appoState == "Stop")
                        {
                            nameEvent = "Status";
                        }
                        else if (appoState == "Ready")
                        {
                            appoState = "Stop";
                            nameEvent = "Status";
                        }
                        else if (appoState == "Run")
                        {
                            appoState = "Start";
                            nameEvent = "Status";
                        }
                        else
                        {
                            appoState = "";
                            nameEvent = "";
                        }
                    }
                    else if (nameEvent.StartsWith("power_") ||
                             nameEvent.StartsWith("power ") ||
                             nameEvent.StartsWith("Power_") ||
                             nameEvent.StartsWith("Power ") )
                    {
                        appoState = nameEvent.Substring(6);
                        nameEvent = "Power";
                    }
                    else if (nameEvent == "Hold" ||
                             nameEvent == "End" ||
                             nameEvent == "Skip" ||
                             nameEvent == "Start" ||
                             nameEvent == "Stop")
                    {
                        appoState = nameEvent;
                        nameEvent = "Status";
                    }
                    else if (nameEvent == "Hold_Rec" ||
                             nameEvent == "Start_Rec" ||
                             nameEvent == "End_Rec")
                    {
                        appoState = nameEvent;
                        nameEvent = "Recording";
                    }
                    else
                    {
                        appoState = nameEvent;
                        nameEvent = "Status";
                    }
                
                }
                else
                {
                    // A five-field event gives its column name in field 3 and its state in field
                    // 4; the seeded names get the same "ev" prefix as in addEvents, so they land
                    // in their own column.
                    appoState = elementsLine[4];
                    if(nameEvent == "Status" ||
                       nameEvent == "Power" ||
                       nameEvent == "Recording")
                    {
                        nameEvent = "ev" + nameEvent;
                    }
                }
                // As in addEvents, only a five-field line with no name becomes "####"; a four-field
                // event left without a name (an unknown program state) is skipped below.
                if (nameEvent == "" && elementsLine.Length == 5)
                {
                    nameEvent = "####";
                }

                if (nameEvent != "")
                {
                    // "####" and every five-field name are in the list, because addEvents added
                    // them while parsing.
                    localColumns = localColumnsVisibleStart + Static.listaEventiInseritiInUse.IndexOf(nameEvent);

                    // A column is added only the first time its name appears. localColumnsStart
                    // follows the table width so every new row gets one cell per column.
                    if (Static.eventsDataTable.Columns.Cast<DataColumn>().Where(column => column.ColumnName == nameEvent).ToList().Count == 0)
                    {
                        Static.eventsDataTable.Columns.Add(nameEvent, typeof(string));
                        localColumnsStart = Static.eventsDataTable.Columns.Count;
                    }

                    dataRowIndex = Static.eventsDataTable.Rows.Count;
                    if (!Static.isDecimalSecondActive && Static.VersionLogNumber1 >= 3)
                    {
                        elementsTitle = elementsLine[2].Split('.');
                        elementsLine[2] = elementsTitle[0] + "." + elementsTitle[1] + "." + elementsTitle[2];
                    }
                    // An event with the same date and time as the previous row is merged into that
                    // row, joining states with '-'; Start and then Hold at one time give
                    // "Start-Hold" under Status. Only the immediately previous row is compared, so
                    // equal times separated by another time give two rows.
                    if (dataRowIndex > 0 && elementsLine[1] == Static.eventsDataTable.Rows[dataRowIndex - 1][1].ToString() && elementsLine[2] == Static.eventsDataTable.Rows[dataRowIndex - 1][2].ToString())
                    {
                        precStatus = Static.eventsDataTable.Rows[dataRowIndex - 1][localColumns].ToString();
                        if (precStatus != null && precStatus != "")
                        {
                            Static.eventsDataTable.Rows[dataRowIndex - 1][localColumns] = precStatus + "-" + appoState;
                        }
                        else
                        {
                            Static.eventsDataTable.Rows[dataRowIndex - 1][localColumns] = appoState;
                        }
                    }
                    else
                    {
                        // Earlier rows are not widened, so columns added after them hold DBNull in
                        // those rows, and ToString turns DBNull into "" for the chart.
                        rowElements = new string[localColumnsStart];
                        rowElements[0] = dataRowIndex.ToString();
                        rowElements[1] = elementsLine[1];
                        rowElements[2] = elementsLine[2];

                        for (index = localColumnsVisibleStart; index < localColumnsStart; index++)
                        {
                            rowElements[index] = "";
                        }

                        rowElements[localColumns] = appoState;

                        Static.eventsDataTable.Rows.Add(rowElements);
                    }

                    appoData = CalcolaData(elementsLine[1], elementsLine[2]);

                    // The key is date, time and column number, so listaSortedEventsInUse holds one
                    // merged state per event cell, built the same way as the table cell.
                    appo = elementsLine[1] + "-" + elementsLine[2] + "-" + localColumns.ToString();
                    if (Static.listaSortedEventsInUse.ContainsKey(appo))
                    {
                        precStatus = Static.listaSortedEventsInUse[appo];
                        Static.listaSortedEventsInUse[appo] = precStatus + "-" + appoState;
                    }
                    else
                    {
                        Static.listaSortedEventsInUse.Add(appo, appoState);
                    }

                    // Event times enter the sample list here. The OADate key equals that of a
                    // sample row with the same date and time, so an event at a sample's time adds
                    // no row.
                    if (!Static.listaSortedLogginInUse.ContainsKey(appoData))
                    {
                        Static.listaSortedLogginInUse.Add(appoData, "0;" + elementsLine[1] + ";" + elementsLine[2]);
                    }
                }
            }
            Static.gridControlEventssT.DataSource = Static.eventsDataTable;
            if (Static.eventsDataTable.Columns.Count > Static.maxColumnsPerSheet)
            {
                Static.gridViewEventssT.OptionsView.ColumnAutoWidth = false;
            }

            len = 0;
            addedColumns = 0;
            localColumns = 0;
            numberOfSeries = 0;
            lenGroup = 0;
            isFirstRow = true;
            rowNumber = 1;
            columnName = "";
            localRow = 0;
            // A new DataSet replaces the old one; the grid is bound to it only when there are
            // sample rows.
            Static.datasetLog = new DataSet();
            Static.datasetLog.Tables.Add("Table");

            if (Static.listaSortedLogginInUse.Count > 0)
            {
                elementsTitle = Static.listaLogginTitle.Split(';');
                string[] elementsUnits = Static.listaLogginUnits.Split(';');
                string[] elementsGroup = Static.listaLogginGroup.Split(';');

                // Negative group numbers become "0", e.g. "-1" gives "0"; fields that are not
                // numbers are left as they are.
                for (int i = 0; i < elementsGroup.Length; i++)
                {
                    if (Int32.TryParse(elementsGroup[i], out lenGroup) && lenGroup < 0)
                    {
                        elementsGroup[i] = "0";
                    }
                }

                foreach (KeyValuePair<double, string> entry in Static.listaSortedLogginInUse)
                {
                    elementsLine = entry.Value.Split(';');
                    len = elementsLine.Length;
                    // The first row fixes the columns: #, Date, Time and one "Column_#_n" per
                    // value field. A later, longer row adds the columns it needs. This happens
                    // when the earliest row is an event row of three fields: "0;d;t" followed by
                    // "1;d;t;5;6" adds Column_#_0 and Column_#_1.
                    if (isFirstRow)
                    {
                        isFirstRow = false;
                        localColumns = len;
                        Static.datasetLog.Tables["Table"].Columns.Add("#");
                        Static.datasetLog.Tables["Table"].Columns.Add("Date");
                        Static.datasetLog.Tables["Table"].Columns.Add("Time");

                        if (len > 3)
                        {
                            for (int j = 3; j < len; j++)
                            {
                                columnName = "Column_#_" + (j - 3).ToString();
                                Static.datasetLog.Tables["Table"].Columns.Add(columnName);
                            }
                        }
                        numberOfSeries = len - 3;
                    }
                    else if (len > localColumns)
                    {
                        addedColumns = len - localColumns;
                        for (int j = 0; j < addedColumns; j++)
                        {
                            columnName = "Column_#_" + (len - addedColumns - 3 + j).ToString();
                            Static.datasetLog.Tables["Table"].Columns.Add(columnName);
                            localColumns = len;
                        }
                        numberOfSeries = len - 3;
                    }

                    // Field 0 is renumbered from 1 in time order, replacing the number from the
                    // file.
                    elementsLine[0] = (rowNumber++).ToString();
                    // Same trim as for event times, so both grids show times alike.
                    if (!Static.isDecimalSecondActive && Static.VersionLogNumber1 >= 3)
                    {
                        string[] timeParts = elementsLine[2].Split('.');
                        elementsLine[2] = timeParts[0] + "." + timeParts[1] + "." + timeParts[2];
                    }

                    // Which rows are kept depends on the load. A single file or ZERO sequence
                    // keeps all rows. A multiple load other than ALL_FILTERED keeps rows while the
                    // point total plus one row's series stays under MAX_NUMBER_POINTS_SERIES.
                    // ALL_FILTERED keeps every row whose position is a multiple of
                    // infoMultipleFile.step, plus the last; with step 4 and 10 rows, rows 0, 4, 8
                    // and 9 are kept.
                    if (!Static.isSequenceMULTIPLE || (Static.isSequenceMULTIPLE && Static.multipleFileSelection != Static.MPS_SEL_ALL_FILTERED && Static.TotalNumberOfPointsSeries + numberOfSeries < Static.MAX_NUMBER_POINTS_SERIES) || (Static.isSequenceMULTIPLE && Static.multipleFileSelection == Static.MPS_SEL_ALL_FILTERED && ((localRow % Static.infoMultipleFile.step == 0)|| localRow==Static.listaSortedLogginInUse.Count-1)))
                    {
                        Static.datasetLog.Tables["Table"].Rows.Add(elementsLine);
                        Static.TotalNumberOfPointsSeries += numberOfSeries;
                    }
                    
                    localRow++;
                }

                appos = "";
                int ij = -1;
                int ijmax = -1;

                // From field 3 on, an empty title marks that field in title, unit and group for
                // removal. A repeated title is renamed with "#" and its index at every occurrence,
                // so T at 3 and 5 gives "T#3" and "T#5". The names must be distinct because they
                // become DataTable column names, which must be unique. The unit and group lines
                // need at least as many fields as the title.
                for (int i = 3; i < elementsTitle.Length; i++)
                {
                    appos = elementsTitle[i];
                    if (elementsTitle[i] == "")
                    {
                        elementsTitle[i] = Static.FIELD_TO_DELETE;
                        elementsUnits[i] = Static.FIELD_TO_DELETE;
                        elementsGroup[i] = Static.FIELD_TO_DELETE;
                    }
                    else
                    {
                        ij = Array.IndexOf(elementsTitle, appos, i + 1);
                        while (ij != -1)
                        {
                            ijmax = i + 1;
                            elementsTitle[i] = appos + "#" + i.ToString();
                            elementsTitle[ij] = appos + "#" + ij.ToString();
                            ij = Array.IndexOf(elementsTitle, appos, ijmax + 1);
                        }
                    }
                }
                // Columns are removed from the last index down, so the lower indexes still match
                // their title fields.
                for (int i = (elementsTitle.Length - 1); i >= 0; i--)
                {
                    if(elementsTitle[i] == Static.FIELD_TO_DELETE)
                    {
                        Static.datasetLog.Tables[0].Columns.RemoveAt(i);
                    }
                }

                // Removing ";" plus the marker from the joined text drops the marked fields, so
                // "...;A;<marker>;B" becomes "...;A;B".
                Static.listaLogginTitle = String.Join(";", elementsTitle).Replace(";" + Static.FIELD_TO_DELETE, "");
                Static.listaLogginUnits = String.Join(";", elementsUnits).Replace(";" + Static.FIELD_TO_DELETE, "");
                Static.listaLogginGroup = String.Join(";", elementsGroup).Replace(";" + Static.FIELD_TO_DELETE, "");

                elementsTitle = Static.listaLogginTitle.Split(';');
                elementsUnits = Static.listaLogginUnits.Split(';');
                elementsGroup = Static.listaLogginGroup.Split(';');

                // A title field without a column gets a new column first. The column name is then
                // Title[Unit], such as "T#3[C]", or the bare title when the unit is empty.
                for (int i = 3; i < elementsTitle.Length; i++)
                {
                    if (Static.datasetLog.Tables[0].Columns.Count <= i)
                    {
                        Static.datasetLog.Tables[0].Columns.Add("newTempColumn");
                    }

                    if (elementsUnits[i] != "")
                    {
                        Static.datasetLog.Tables[0].Columns[i].ColumnName = elementsTitle[i] + "[" + elementsUnits[i] + "]";
                    }
                    else
                    {
                        Static.datasetLog.Tables[0].Columns[i].ColumnName = elementsTitle[i];
                    }
                }

                // The grid shows the table's DefaultView.
                Static.gridControlLoggingsT.DataSource = Static.datasetLog.Tables[0].DefaultView;
                if (Static.datasetLog.Tables[0].Columns.Count > Static.maxColumnsPerSheet)
                {
                    Static.gridViewLoggingsT.OptionsView.ColumnAutoWidth = false;
                }
            }
            System.Console.WriteLine("1================ PopulateGrid Loggin End ============= " + DateTime.Now.ToString());

            // -- RICETTA
            Static.recipeDataTable = new DataTable();
            // Only non-empty title fields become columns. Each recipe line is split and added as
            // one row, so a line with more fields than columns makes Rows.Add throw.
            elementsTitle = Static.listaRecipeTitle.Split(';');
            foreach (string el in elementsTitle)
            {
                if (el != "")
                    Static.recipeDataTable.Columns.Add(el, typeof(string));
            }

            foreach (string li in Static.listaRecipeInUse)
            {
                elementsLine = li.Split(';');
                Static.recipeDataTable.Rows.Add(elementsLine);
            }

            Static.gridControlRecipesT.DataSource = Static.recipeDataTable;
            if (Static.recipeDataTable.Columns.Count > Static.maxColumnsPerSheet)
            {
                Static.gridViewRecipesT.OptionsView.ColumnAutoWidth = false;
            }

            System.Console.WriteLine("2================ PopulateGrid Recipe End ============= " + DateTime.Now.ToString());

            System.Console.WriteLine("END============== PopulateGrid End ==================== " + DateTime.Now.ToString());
            System.Console.Write(numberOfSeries.ToString() + " Series; ");
            if (numberOfSeries > 0)
            {
                // Guarded because numberOfSeries stays 0 when there are no sample rows.
                appoInt = Static.TotalNumberOfPointsSeries / numberOfSeries;
                System.Console.WriteLine(appoInt.ToString() + " Points each Serie; " + Static.TotalNumberOfPointsSeries.ToString() + " Total points");
            }
            // With sorting off, rows stay in the order built here, which getRowFromGrid and the
            // CSV export walk.
            for (int i = 0; i < Static.gridViewLoggingsT.Columns.Count; i++)
            {
                Static.gridViewLoggingsT.Columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Default;
                Static.gridViewLoggingsT.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            // 3 (#, Date, Time) is passed for samples and events, 2 for recipes.
            Static.lockTableColumns(Static.gridViewLoggingsT, localColumnsVisibleStart, true);

            for (int i = 0; i < Static.gridViewEventssT.Columns.Count; i++)
            {
                Static.gridViewEventssT.Columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Default;
                Static.gridViewEventssT.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            Static.lockTableColumns(Static.gridViewEventssT, localColumnsVisibleStart, true);

            for (int i = 0; i < Static.gridViewRecipesT.Columns.Count; i++)
            {
                Static.gridViewRecipesT.Columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Default;
                Static.gridViewRecipesT.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

            Static.lockTableColumns(Static.gridViewRecipesT, localColumnsVisibleStart - 1, true);
        }

        /// <summary>
        /// Builds a seven-column table from listaSortedAlarmsInUse in key order, numbering rows
        /// from 1 in field 0. It renames the columns from listaAlarmsTitle before handing the table
        /// to populateAlarmsGrid. Nothing is bound when there are no alarms.
        /// </summary>
        private void PopulateGridAlarms()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.grid"));
            System.Console.WriteLine("================ PopulateGridAlarms ================== " + DateTime.Now.ToString());
            string[] elementsLine_alarms;
            string[] elementsTitle_alarms;
            int lenElements_alarms;
            int localRow_0 = 0;
            
            bool isFirstRow_alarm = true;

            localRow_0 = 1;

            DataSet localDataSet = new System.Data.DataSet();
            localDataSet.Tables.Add("Table");
            if (Static.listaSortedAlarmsInUse.Count > 0)
            {
                foreach (KeyValuePair<int, string> entry in Static.listaSortedAlarmsInUse)
                {
                    elementsLine_alarms = entry.Value.Split(';');
                    lenElements_alarms = elementsLine_alarms.Length;
                    if (isFirstRow_alarm)
                    {
                        isFirstRow_alarm = false;
                        localDataSet.Tables["Table"].Columns.Add("#");
                        localDataSet.Tables["Table"].Columns.Add("Date");
                        localDataSet.Tables["Table"].Columns.Add("Time");
                        localDataSet.Tables["Table"].Columns.Add("Address");
                        localDataSet.Tables["Table"].Columns.Add("State");
                        localDataSet.Tables["Table"].Columns.Add("Name");
                        localDataSet.Tables["Table"].Columns.Add("Description");
                        // The # column is Int32, so the numbered strings are stored and sorted as
                        // numbers.
                        localDataSet.Tables["Table"].Columns[0].DataType = System.Type.GetType("System.Int32");
                    }

                    elementsLine_alarms[0] = (localRow_0++).ToString();
                    localDataSet.Tables["Table"].Rows.Add(elementsLine_alarms);
                    
                }
                // Renaming gives the columns the names populateAlarmsGrid reads, "Index" among
                // them.
                elementsTitle_alarms = Static.listaAlarmsTitle.Split(';');
                for (int j = 0; j < elementsTitle_alarms.Length; j++)
                {
                    localDataSet.Tables[0].Columns[j].ColumnName = elementsTitle_alarms[j];
                }

                this.populateAlarmsGrid(localDataSet);
            }

            System.Console.WriteLine("1================ PopulateGrid Alarms End ============= " + DateTime.Now.ToString());

        }

        /// <summary>
        /// Copies the alarm rows into a clone whose Date and Time columns are DateTime and
        /// TimeSpan, then binds it read-only with word-wrapped cells. A clone is used because a
        /// column's DataType cannot be changed once its table holds rows. Dates are read as
        /// "yyyy/MM/dd" and times as "HH.mm.ss"; text that does not parse gives DateTime.MinValue
        /// and a zero TimeSpan.
        /// </summary>
        private void populateAlarmsGrid(DataSet dataset)
        {
            /*
             * campo[0] index
             * campo[1] date
             * campo[2] time
             * campo[3] file device address
             * campo[4] alarm state
             * campo[5] tag info : nome
             * campo[6] tag info : description
             */
            DataSet datasetNew = dataset.Clone();
            datasetNew.Tables["Table"].Columns["Date"].DataType = typeof(DateTime);
            datasetNew.Tables["Table"].Columns["Time"].DataType = typeof(TimeSpan);
            foreach (DataRow dr in dataset.Tables[0].Rows)
            { 
                string appoString = dr["Date"].ToString();
                string format = @"yyyy/MM/dd";
                DateTime appoDate;
                DateTime.TryParseExact(appoString, format, null, System.Globalization.DateTimeStyles.None, out appoDate);

                appoString = dr["Time"].ToString();
                format =                    "HH.mm.ss";
                DateTime appoTime;
                DateTime.TryParseExact(appoString, format, null, System.Globalization.DateTimeStyles.None, out appoTime);
                
                // Only hour, minute and second are kept; the date part of appoTime is not used.
                TimeSpan ts = new TimeSpan(appoTime.Hour, appoTime.Minute, appoTime.Second);
                
                // Values follow the clone's column order: index, date, time, address, state, name,
                // description.
                datasetNew.Tables[0].Rows.Add(
                                    dr["Index"].ToString(),
                                              appoDate, ts, 
                                    dr["Address"].ToString(),
                                    dr["State"].ToString(),
                                    dr["Name"].ToString(),
                                    dr["Description"].ToString());
            }

            Static.gridControlAlarmsSt.DataSource = datasetNew.Tables[0];
            Static.gridViewAlarmssT.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Static.gridViewAlarmssT.OptionsView.EnableAppearanceEvenRow = true;

            // One word-wrapping memo editor is shared by every column, and RowAutoHeight lets long
            // descriptions make rows taller.
            RepositoryItemMemoEdit riME = new RepositoryItemMemoEdit();
            riME.WordWrap = true;
            Static.gridControlAlarmsSt.RepositoryItems.Add(riME);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Static.gridViewAlarmssT.Columns)
            {
                c.ColumnEdit = riME;
            }
            Static.gridViewAlarmssT.OptionsView.RowAutoHeight = true;
            Static.gridViewAlarmssT.OptionsBehavior.ReadOnly = true;
            Static.gridViewAlarmssT.OptionsBehavior.Editable = false;
            Static.gridViewAlarmssT.BestFitColumns();
        }



        #region AUDIT TRAIL
        /// <summary>
        /// Rebuilds Static.dataSetAudit from listaSortedAuditsInUse in key order, with ten text
        /// columns and # as Int32. Each stored record goes through
        /// Static.audit.AuditTrailComposition, together with its "#TEMP#" tag when field 0 has one.
        /// A result whose field 0 is "D" is left out, and the others are numbered from 1.
        /// populateAuditTrailGrid then builds the display table.
        /// </summary>
        private void PopulateGridAudits()
        {
            Static.setOperationTextModern(Static.getString("msgsplash.grid"));
            System.Console.WriteLine("0================ PopulateGridAudits ================== " + DateTime.Now.ToString());
            string appoTag = "";
            string[] elementsLine_audits;
            string[] elementsAudit;
            int lenElements_audits;
            int localRow_0 = 0;
            bool isFirstRow_audit = true;


            localRow_0 = 1;

            
            // Clearing the tables and adding a new one means the ListChanged handler below is
            // attached to a fresh view on each load.
            Static.dataSetAudit.Clear();
            Static.dataSetAudit.Tables.Clear();
            Static.dataSetAudit.Tables.Add("Table");

            
            if (Static.listaSortedAuditsInUse.Count > 0)
            {
                foreach (KeyValuePair<int, string> entry in Static.listaSortedAuditsInUse)
                {
                    elementsLine_audits = entry.Value.Split(';');
                    lenElements_audits = elementsLine_audits.Length;
                    if (isFirstRow_audit)
                    {
                        isFirstRow_audit = false;
                        Static.dataSetAudit.Tables["Table"].Columns.Add("#");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Date");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Time");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("User");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Group");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Description");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Old");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("New");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("UM");
                        Static.dataSetAudit.Tables["Table"].Columns.Add("Note");
                        Static.dataSetAudit.Tables["Table"].Columns[0].DataType = System.Type.GetType("System.Int32");
                    }

                    if (elementsLine_audits[0].StartsWith("#TEMP#"))
                    {
                        appoTag = elementsLine_audits[0];
                    }
                    else
                    {
                        appoTag = "";
                    }
                    elementsAudit = Static.audit.AuditTrailComposition(elementsLine_audits, appoTag);
                    // Skipped results take no number, so numbering has no gaps.
                    if (elementsAudit[0] != "D")
                    {
                        elementsAudit[0] = (localRow_0++).ToString();
                        Static.dataSetAudit.Tables["Table"].Rows.Add(elementsAudit);
                    }
                }

                // The grid shows the DefaultView as Form1 sorts (SortExecution) and filters it (AuditFilter).
                Static.dataSetAudit.Tables[0].DefaultView.ListChanged += (s, e) => this.populateAuditTrailGrid();
                // The handler calls populateAuditTrailGrid again whenever the view's list changes;
                // this first call builds the display table at once.
                this.populateAuditTrailGrid();
            }

            System.Console.WriteLine("1================ PopulateGrid Audits End ============= " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Copies the rows of dataSetAudit's DefaultView, in its current order and filter, into a
        /// clone with typed Date and Time columns, and binds the clone through bindingSourceAdt.
        /// Date is parsed as "yyyy/MM/dd HH.mm.ss" and Time is rebuilt from that value, so the
        /// source Time column is never read. An unparsable date gives DateTime.MinValue and
        /// 00:00:00.
        /// </summary>
        private void populateAuditTrailGrid()
        {
            /*
             * campo[0] index 0
             * campo[1] date 1
             * campo[2] time 2
             * campo[3] USER 3
             * campo[4] GROUP 4
             * campo[5] DESCRITPION 5
             * campo[6] OLD 6
             * campo[7] NEW 7
             * campo[8] UM 8
             * campo[9] NOTE 9
             */
            DataSet datasetNew = Static.dataSetAudit.Clone();
            datasetNew.Tables["Table"].Columns["Date"].DataType = typeof(DateTime);
            datasetNew.Tables["Table"].Columns["Time"].DataType = typeof(TimeSpan);

            foreach (DataRowView dr in Static.dataSetAudit.Tables[0].DefaultView)
            {
                string appoString = dr["Date"].ToString();
                string format = @"yyyy/MM/dd HH.mm.ss";
                DateTime appoDate;
                DateTime.TryParseExact(appoString, format, null, System.Globalization.DateTimeStyles.None, out appoDate);

                TimeSpan ts = new TimeSpan(appoDate.Hour, appoDate.Minute, appoDate.Second);

                // Columns 3 to 9 are copied by position: user, group, description, old, new, unit,
                // note.
                datasetNew.Tables[0].Rows.Add(
                                  dr["#"       ].ToString()
                                , appoDate, ts
                                ,dr[          3].ToString()
                                , dr[          4].ToString()
                                , dr[          5].ToString()
                                , dr[          6].ToString()
                                , dr[          7].ToString()
                                , dr[          8].ToString()
                                ,dr[           9].ToString());
            }

            Static.bindingSourceAdt.DataSource = datasetNew.Tables[0];
            Static.gridControlAuditsT.DataSource = Static.bindingSourceAdt;
            Static.gridViewAuditsT.Columns["Date"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Static.gridViewAuditsT.OptionsView.EnableAppearanceEvenRow = true;


            RepositoryItemMemoEdit riME = new RepositoryItemMemoEdit();
            riME.WordWrap = true;
            Static.gridControlAuditsT.RepositoryItems.Add(riME);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Static.gridViewAuditsT.Columns)
            {
                c.ColumnEdit = riME;
                c.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            Static.gridViewAuditsT.OptionsView.RowAutoHeight = true;
            Static.gridViewAuditsT.OptionsBehavior.ReadOnly = true;
            Static.gridViewAuditsT.OptionsBehavior.Editable = false;

            Static.gridViewAuditsT.BestFitColumns();
        }
        #endregion
        /// <summary>
        /// Builds one line series per sample column from index 3 of the sample grid, in the grid's
        /// row order, then one point series per event column. It then computes ranges, assigns
        /// colors and adds everything to the chart. Errors are logged when the grid has more
        /// columns than the title, unit or group line has fields.
        /// </summary>
        private void PopulateChart()
        {
            // With "," as decimal separator and '.' replaced beforehand, "12.5" and "12,5" both
            // parse as 12.5.
            NumberFormatInfo myInfo = new NumberFormatInfo();
            myInfo.CurrencyDecimalSeparator = ",";
            myInfo.CurrencyGroupSeparator = ".";
            int numDecimal = 0;
            Static.setOperationTextModern(Static.getString("msgsplash.chart"));
            System.Console.WriteLine("0================ PopulateChart ======================= " + DateTime.Now.ToString());
            Static.listaGruppoNumerodecimali.Clear();
            string[] elementToChangeAppo;
            bool isAppoTitle = false;
            bool isLogUnit = false;
            bool isTagGroup = false;

            DateTime localDateTime;
            bool isBoolSeries = false;
            int tempInt = 0;

            Static.setComponentsValue();
            // Nothing is built for an empty sample grid, but chart options are still applied and
            // the field-count errors still checked.
            if (Static.gridViewLoggingsT.RowCount > 0)
            {
                this.resetChartVars(true);

                this.LoadCustomPalette();

                string[] elementsTitle = Static.listaLogginTitle.Split(';');
                string[] elementsUnits = Static.listaLogginUnits.Split(';');
                string[] elementsGroup = Static.listaLogginGroup.Split(';');
                string appoLogUnit = "";
                string appoTitle = "";
                int intGroup = 0;

                Static.MinMax minmaxTemp = new Static.MinMax();

                int intHeightLegend = 0;
                bool isFirstPoint = true;
                string lineString;
                string strDate;
                string strTime;
                double tempValue;
                bool isNullCell;

                Static.SerieExtended serieExExt;
                // Names, units and groups come from the cleaned title, unit and group lines, which
                // line up with grid columns after PopulateGrid's removals. A column beyond a
                // line's end uses its grid name, no unit or group 0, and raises the matching flag.
                for (int j = 3; j < Static.gridViewLoggingsT.Columns.Count; j++)
                {
                    if (j < elementsTitle.Length)
                    {
                        appoTitle = elementsTitle[j];
                    }
                    else
                    {
                        appoTitle = Static.gridViewLoggingsT.Columns[j].Name;
                        isAppoTitle = true;
                    }

                    if (j < elementsUnits.Length)
                    {
                        appoLogUnit = elementsUnits[j];
                    }
                    else
                    {
                        appoLogUnit = "";
                        isLogUnit = true;
                    }

                    if (j < elementsGroup.Length)
                    {
                        Int32.TryParse(elementsGroup[j], out intGroup);
                    }
                    else
                    {
                        intGroup = 0;
                        isTagGroup = true;
                    }
                    // The first series of each group decides the unit that listaGroupLegend keeps
                    // for that group.
                    if (!Static.listaGroupLegend.ContainsKey(intGroup))
                    {
                        Static.listaGroupLegend.Add(intGroup, appoLogUnit);
                    }

                    
                    serieExExt = new Static.SerieExtended();
                    serieExExt.serie.View = new LineSeriesView();
                    serieExExt.serie.Name = appoTitle;
                    if (appoLogUnit == "")
                    {
                        // The legend shows the name, the unit in brackets when there is one, the
                        // group as "[gN]" and the value; e.g. "{S} (C) [g2] {V}".
                        serieExExt.serie.LegendTextPattern = "{S} [g" + intGroup.ToString() + "] {V}";
                    }
                    else
                    {
                        serieExExt.serie.LegendTextPattern = "{S} (" + appoLogUnit + ") [g" + intGroup.ToString() + "] {V}";
                    }
                    isFirstPoint = true;
                    for (int k = 0; k < Static.gridViewLoggingsT.RowCount; k++)
                    {
                        isNullCell = false;
                        lineString = "";
                        // Empty cells, the rows added for event times, give no point.
                        if (DBNull.Value.Equals(Static.gridViewLoggingsT.GetRowCellValue(k, Static.gridViewLoggingsT.Columns[j].FieldName)))
                        {
                            lineString = "null";
                            isNullCell = true;
                        }
                        else
                        {
                            lineString = Static.gridViewLoggingsT.GetRowCellValue(k, Static.gridViewLoggingsT.Columns[j].FieldName).ToString();
                        }

                        lineString = lineString.Replace(".", ",");
                        tempValue = 0;
                        // The largest number of digits after ',' seen so far becomes the series'
                        // numDecimal; e.g. "1,25" gives 2.
                        if (Double.TryParse(lineString, NumberStyles.Currency, myInfo, out tempValue))
                        {
                            elementToChangeAppo = lineString.Split(',');
                            if (elementToChangeAppo.Length == 2 && elementToChangeAppo[1].Length > numDecimal)
                            {
                                numDecimal = elementToChangeAppo[1].Length;
                            }
                        }

                        // Date and time come from grid columns 1 and 2 through CalcolaDataDev,
                        // which throws on a date whose parts do not form a valid date.
                        strDate = Static.gridViewLoggingsT.GetRowCellValue(k, Static.gridViewLoggingsT.Columns[1].FieldName).ToString();
                        strTime = Static.gridViewLoggingsT.GetRowCellValue(k, Static.gridViewLoggingsT.Columns[2].FieldName).ToString();
                        localDateTime = CalcolaDataDev(strDate, strTime);
                        DevExpress.XtraCharts.SeriesPoint point = new DevExpress.XtraCharts.SeriesPoint(localDateTime, new double[] { tempValue });
                        // The range is set from the first point and then widened by each later
                        // one.
                        if (!isNullCell )
                        {
                            serieExExt.serie.Points.Add(point);
                            if (isFirstPoint)
                            {
                                minmaxTemp.min = point.Values[0];
                                minmaxTemp.max = point.Values[0];
                                isFirstPoint = false;
                            }
                            if (point.Values[0] < minmaxTemp.min)
                            {
                                minmaxTemp.min = point.Values[0];
                            }
                            if (point.Values[0] > minmaxTemp.max)
                            {
                                minmaxTemp.max = point.Values[0];
                            }
                        }
                    }
                    serieExExt.group = intGroup;
                    serieExExt.unit = appoLogUnit;
                    serieExExt.mm_original.Set(minmaxTemp);

                    serieExExt.numDecimal = numDecimal;
                    Static.listSeriesDev.Add(serieExExt);
                    Static.listSeriesStand.Add(serieExExt.serie);
                    Static.AggiungiListaGruppoDecimali(numDecimal, intGroup);
                }

                //EVENTI
                int localColumnsCount = Static.gridViewEventssT.Columns.Count;
                // Event series read event-grid columns from index 3. Status, only at index 3, maps
                // Stop 0, End 1, Start 2, Hold 3 and Skip 4. Recording, only at index 4, maps
                // End_Rec 0, Start_Rec 1 and Hold_Rec 2. Every other column maps ON/On/1 to 1 and
                // OFF/Off/0 to 0. Any other text, such as a merged "Start-Hold", gets the next
                // value (5, 3 or 2) and goes into listSingularityPoints under "date time column".
                for (int localColumns = 3; localColumns < localColumnsCount; localColumns++)
                {
                    appoTitle = Static.gridViewEventssT.Columns[localColumns].FieldName;
                    Static.SerieExtended seriesEvent = new Static.SerieExtended();
                    seriesEvent.serie.View = new PointSeriesView();
                    seriesEvent.serie.Name = appoTitle;
                    seriesEvent.serie.LegendTextPattern = "{S} (ev) {V}";
                    if (appoTitle == "Status" && localColumns == 3)
                    {
                        for (int localRow = 0; localRow < Static.gridViewEventssT.RowCount; localRow++)
                        {
                            lineString = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[localColumns].FieldName).ToString();
                            strDate = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[1].FieldName).ToString();
                            strTime = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[2].FieldName).ToString();

                            localDateTime = CalcolaDataDev(strDate, strTime);
                            isBoolSeries = false;
                            switch (lineString)
                            {
                                case "Hold":
                                    tempInt = 3;
                                    break;
                                case "End":
                                    tempInt = 1;
                                    break;
                                case "Skip":
                                    tempInt = 4;
                                    break;
                                case "Start":
                                    tempInt = 2;
                                    break;
                                case "Stop":
                                    tempInt = 0;
                                    break;
                                default:
                                    isBoolSeries = true;
                                    tempInt = 5;
                                    break;
                            }
                            // Cells that were DBNull read as "" and add no point.
                            if (lineString != "null" && lineString !="")
                            {
                                if (isBoolSeries)
                                {
                                    Static.listSingularityPoints.Add(strDate + " " + strTime + " " + appoTitle, lineString);
                                }
                                seriesEvent.serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(localDateTime, new double[] { tempInt }));
                            }
                        }
                        Static.listEventsDev.Add(seriesEvent);
                    }
                    else if (appoTitle == "Recording" && localColumns == 4)
                    {
                        for (int localRow = 0; localRow < Static.gridViewEventssT.RowCount; localRow++)
                        {
                            lineString = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[localColumns].FieldName).ToString();
                            strDate = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[1].FieldName).ToString();
                            strTime = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[2].FieldName).ToString();

                            localDateTime = CalcolaDataDev(strDate, strTime);
                            isBoolSeries = false;
                            switch (lineString)
                            {
                                case "Hold_Rec":
                                    tempInt = 2;
                                    break;
                                case "End_Rec":
                                    tempInt = 0;
                                    break;
                                case "Start_Rec":
                                    tempInt = 1;
                                    break;
                                default:
                                    isBoolSeries = true;
                                    tempInt = 3;
                                    break;
                            }
                            if (lineString != "null" && lineString != "")
                            {
                                if (isBoolSeries)
                                {
                                    Static.listSingularityPoints.Add(strDate + " " + strTime + " " + appoTitle, lineString);
                                }
                                seriesEvent.serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(localDateTime, new double[] { tempInt }));
                            }
                        }
                        Static.listEventsDev.Add(seriesEvent);
                    }
                    else
                    {

                        for (int localRow = 0; localRow < Static.gridViewEventssT.RowCount; localRow++)
                        {
                            lineString = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[localColumns].FieldName).ToString();
                            strDate = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[1].FieldName).ToString();
                            strTime = Static.gridViewEventssT.GetRowCellValue(localRow, Static.gridViewEventssT.Columns[2].FieldName).ToString();

                            localDateTime = CalcolaDataDev(strDate, strTime);
                            isBoolSeries = false;
                            if (lineString != null && lineString != "")
                            {
                                switch (lineString)
                                {
                                    case "ON":
                                    case "On":
                                    case "1":
                                        tempInt = 1;
                                        break;
                                    case "OFF":
                                    case "Off":
                                    case "0":
                                        tempInt = 0;
                                        break;
                                    default:
                                        isBoolSeries = true;
                                        tempInt = 2;
                                        break;
                                }
                                if (lineString != "null" && lineString != "")
                                {
                                    if (isBoolSeries)
                                    {
                                        Static.listSingularityPoints.Add(strDate + " " + strTime + " " + appoTitle, lineString);
                                    }
                                    seriesEvent.serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(localDateTime, new double[] { tempInt }));
                                }
                            }
                        }
                        Static.listEventsDev.Add(seriesEvent);
                    }

                }
                Static.splitC_Legend.Height = intHeightLegend;
                System.Console.WriteLine("1================ PopulateChart Creato elenco ========== " + DateTime.Now.ToString());
                // The order matters: calculateMinMax fills listMinMaxGroup, generateAxis fills
                // listAxis and the colors, and addSeries reads both.
                this.calculateMinMax();
                this.rescaleSeries();
                this.generateAxis();
                this.addSeries(Static.typeGraphics);
            }
            // Applied whether or not any series was built.
            Static.SetOptionsGraph();
            if (isAppoTitle || isLogUnit || isTagGroup)
            {
                Static.listErrorOnLog.Add(Static.getString("msgbox.error.format"));
            }
            if (isAppoTitle)
            {
                Static.listErrorOnLog.Add(Static.getString("msgbox.error.title"));
            }
            if (isLogUnit)
            {
                Static.listErrorOnLog.Add(Static.getString("msgbox.error.unit"));
            }
            if (isTagGroup)
            {
                Static.listErrorOnLog.Add(Static.getString("msgbox.error.group"));
            }
            System.Console.WriteLine("END============== PopulateChart ======================== " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Clears the chart and all series, legend and range lists. With setFastCursorGrid the
        /// fast-step control's maximum becomes rows / 10 + 1, so 250 rows give 26.
        /// </summary>
        public void resetChartVars(bool setFastCursorGrid)
        {
            Static.chartC_LogginEvents.Series.Clear();
            
            Static.listSeriesDev.Clear();
            Static.listEventsDev.Clear();
            Static.listSeriesStand.Clear();
            Static.listSingularityPoints.Clear();
            Static.listaGroupLegend.Clear();
            Static.listMinMaxGroup.Clear();
            
            int divTen = (Static.gridViewLoggingsT.RowCount / 10) + 1;
            if (setFastCursorGrid)
            {
                Static.nupFast.Maximum = divTen;
            }
            divTen = Static.gridViewLoggingsT.RowCount;
            formatInfo = "";
            while (divTen > 0)
            {
                divTen = divTen / 10;
                formatInfo = formatInfo + "0";
            }
        }

        /// <summary>
        /// Registers the colors of Static.opt_chart_Color_Series, written as HTML color strings, as
        /// the chart's palette under a fixed name.
        /// </summary>
        private void LoadCustomPalette()
        {
            Palette palette = new Palette("Custom Palette");

            Color color1 = Color.Black;
            for (int i = 0; i < Static.opt_chart_Color_Series.Length; i++)
            {
                color1 = ColorTranslator.FromHtml(Static.opt_chart_Color_Series[i]);
                palette.Add(color1);
            }

            Static.chartC_LogginEvents.PaletteRepository.RegisterPalette(palette);
            Static.chartC_LogginEvents.PaletteName = "Custom Palette";
        }

        /// <summary>
        /// The OADate double sorts like the date and time it stands for and keeps milliseconds as a
        /// fraction of a day, so it can serve as the key of the sample lists.
        /// </summary>
        private double CalcolaData(string date, string time)
        {
            return getDateTimeFromStrings(date, time).ToOADate();
        }

        /// <summary>
        /// Builds a DateTime from a date "d/m/y" and a time "h.m.s" with an optional fraction. A
        /// fraction value below 10 counts as hundreds of milliseconds and one below 100 as tens, so
        /// "5" gives 500 ms and "25" gives 250 ms. Parts that do not parse become 0, and a day,
        /// month or year of 0 makes the DateTime constructor throw.
        /// </summary>
        private DateTime CalcolaDataDev(string date, string time)
        {
            int tempD;
            int tempM;
            int tempY;
            string[] sDate = date.Split('/');
            string[] sTime = time.Split('.');
            Int32.TryParse(sDate[0],out tempD);
            Int32.TryParse(sDate[1],out tempM);
            Int32.TryParse(sDate[2], out tempY);
            int tempH;
            int tempMin;
            int tempSec;
            int tempMilliSec;
            Int32.TryParse(sTime[0],out tempH);
            Int32.TryParse(sTime[1], out tempMin);
            Int32.TryParse(sTime[2], out tempSec);
            if (sTime.Length > 3)
            {
                Int32.TryParse(sTime[3], out tempMilliSec);
            }
            else
            {
                tempMilliSec = 0;
            }
            if (tempMilliSec < 10)
            {
                tempMilliSec = tempMilliSec * 100;
            }
            else if (tempMilliSec < 100)
            {
                tempMilliSec = tempMilliSec * 10;
            }
            return new DateTime(tempY, tempM, tempD, tempH, tempMin, tempSec, tempMilliSec);
        }

        /// <summary>
        /// Same conversion as CalcolaDataDev, and it also sets Static.isDecimalSecondActive when
        /// the fraction is above zero; CalcolaData and getRowFromGrid therefore set that flag as a
        /// side effect.
        /// </summary>
        private DateTime getDateTimeFromStrings(string date, string time)
        {
            int tempD;
            int tempM;
            int tempY = 0;
            string[] sDate = date.Split('/');
            Int32.TryParse(sDate[0], out tempD);
            Int32.TryParse(sDate[1], out tempM);
            Int32.TryParse(sDate[2], out tempY);
            
            int tempH;
            int tempMin;
            int tempSec;
            int tempMilliSec = 0;
            string[] sTime = time.Split('.');
            Int32.TryParse(sTime[0], out tempH);
            Int32.TryParse(sTime[1], out tempMin);
            Int32.TryParse(sTime[2], out tempSec);
            if (sTime.Length > 3)
            {
                Int32.TryParse(sTime[3], out tempMilliSec);
            }

            if (tempMilliSec > 0)
            {
                Static.isDecimalSecondActive = true;
            }

            if (tempMilliSec < 10)
            {
                tempMilliSec = tempMilliSec * 100;
            }
            else if (tempMilliSec < 100)
            {
                tempMilliSec = tempMilliSec * 10;
            }
            return new DateTime(tempY, tempM, tempD, tempH, tempMin, tempSec, tempMilliSec); 
        }

        /// <summary>
        /// Sets minmax_absolute to the range over all series and allows a logarithmic axis only if
        /// no series reports isNegative. Group ranges start from those saved in listaGruppoMinMax.
        /// Unless GroupVisualityFixed is set, each group widens to cover its series and the result
        /// goes into both listMinMaxGroup and listaGruppoMinMax; a saved range 0..50 with a series
        /// from -5 to 40 becomes -5..50. When fixed, the saved ranges are used as they are.
        /// </summary>
        private void calculateMinMax()
        {
            System.Console.WriteLine("I================ PopulateChart calculateMinMax========= " + DateTime.Now.ToString());
            minmax_absolute.min = 0;
            minmax_absolute.max = 0;
            Static.logarithmicPossible = true;
            int group = 0;
            // With no series the overall range stays 0..0; otherwise it starts from the first
            // series' range, not from 0.
            if (Static.listSeriesDev.Count > 0)
            {
                minmax_absolute.Set(Static.listSeriesDev[0].mm_original);
            }
            foreach (KeyValuePair<int, Static.MinMax> entry in Static.listaGruppoMinMax)
            {
                Static.listMinMaxGroup.Add(entry.Key, entry.Value);
            }
            // listaGruppoMinMax is refilled below from the ranges just copied into
            // listMinMaxGroup, so saved ranges carry into the new ones.
            if (!Static.GroupVisualityFixed)
            {
                Static.listaGruppoMinMax.Clear();
            }

            foreach (Static.SerieExtended serieEx in Static.listSeriesDev)
            {
                group = serieEx.group;
                Static.MinMax serieEx_minmax_absolute = new Static.MinMax();
                Static.MinMax minmaxGroup = new Static.MinMax();
                serieEx_minmax_absolute.Set(serieEx.mm_original);
                // One series with a negative range turns the logarithmic option off for the whole
                // chart.
                if (serieEx_minmax_absolute.isNegative())
                {
                    Static.logarithmicPossible = false;
                }
                if (serieEx_minmax_absolute.min < minmax_absolute.min) minmax_absolute.min = serieEx_minmax_absolute.min;
                if (serieEx_minmax_absolute.max > minmax_absolute.max) minmax_absolute.max = serieEx_minmax_absolute.max;

                if (!Static.GroupVisualityFixed)
                {
                    if (Static.listMinMaxGroup.ContainsKey(group))
                    {
                        minmaxGroup.Set(Static.listMinMaxGroup[group]);
                        if (serieEx_minmax_absolute.min < minmaxGroup.min) minmaxGroup.min = serieEx_minmax_absolute.min;
                        if (serieEx_minmax_absolute.max > minmaxGroup.max) minmaxGroup.max = serieEx_minmax_absolute.max;
                        Static.listMinMaxGroup[group] = minmaxGroup;

                        Static.listaGruppoMinMax[group] = minmaxGroup;
                    }
                    else
                    {
                        Static.listMinMaxGroup.Add(group, serieEx_minmax_absolute);
                        Static.listaGruppoMinMax.Add(group, serieEx_minmax_absolute);
                    }
                }
            }
            Static.tsb_LogDec.Enabled = Static.logarithmicPossible;
            System.Console.WriteLine("F================ PopulateChart calculateMinMax========= " + DateTime.Now.ToString());
        }


        private void rescaleSeries()
        {
            System.Console.WriteLine("I================ PopulateChart rescaleSeries=========== " + DateTime.Now.ToString());
            Static.MinMax minmaxTemp2 = new Static.MinMax();
            minmaxTemp2.Set(minmax_absolute);
            foreach (Static.SerieExtended serieEx in Static.listSeriesDev)
            {
                if (Static.listMinMaxGroup.ContainsKey(serieEx.group))
                {
                    minmaxTemp2.Set(Static.listMinMaxGroup[serieEx.group]);
                }
                else
                {
                    minmaxTemp2.Set(serieEx.mm_original);
                }
            }
            System.Console.WriteLine("F================ PopulateChart rescaleSeries=========== " + DateTime.Now.ToString());
        }

        /// <summary>
        /// True when dt lies in [dti, dtf], both ends included; with dti after dtf it is always
        /// false.
        /// </summary>
        private bool isDateInZoomInterval(DateTime dt, DateTime dti, DateTime dtf)
        {
            bool isWithin = false;
            if (DateTime.Compare(dti, dt) <= 0 && DateTime.Compare(dt, dtf) <= 0)
            {
                isWithin = true;
            }
            return isWithin;
        }

        /// <summary>
        /// Gives series i the color at i modulo the palette size, so with 10 colors series 12 gets
        /// color 2. It also records (index, group) pairs in Static.listAxis, which addSeries walks.
        /// The palette must hold at least one color.
        /// </summary>
        public void generateAxis()
        {
            Color localColor = Color.Black;
            int index = 0;
            Static.listAxis.Clear();
            Static.SerieGroup sgu;
            for (int i = 0; i < Static.listSeriesDev.Count; i++)
            {
                localColor = Color.Black;
                index = i % Static.opt_chart_Color_Series.Length;
                localColor = ColorTranslator.FromHtml(Static.opt_chart_Color_Series[index]);
                Static.listSeriesDev[i].Color = localColor;
                sgu.index = i;
                sgu.group = Static.listSeriesDev[i].group;
                Static.listAxis.Add(sgu);
            }
        }

        /// <summary>
        /// Rebuilds the chart contents. Sample series are added in listAxis order, so series i sits
        /// at Series[i]. The first series of each group creates a Y axis "Group n", colored like
        /// that series and spanning the group's range in listMinMaxGroup, plus a pointless ghost
        /// series serving as the group's legend entry. Later series of the group reuse that axis.
        /// Event series follow on hidden axes, then the ghosts, then marker settings.
        /// </summary>
        public void addSeries(int type)
        {
            System.Console.WriteLine("I================ PopulateChart addSeries=============== " + DateTime.Now.ToString());
            Static.typeGraphics = type;

            int group = 0;
            int cont2 = 0;
            int index = 0;
            string groupSeries = "";
            
            Static.diagram.SecondaryAxesY.Clear();
            Static.chartC_LogginEvents.Series.Clear();
            Static.listGroups.Clear();
            Static.listColorGroups.Clear();
            Static.listSeriesGhost.Clear();

            Static.chartC_LogginEvents.Legend.CustomItems.Clear();

            Static.SerieExtended serieEx;
            foreach (Static.SerieGroup sgu in Static.listAxis)
            { 
                group = sgu.group;
                index = sgu.index;
                serieEx = Static.listSeriesDev[index];
                // The casts below expect each series view to be of the type chosen here for
                // Static.chartType.
                switch (Static.chartType)
                {
                    case SeriesChartType.Point:
                        serieEx.ChartType = new PointSeriesView();
                        break;
                    case SeriesChartType.Line:
                        serieEx.ChartType = new LineSeriesView();
                        break;
                    case SeriesChartType.StepLine:
                        serieEx.ChartType = new StepLineSeriesView();
                        break;
                }
                if (!Static.listGroups.Contains(group))
                {
                    groupSeries = "Group " + group.ToString();
                    Static.listGroups.Add(group);
                    Static.listColorGroups.Add(serieEx.Color);
                                        
                    // ASSI                    
                    SecondaryAxisY axis = new SecondaryAxisY();
                    axis.Title.Text = groupSeries;
                    axis.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                    axis.Title.Font = new Font(axis.Title.Font.FontFamily, 8f);
                    axis.Logarithmic = Static.isGraphLogarithmic;
                    Static.diagram.SecondaryAxesY.Add(axis);
                    // fine ASSI
                    Static.chartC_LogginEvents.Series.Add(serieEx.serie);
                    switch (Static.chartType)
                    {
                        case SeriesChartType.Point:
                            ((DevExpress.XtraCharts.PointSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = axis;
                            ((DevExpress.XtraCharts.PointSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MinValue = Static.listMinMaxGroup[group].min;
                            ((DevExpress.XtraCharts.PointSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MaxValue = Static.listMinMaxGroup[group].max;
                            break;
                        case SeriesChartType.Line:
                            ((DevExpress.XtraCharts.LineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = axis;
                            ((DevExpress.XtraCharts.LineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MinValue = Static.listMinMaxGroup[group].min;
                            ((DevExpress.XtraCharts.LineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MaxValue = Static.listMinMaxGroup[group].max;
                            break;
                        case SeriesChartType.StepLine:
                            ((DevExpress.XtraCharts.StepLineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = axis;
                            ((DevExpress.XtraCharts.StepLineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MinValue = Static.listMinMaxGroup[group].min;
                            ((DevExpress.XtraCharts.StepLineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY.WholeRange.MaxValue = Static.listMinMaxGroup[group].max;
                            break;
                    }
                    DevExpress.XtraCharts.Series ghostSeries = new DevExpress.XtraCharts.Series();
                    ghostSeries.Name = groupSeries;
                    if(serieEx.unit == "")
                    {
                        ghostSeries.LegendTextPattern = "{S}";
                    }
                    else
                    {
                        ghostSeries.LegendTextPattern = "{S} (" + serieEx.unit + ")";
                    }
                    axis.Color = serieEx.Color;
                    axis.Title.TextColor = serieEx.Color;
                    ghostSeries.View.Color = serieEx.Color;

                    Static.listSeriesGhost.Add(ghostSeries);
                }
                else
                {
                    // Group axes are added in listGroups order and before any event axis, so this
                    // position is also the group's axis in SecondaryAxesY.
                    cont2 = Static.listGroups.IndexOf(group);
                    Static.chartC_LogginEvents.Series.Add(serieEx.serie);
                    switch (Static.chartType)
                    {
                        case SeriesChartType.Point:
                            ((DevExpress.XtraCharts.PointSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = Static.diagram.SecondaryAxesY[cont2];
                            break;
                        case SeriesChartType.Line:
                            ((DevExpress.XtraCharts.LineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = Static.diagram.SecondaryAxesY[cont2];
                            break;
                        case SeriesChartType.StepLine:
                            ((DevExpress.XtraCharts.StepLineSeriesView)(Static.chartC_LogginEvents.Series[index].View)).AxisY = Static.diagram.SecondaryAxesY[cont2];
                            break;
                    }
                }
            }

            // Each event series gets its own hidden axis on the first pane. Through the fixed
            // ranges -1..10, -6..5 and -9..2, one value sits at a different height for the first,
            // the second and any later event series.
            for (int k = 0; k < Static.listEventsDev.Count; k++)
            {
                DevExpress.XtraCharts.Series tempSeries = Static.listEventsDev[k].serie;
                SecondaryAxisY axis = new SecondaryAxisY();                
                axis.Visibility = DevExpress.Utils.DefaultBoolean.False;
                axis.Title.Text = "<EV> " + tempSeries.Name;
                axis.WholeRange.MaxValue = ((Static.listEventsDev.Count - k) * 2);
                axis.WholeRange.MinValue = -((k * 2) + 1);
                
                switch (k)
                {
                    case 0:
                        axis.WholeRange.MinValue = -1;
                        axis.WholeRange.MaxValue = 10;
                        break;
                    case 1:
                        axis.WholeRange.MinValue = -6;
                        axis.WholeRange.MaxValue = 5;
                        break;
                    default:
                        axis.WholeRange.MinValue = -9;
                        axis.WholeRange.MaxValue = 2;
                        break;
                }
               
                Static.diagram.SecondaryAxesY.Add(axis);
                Static.chartC_LogginEvents.Series.Add(tempSeries);
                ((DevExpress.XtraCharts.PointSeriesView)(tempSeries.View)).AxisY = axis;

                ((DevExpress.XtraCharts.PointSeriesView)(tempSeries.View)).Pane = Static.diagram.Panes[0];
            }
            

            // Ghosts are added last, so the sample and event series keep the indexes used above.
            foreach (DevExpress.XtraCharts.Series s in Static.listSeriesGhost)
            {
                Static.chartC_LogginEvents.Series.Add(s);
            }

            setMarkersOnGraph();
            
            System.Console.WriteLine("F================ PopulateChart addSeries=============== " + DateTime.Now.ToString());
        }

        /// <summary>
        /// Shows vertical-cross markers of size 6 on line and step-line series when
        /// Static.isGraphMarker is set and hides them otherwise; point views are left alone. Only
        /// sample series in listSeriesStand are touched, and each view must match Static.chartType
        /// for the cast.
        /// </summary>
        public void setMarkersOnGraph()
        {
            if (Static.isGraphMarker)
            {
                foreach (DevExpress.XtraCharts.Series s in Static.listSeriesStand)
                {
                    switch (Static.chartType)
                    {
                        case SeriesChartType.Point:
                            break;

                        case SeriesChartType.Line:
                            ((DevExpress.XtraCharts.LineSeriesView)s.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                            ((DevExpress.XtraCharts.LineSeriesView)s.View).LineMarkerOptions.Size = 6;
                            ((DevExpress.XtraCharts.LineSeriesView)s.View).LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.VerticalCross;
                            break;

                        case SeriesChartType.StepLine:
                            ((DevExpress.XtraCharts.StepLineSeriesView)s.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                            ((DevExpress.XtraCharts.StepLineSeriesView)s.View).LineMarkerOptions.Size = 6;
                            ((DevExpress.XtraCharts.StepLineSeriesView)s.View).LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.VerticalCross;
                            break;
                    }
                }
            }
            else
            {
                foreach (DevExpress.XtraCharts.Series s in Static.listSeriesStand)
                {
                    switch (Static.chartType)
                    {
                        case SeriesChartType.Point:
                            break;
                        case SeriesChartType.Line:
                            ((DevExpress.XtraCharts.LineSeriesView)s.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                            break;

                        case SeriesChartType.StepLine:
                            ((DevExpress.XtraCharts.StepLineSeriesView)s.View).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the sample-grid row for a time by scanning rows in display order and stopping at
        /// the first later row. An exact match returns its row, and a time between two adjacent
        /// rows returns the earlier one. A time before the first row returns -10, after the last
        /// -20, and an empty grid -1. With rows at 10.00, 10.01 and 10.02, 10.01.30 gives 1, 9.59
        /// gives -10 and 10.05 gives -20.
        /// </summary>
        public int getRowFromGrid(DateTime dt)
        {
            DateTime appoDateTime;
            int returnValue = -1;
            int RowEqual = -1;
            int SmallerRow = -1;
            int BiggerRow = -1;

            for (int row = 0; row < Static.gridViewLoggingsT.RowCount; row++)
            {
                DataRow dataRow = Static.gridViewLoggingsT.GetDataRow(row);

                appoDateTime = getDateTimeFromStrings(dataRow[1].ToString(), dataRow[2].ToString());

                if (appoDateTime < dt)
                {
                    SmallerRow = row;
                }
                else if (appoDateTime > dt)
                {
                    BiggerRow = row;
                    break;
                }
                else if (appoDateTime == dt)
                {
                    RowEqual = row;
                    break;
                }
            }
            if (RowEqual != -1)
            {
                returnValue = RowEqual;
            }
            else if (SmallerRow != -1 && BiggerRow != -1)
            {
                if (BiggerRow == (SmallerRow + 1))
                {
                    returnValue = SmallerRow;
                }
                else
                {
                    returnValue = -1;
                }
            }
            else if (SmallerRow == -1 && BiggerRow != -1)
            {
                returnValue = -10;
            }
            else if (SmallerRow != -1 && BiggerRow == -1)
            {
                returnValue = -20;
            }
            else
            {
                returnValue = -1;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes the loaded datalog as text lines into Static.listCsvToSave, the sample section
        /// also into Static.listCsvXslToSave, and shows the result in the trace box. Nothing is
        /// written without a MAC read from the file, or when the title, group and unit lines have
        /// different field counts. The header carries "SOURCE;PC", so a file made of these lines is
        /// refused by NoErr with message 8 when read back.
        /// </summary>
        public void generateCsv()
        {
            Static.listCsvToSave.Clear();
            Static.listCsvXslToSave.Clear();
            string localLine = "";
            int cont1;
            int cont2;
            int cont3 = 0;

            bool addGrid = true;
            int indexR = 1;

            if (Static.fileReadMacAddress == "" || Static.fileReadMacAddress == Static.def_opt_device_Mac || Static.listaLogginTitle == null || Static.listaLogginGroup == null || Static.listaLogginUnits == null)
            {
                return;
            }

            cont1 = Static.listaLogginTitle.Split(';').Length;
            cont2 = Static.listaLogginGroup.Split(';').Length;
            cont3 = Static.listaLogginUnits.Split(';').Length;
            if (!(cont2 == cont3 && cont2 == cont1 && cont3 == cont1))
            {
                return;
            }

            // The version comes from VersionLogPcNumber1 and VersionLogPcNumber2, not from the
            // file that was read.
            localLine = "Version " + Static.VersionLogPcNumber1.ToString() + "." + Static.VersionLogPcNumber2.ToString() + ";";
            Static.listCsvToSave.Add(localLine);

            // Reverses EstraiMac's form: lower case with ':' between the parts.
            localLine = "MAC;" + Static.fileReadMacAddress.ToLower() + ";";
            localLine = localLine.Replace("-", ":");
            Static.listCsvToSave.Add(localLine);

            // CSV non ha il crypt
            localLine = "SOURCE;PC;";
            Static.listCsvToSave.Add(localLine);

            // Rebuilds the header line that addHeader reads, from the program name, Idt and work
            // name it stored.
            localLine = "Name;" + Static.headerInfoTemp1 + ";;Idt;" + Static.headerInfoTemp2 + ";WorkName;" + Static.headerInfoTemp3;
            Static.listCsvToSave.Add(localLine);

            localLine = "Comma;" + Static.fileReadCommaUsed;
            Static.listCsvToSave.Add(localLine);

            int rows = 0;
            int cols = 0;
            string appo = "";
            string appo2 = "";

            // The recipe is written from its grid, every cell followed by ';'.
            localLine = Static.listaRecipeTitle;
            if (localLine != "")
            {
                localLine = localLine + ";";
                Static.listCsvToSave.Add(localLine);

                rows = Static.gridViewRecipesT.RowCount;
                cols = Static.gridViewRecipesT.Columns.Count;
                for (int i = 0; i < rows; i++)
                {
                    localLine = "";
                    for (int j = 0; j < cols; j++)
                    {
                        appo = Static.gridViewRecipesT.GetRowCellValue(i, Static.gridViewRecipesT.Columns[j].FieldName).ToString();
                        appo2 = appo;
                        localLine = localLine + appo2 + ";";
                    }
                    Static.listCsvToSave.Add(localLine);
                }
            }

            // An empty title, group or unit line is replaced by its bare label, so the sample
            // section always has three header lines.
            if (Static.listaLogginTitle == "")
            {
                localLine = "Sample;Date;Time;";
            }
            else
            {
                localLine = Static.listaLogginTitle + ";";
            }
            Static.listCsvToSave.Add(localLine);
            Static.listCsvXslToSave.Add(localLine);

            if (Static.listaLogginGroup == "")
            {
                localLine = "Sample group;;;";
            }
            else
            {
                localLine = Static.listaLogginGroup + ";";
            }
            Static.listCsvToSave.Add(localLine);
            Static.listCsvXslToSave.Add(localLine);

            if (Static.listaLogginUnits == "")
            {
                localLine = "Sample unit measure;;;";
            }
            else
            {
                localLine = Static.listaLogginUnits + ";";
            }
            Static.listCsvToSave.Add(localLine);
            Static.listCsvXslToSave.Add(localLine);

            rows = Static.gridViewLoggingsT.RowCount;
            cols = Static.gridViewLoggingsT.Columns.Count;
            
            // A row with any empty cell, one added for an event time, is left out, and the row
            // numbers count only rows actually written.
            for (int i = 0; i < rows; i++)
            {
                localLine = "";
                addGrid = true;
                for (int j = 0; j < cols; j++)
                {
                    if (DBNull.Value.Equals(Static.gridViewLoggingsT.GetRowCellValue(i, Static.gridViewLoggingsT.Columns[j].FieldName)))
                    {
                        appo = "";
                        addGrid = false;
                        break;
                    }
                    else
                    {
                        appo = Static.gridViewLoggingsT.GetRowCellValue(i, Static.gridViewLoggingsT.Columns[j].FieldName).ToString();
                    }

                    // The grid's # value is replaced by the running count of written rows, padded
                    // to six digits, e.g. "000007".
                    if (j == 0)
                    {
                        appo2 = indexR.ToString().PadLeft(6, '0');
                        localLine = localLine + appo2 + ";";
                    }
                    else if (j == 1 || j == 2)
                    {
                        localLine = localLine + appo + ";";
                    }
                    else
                    {
                        // Values are padded with leading zeros to width 11 when they contain the
                        // decimal separator and to width 10 otherwise, the minus sign taking one
                        // place: "7,5" gives "000000007,5" and "-12" gives "-000000012". Longer
                        // values are kept whole.
                        if (appo.Contains(Static.fileReadCommaUsed))
                        {
                            if (appo.StartsWith("-"))
                            {
                                appo2 = appo;
                                appo2 = appo2.Substring(1);
                                appo2 = "-" + appo2.PadLeft(10, '0');
                            }
                            else
                            {
                                appo2 = appo;
                                appo2 = appo2.PadLeft(11, '0');
                            }
                        }
                        else
                        {
                            if (appo.StartsWith("-"))
                            {
                                appo2 = appo;
                                appo2 = appo2.Substring(1);
                                appo2 = "-" + appo2.PadLeft(9, '0');
                            }
                            else
                            {
                                appo2 = appo;
                                appo2 = appo2.PadLeft(10, '0');
                            }
                        }
                        localLine = localLine + appo2 + ";";
                    }
                }

                if(addGrid)
                {
                    Static.listCsvToSave.Add(localLine);
                    Static.listCsvXslToSave.Add(localLine);
                    indexR++;
                }
            }
            // The events are copied from listaEvents as they were read, not from the event grid.
            localLine = STOP__LOGGIN;
            Static.listCsvToSave.Add(localLine);


            // eventi
            localLine = START_EVENTS;
            Static.listCsvToSave.Add(localLine);

            for (int i = 0; i < Static.listaEvents.Count; i++)
            {
                localLine = Static.listaEvents[i] + ";";
                Static.listCsvToSave.Add(localLine);
            }
            // The closing marker gets a ';' like the event lines before it.
            localLine = END_OF_DATAL + ";";
            Static.listCsvToSave.Add(localLine);
            Static.txtBoxTrace.Lines = Static.listCsvToSave.ToArray();
        }

        /// <summary>
        /// Writes the alarm grid as text lines in the same way: version, MAC, "SOURCE;PC", and a
        /// Name line with the alarm type name and Static.DateFileAlarm and TimeFileAlarm, followed
        /// by the title and one line per grid row in display order. The # column is padded to four
        /// digits ("7" gives "0007"). Date and Time are written as the text of their DateTime and
        /// TimeSpan values, not in the file's formats.
        /// </summary>
        public void generateAlarmsCsv()
        {
            Static.listCsvToSave.Clear();
            Static.listCsvXslToSave.Clear();
            string localLine = "";

            bool addGrid = true;
            int rowIndex = 1;

            if (Static.fileReadMacAddress == "" || Static.fileReadMacAddress == Static.def_opt_device_Mac || Static.listaAlarmsTitle == null)
            {
                return;
            }
            localLine = "Version " + Static.VersionAllPcNumber1.ToString() + "." + Static.VersionAllPcNumber2.ToString() + ";";
            Static.listCsvToSave.Add(localLine);

            localLine = "MAC;" + Static.fileReadMacAddress.ToLower() + ";";
            localLine = localLine.Replace("-", ":");
            Static.listCsvToSave.Add(localLine);

            // CSV non ha il crypt
            localLine = "SOURCE;PC;";
            Static.listCsvToSave.Add(localLine);

            localLine = "Name;" + Static.getString("tgtcfg.typefile2") + ";" + Static.DateFileAlarm + ";" + Static.TimeFileAlarm + ";";
            Static.listCsvToSave.Add(localLine);

            int rows = 0;
            int cols = 0;
            string appo = "";
            string appo2 = "";

            if (Static.listaAlarmsTitle == "")
            {
                localLine = "Sample;Date;Time;";

            }
            else
            {
                localLine = Static.listaAlarmsTitle + ";";
            }
            Static.listCsvToSave.Add(localLine);
            Static.listCsvXslToSave.Add(localLine);

            rows = Static.gridViewAlarmssT.RowCount;
            cols = Static.gridViewAlarmssT.Columns.Count;

            for (int i = 0; i < rows; i++)
            {
                localLine = "";
                addGrid = true;
                for (int j = 0; j < cols; j++)
                {
                    appo = Static.gridViewAlarmssT.GetRowCellValue(i, Static.gridViewAlarmssT.Columns[j]).ToString();
                    if (j == 0)
                    {
                        Int32.TryParse(appo, out rowIndex);
                        appo2 = rowIndex.ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        appo2 = appo;
                    }
                    localLine = localLine + appo2 + ";";
                }

                if (addGrid)
                {
                    Static.listCsvToSave.Add(localLine);
                    Static.listCsvXslToSave.Add(localLine);
                }
            }

            Static.txtBoxTrace.Lines = Static.listCsvToSave.ToArray();
        }

        // AUDIT TRAIL
        public void generateAuditCsv()
        {
            // Writes the audit grid the same way. The Time column is hidden first and stays hidden
            // in the grid, and hidden columns are skipped, so each line has nine values. The Date
            // texts of the first and last rows are appended to the Name line, giving
            // "Name;type;first;last;"; with one row the last is empty, and with none both are.
            Static.listCsvToSave.Clear();
            Static.listCsvXslToSave.Clear();
            string localLine = "";

            bool addGrid = true;
            int rowIndex = 1;

            if (Static.fileReadMacAddress == "" || Static.fileReadMacAddress == Static.def_opt_device_Mac || Static.listaAuditsTitle == null)
            {
                return;
            }
            localLine = "Version " + Static.VersionAllPcNumber1.ToString() + "." + Static.VersionAllPcNumber2.ToString() + ";";
            Static.listCsvToSave.Add(localLine);

            localLine = "MAC;" + Static.fileReadMacAddress.ToLower() + ";";
            localLine = localLine.Replace("-", ":");
            Static.listCsvToSave.Add(localLine);

            // CSV non ha il crypt
            localLine = "SOURCE;PC;";
            Static.listCsvToSave.Add(localLine);

            localLine = "Name;" + Static.getString("tgtcfg.typefile3") + ";";
            Static.listCsvToSave.Add(localLine);

            int rows = 0;
            int cols = 0;
            string appo = "";
            string appo2 = "";

            localLine = Static.listaAuditsTitle + ";";
            Static.listCsvToSave.Add(localLine);
            Static.listCsvXslToSave.Add(localLine);

            Static.gridViewAuditsT.Columns["Time"].Visible = false;   
            
            string firstRow = "";
            string lastRow = "";

            rows = Static.gridViewAuditsT.RowCount;
            cols = Static.gridViewAuditsT.Columns.Count;

            for (int i = 0; i < rows; i++)
            {
                localLine = "";
                addGrid = true;
                for (int j = 0; j < cols; j++)
                {
                    if (!Static.gridViewAuditsT.Columns[j].Visible)
                        continue;
                    appo = Static.gridViewAuditsT.GetRowCellValue(i, Static.gridViewAuditsT.Columns[j]).ToString();
                    if (j == 0)
                    {
                        Int32.TryParse(appo, out rowIndex);
                        appo2 = rowIndex.ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        appo2 = appo;
                        // Column 1 is Date; only the first and last rows are recorded.
                        if(j==1)
                        {
                            if (i == 0)
                            {
                                firstRow = appo2;
                            }
                            else if (i == rows - 1)
                            {
                                lastRow = appo2;
                            }
                        }
                    }
                    localLine = localLine + appo2 + ";";
                }

                if (addGrid)
                {
                    Static.listCsvToSave.Add(localLine);
                    Static.listCsvXslToSave.Add(localLine);
                }
            }
            // Index 3 is the Name line because the Version, MAC and SOURCE lines come first.
            Static.listCsvToSave[3] = Static.listCsvToSave[3] + firstRow + ";" + lastRow + ";";
            Static.txtBoxTrace.Lines = Static.listCsvToSave.ToArray();
        }
   
    }
}
