/*
 * Keeps the program's shared state in public static members: UI controls and chart objects reached
 * from many forms, lists of file contents and series groups, and four parallel settings sets. def_
 * holds built-in defaults, xml_ what the configuration file supplied, opt_ the values in effect
 * and mod_ a snapshot; the copy methods move values between them and isConfigurationModified
 * compares snapshot and live set. getString reads texts that LoadLanguages parsed. Other helpers
 * drive the splash, append trace lines, recognise log and audit file names while filling the iFile
 * fields, and expand #TOKEN# placeholders. Several assume earlier setup, such as diagram being
 * assigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ReportUtility.Properties;
using ReportUtility.dialogs;

#region DevExpress Library
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace ReportUtility
{
    /// <summary>
    /// Every member except the empty constructor is static, so all forms read and write one shared
    /// copy of each value. Nothing here takes a lock, and the splash form runs its message loop on
    /// a thread of its own, so members touched from that thread and from the UI thread need care.
    /// </summary>
    public class Static
    {
        #region Variables
        // Variable for Splash
        public static SplashForm splash = null;
        /// <summary>
        /// Set by StartSplash to a thread whose entry point is InitializeSplash; StartSplash reads
        /// its ThreadState to decide whether a new thread object is needed.
        /// </summary>
        public static Thread splashThread = null;

        #region Tab Pages
        /// <summary>
        /// These have no initializer, so the tab control and its pages stay null until a form
        /// stores its own instances here.
        /// </summary>
        public static DevExpress.XtraTab.XtraTabControl static_tabControl_GridGraph;
        public static DevExpress.XtraTab.XtraTabPage static_tabPage_Grid;
        public static DevExpress.XtraTab.XtraTabPage static_tabPage_Graph;
        public static DevExpress.XtraTab.XtraTabPage static_tabPage_Alarm;
        public static DevExpress.XtraTab.XtraTabPage static_tabPage_AuditTrail;
        #endregion Tab Pages

        public const int DGV_INSTRUMENTS = 0;
        public const int DGV_TARGETINUSE = 1;

        // Log Window
        public static DataGridView dgv_Instruments = new DataGridView();
        // Locals booleans
        public static bool StartingExecuted = false;
        public static bool GridAuditLatchLoaded = false;
        public static bool GridAuditLatchAdded = false;

        #endregion Variables

        #region Objects

        /// <summary>
        /// Nothing to set up: every field has its own static initializer, and those run once before
        /// the type is first used.
        /// </summary>
        public Static()
        {

        }

        /// <summary>
        /// These helper objects are built once when the type initializes and are shared by every
        /// caller. graphSet is the one this class calls into: modifyGroup and modifyMinMax end with
        /// graphSet.RefreshSettings, and graphElementEditable forwards to graphSet.BlockEdit.
        /// </summary>
        public static TargetSelection ts = new TargetSelection();
        public static OptionsSelection opt = new OptionsSelection();
        public static OnLineTarget onLine = new OnLineTarget();
        public static ArchiveTarget archive = new ArchiveTarget();
        public static OnLineFolder onLineDir = new OnLineFolder();
        public static ZeroSelection zeroSelection = new ZeroSelection();
        public static AuditSelection auditSelection = new AuditSelection();
        public static MultipleSequenceSelection multiSelection = new MultipleSequenceSelection();
        public static Zero zero = new Zero();
        public static Audit audit = new Audit();
        public static Backup bck = new Backup();
        public static GraphSettings graphSet = new GraphSettings();
        #endregion Objects

        #region Variables

        /// <summary>
        /// Windows Forms timers raise Tick on the thread that runs the message loop, so their
        /// handlers can touch the shared controls directly. Nothing in this class starts them or
        /// sets an interval.
        /// </summary>
        public static System.Windows.Forms.Timer timerListCreation = new System.Windows.Forms.Timer();
        public static System.Windows.Forms.Timer timerListBackup = new System.Windows.Forms.Timer();
        public static System.Windows.Forms.Timer timerRefreshNet = new System.Windows.Forms.Timer();
        public static bool timingBackupActive = false;        

        public static bool isCryptlogger = false;
        /// <summary>
        /// The per-user local application data folder plus ReportUtility, ending in a backslash.
        /// CustomLangPath and def_opt_bck_DatalogPath are built from it during type initialization,
        /// so assigning a new value later leaves those two unchanged. InitializeWorkingDirectory
        /// creates the folder.
        /// </summary>
        public static string workingDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\ReportUtility\\";

        /// <summary>
        /// Starts as MPS_SEL_MAX_POINTS, which is 0; the MPS_SEL_* constants near the end give the
        /// other two choices, 1 and 2.
        /// </summary>
        public static int multipleFileSelection = MPS_SEL_MAX_POINTS;
        public static int multipleFileSelected = 0;

        #region InfoMultipleFile

        /// <summary>
        /// Describes the multiple-file selection being loaded. Clear returns every field to its
        /// initial value, which means step goes back to 1 and the strings go back to empty, not to
        /// null.
        /// </summary>
        public class InfoMultipleFile
        {
            public bool isMultipleFile;
            public bool isOK;
            public long numSeries;
            public long numPointsEachSerie;
            public string nameHead = "";
            public string pathTarget = "";
            public int step = 1;

            public long dimFile;
            public long dimTotFiles;
            public void Clear()
            {
                isMultipleFile = false;
                isOK = false;

                numSeries = 0;
                numPointsEachSerie = 0;

                dimFile = 0;
                dimTotFiles = 0;

                nameHead = "";
                pathTarget = "";
                step = 1;
            }
        }
        public static InfoMultipleFile infoMultipleFile = new InfoMultipleFile();

        #endregion

        #region V8
        public static string false_device_Mac = "00|00|00|00|00|00";
        public static string last_false_device_Mac = "00|00|00|00|00|00";
        /// <summary>
        /// These start at the same numbers as def_opt_gen_ModbusTimeout, def_opt_gen_NetTimeout and
        /// def_opt_gen_NetRetry (50, 100 and 2). No method in this class copies the opt_gen_ values
        /// into them.
        /// </summary>
        public static int modbusTimeout = 50;
        public static int netTimeout = 100;
        public static int netRetry = 2;
        #endregion

        public static bool createNewConfiguration = true;

        //Language Management
        public static string FIELD_TO_DELETE = "#DELETE#ME#DELETE#ME#DELETE#ME#";
        /// <summary>
        /// Set to true by isConfigurationModified when mod_gen_Language and opt_gen_Language
        /// differ; nothing in this class sets it back to false.
        /// </summary>
        public static bool LaguageChanged = false;
        /// <summary>
        /// LoadLanguages scans this folder for messages_*.txt files. The folder need not exist,
        /// because the scan is skipped when it is missing.
        /// </summary>
        public static string CustomLangPath = Static.workingDirectoryPath + "\\" + "languages";
        public static List<string> Languages = new List<string>();

        /// <summary>
        /// getString looks a key up here first and falls back to LanguageDefault. LoadLanguages
        /// replaces both objects, so a reference kept from before a reload still holds the old
        /// texts.
        /// </summary>
        public static SortedList<string, string> LanguageActive = new SortedList<string, string>();
        public static SortedList<string, string> LanguageDefault = new SortedList<string, string>();

        /// <summary>
        /// Uses the same "&lt;name&gt; [&lt;code&gt;]" layout as the entries LoadLanguages adds to
        /// Languages.
        /// </summary>
        public static string defaultLanguageDescription = "English (United States) [en-US]";

        public static int maxColumnsPerSheet = 12;

        // String debug
        public static List<string> AllFiles = new List<string>();
        /// <summary>
        /// Running number for the literals that ElaboraLineaStringheSorgente logs; it keeps
        /// counting across files and across calls.
        /// </summary>
        public static int counterString = 0;

        /// <summary>
        /// A value range. Set copies the two numbers rather than the reference, and isNegative
        /// reports whether either bound is below zero: min -0.5 with max 2 gives true, while 0 with
        /// 0 gives false.
        /// </summary>
        public class MinMax
        {
            public double min;
            public double max;

            public MinMax()
            {
                min = 0;
                max = 0;
            }
            /// <summary>
            /// Copies values, so later changes to s do not reach this instance.
            /// AggiornaListaDecimaliMinimiMassimi relies on this to seed a fresh range without
            /// altering a series' mm_original.
            /// </summary>
            public void Set(MinMax s)
            {
                min = s.min;
                max = s.max;
            }
            public bool isNegative()
            {
                bool rt = false;

                // The single | evaluates both comparisons. It gives the same result as || here
                // because neither side has side effects.
                if ((min < 0) | (max < 0))
                    rt = true;

                return rt;
            }
        }

        /// <summary>
        /// A chart series plus the data the grouping code needs: its group, its original and
        /// modified ranges, and its decimal count. In this class the group helpers read mm_original
        /// and numDecimal from the entries of listSeriesDev.
        /// </summary>
        public class SerieExtended
        {
            public Series serie;
            public int group = 0;
            public bool Enabled = true;
            /// <summary>
            /// mm_original and mm_modified start as two separate MinMax objects; the group code in
            /// this class reads only mm_original.
            /// </summary>
            public MinMax mm_original = new MinMax();
            public MinMax mm_modified = new MinMax();
            public int numDecimal;

            public string unit = "";
            public System.Drawing.Color Color = System.Drawing.Color.Black;
            /// <summary>
            /// Only the ChartType setter copies the view into serie.View; the constructor does not.
            /// Until the setter runs, serie keeps the view a new Series starts with, while
            /// ChartType reports this LineSeriesView.
            /// </summary>
            private SeriesViewBase _chartType = new LineSeriesView();

            /// <summary>
            /// Sets the same values the field initializers already gave, plus a new Series for
            /// serie.
            /// </summary>
            public SerieExtended()
            {
                this.serie = new Series();
                this.group = 0;
                this.Enabled = true;
                this.mm_original.min = 0;
                this.mm_original.max = 0;
                this.mm_modified.min = 0;
                this.mm_modified.max = 0;
                this.numDecimal = 0;
            }

            public SeriesViewBase ChartType
            {
                get { return _chartType; }
                // Keeps the field and the series view in step. Assigning to serie.View directly
                // would leave ChartType reporting the old view.
                set { _chartType = value; serie.View = this._chartType; }
            }
        }

        public struct DTGrid
        {
            public string date;
            public string time;
        };

        /// <summary>
        /// Indexed by series number. listaIndiceGruppo and listaSeriePerGruppi hold these
        /// positions, and the group helpers reach mm_original and numDecimal through them.
        /// </summary>
        public static List<SerieExtended> listSeriesDev = new List<SerieExtended>();
        public static List<SerieExtended> listEventsDev = new List<SerieExtended>();
        public static List<SerieGroup> listAxis = new List<SerieGroup>();
        public static List<int> listGroups = new List<int>();
        public static List<System.Drawing.Color> listColorGroups = new List<System.Drawing.Color>();
        public static List<Series> listSeriesGhost = new List<Series>();
        public static List<Series> listSeriesStand = new List<Series>();
        public static List<Series> listSeriesEvent = new List<Series>();
        public static SortedList<string, string> listSingularityPoints = new SortedList<string, string>();

        public struct SerieGroup { public int index; public int group; }
        #endregion Variables

        #region Validation and Default ComboBox||NumberUD Values

        /// <summary>
        /// Format strings indexed by the number of decimal places, 0 to 15. numericPlace[3] is
        /// "0.000", so 2.5 formats as "2.500" and 1.23456 as "1.235"; an index above 15 is out of
        /// range.
        /// </summary>
        public static string[] numericPlace = new string[]
        {
            "0",
            "0.0",
            "0.00",
            "0.000",
            "0.0000",
            "0.00000",
            "0.000000",
            "0.0000000",
            "0.00000000",
            "0.000000000",
            "0.0000000000",
            "0.00000000000",
            "0.000000000000",
            "0.0000000000000",
            "0.00000000000000",
            "0.000000000000000",
        };
        #endregion Validation and Default ComboBox|NumberUD Values

        #region V8
        /// <summary>
        /// manageCollaption flips this flag after it picks the toolbar icon.
        /// </summary>
        public static bool ConsoleMinimized = false;
        #endregion V8

        #region Enum Types
        /// <summary>
        /// Audit range chosen in AuditSelection: the last one, the previous one, or by index.
        /// </summary>
        public enum typeAuditRange { LAST = 0, PREVIOUS = 1, INDEX = 2 }

        /// <summary>
        /// Audit parameter ids of the instrument that get their own texts. Only LANG_MODE's id is
        /// fixed by the keys in use (adt.enum.10030.); RMS_MAX_FREQUENCY..OCT_CEILING_FREQUENCY is
        /// one range sharing a table.
        /// </summary>
        public enum enumIdParameter
        {
            RMS_MAX_FREQUENCY = 10010, OCT_CEILING_FREQUENCY = 10019,
            /// <summary>
            /// Members without an explicit value take the previous value plus one: ENABLE_DATALOG
            /// is 10021, DISABLE_DATALOG is 10022 and Modbus_TCP_Device_ID is 10025.
            /// </summary>
            CHANGED_CONFIGURATION_FILE = 10020, ENABLE_DATALOG, DISABLE_DATALOG, STRUMENTO_UBR600, Modbus_TCP_UDP, Modbus_TCP_Device_ID,
            /// <summary>
            /// LANG_MODE_SY40 follows LANG_MODE and is therefore 10031.
            /// </summary>
            LANG_MODE = 10030, LANG_MODE_SY40,
            /// <summary>
            /// RENEW_BANDV_INTEG_SELECT is 10041 and FIXED_BANDV_INTEG is 10042.
            /// </summary>
            RENEW_BANDV_INTEG = 10040, RENEW_BANDV_INTEG_SELECT, FIXED_BANDV_INTEG,
            /// <summary>
            /// CH2_LABEL is 10051, CAI_LABEL is 10052 and EXPORT_COUNTER is 10053.
            /// </summary>
            CH1_LABEL = 10050, CH2_LABEL, CAI_LABEL, EXPORT_COUNTER,
            RENEW_OCT_INTEG = 10060,
            /// <summary>
            /// PHY_CHANNEL_LAYOUT is 10071 and DEFAULT_CHANNEL_LAYOUT_1_0 is 10072. A member
            /// inserted inside a block shifts every implicit value after it.
            /// </summary>
            DEFAULT_CHANNEL_LAYOUT = 10070, PHY_CHANNEL_LAYOUT, DEFAULT_CHANNEL_LAYOUT_1_0
        }

        public static bool isGraphLogarithmic = false;
        public static bool isGraphMarker = false;
        /// <summary>
        /// An enum from the Windows Forms charting library, separate from the DevExpress chart
        /// types used by the chart control and diagrams in this class.
        /// </summary>
        public static System.Windows.Forms.DataVisualization.Charting.SeriesChartType chartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
        public static bool cursorEnabled = false;
        #endregion Enum Types

        #region Val store
        /// <summary>
        /// NaN marks that no position is stored. NaN is unequal to every double, itself included,
        /// so a check for the unset state needs double.IsNaN rather than ==.
        /// </summary>
        public static double cursorPreviousPosition = double.NaN;
        #endregion Val store

        #region DATAGRIDVIEW
        // Datalog
        public static DevExpress.XtraGrid.GridControl gridControlLoggingsT = new DevExpress.XtraGrid.GridControl();
        /// <summary>
        /// Each grid control is paired with a grid view of the same topic. replaceRecipeCell reads
        /// cell values from gridViewRecipesT, and lockTableColumns works on any of these views.
        /// </summary>
        public static DevExpress.XtraGrid.Views.Grid.GridView gridViewLoggingsT = new DevExpress.XtraGrid.Views.Grid.GridView();

        // Events
        public static DevExpress.XtraGrid.GridControl gridControlEventssT = new DevExpress.XtraGrid.GridControl();
        public static DevExpress.XtraGrid.Views.Grid.GridView gridViewEventssT = new DevExpress.XtraGrid.Views.Grid.GridView();

        // Recipe
        public static DevExpress.XtraGrid.GridControl gridControlRecipesT = new DevExpress.XtraGrid.GridControl();
        public static DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipesT = new DevExpress.XtraGrid.Views.Grid.GridView();

        // Alarms List
        public static DevExpress.XtraGrid.GridControl gridControlAlarmsSt = new DevExpress.XtraGrid.GridControl();
        public static DevExpress.XtraGrid.Views.Grid.GridView gridViewAlarmssT = new DevExpress.XtraGrid.Views.Grid.GridView();

        public static DevExpress.XtraGrid.GridControl gridControlAuditsT = new DevExpress.XtraGrid.GridControl();
        public static DevExpress.XtraGrid.Views.Grid.GridView gridViewAuditsT = new DevExpress.XtraGrid.Views.Grid.GridView();

        // Chart
        public static DevExpress.XtraCharts.ChartControl chartC_LogginEvents = new DevExpress.XtraCharts.ChartControl();
        #endregion DATAGRIDVIEW

        #region V8

        #region SplitComponents (General)
        public static DevExpress.XtraEditors.SplitContainerControl splitC_General = new DevExpress.XtraEditors.SplitContainerControl();

        #endregion SplitComponents (General)

        #endregion V8
        // Search and filter audit trail
        public static AuditFilter auditFilter = new AuditFilter();


        #region Variable Components

        public static System.Windows.Forms.NumericUpDown nupFast = new System.Windows.Forms.NumericUpDown();
        public static System.Windows.Forms.TextBox txtBoxTrace = new System.Windows.Forms.TextBox();
        public static DevExpress.XtraBars.BarStaticItem tSL_lbelInfoBackup = new DevExpress.XtraBars.BarStaticItem();

        public static System.Windows.Forms.SplitContainer splitC_Legend = new System.Windows.Forms.SplitContainer();

        #endregion Variable Components

        #region V8
        #region Elements Initial Selection
        /// <summary>
        /// Values as read from the configuration file. XmlToOpt copies them into the opt_ fields,
        /// and isXmlOptDevicesConfigurationModified compares the device part against opt_.
        /// </summary>
        public static string xml_gen_Language;
        public static bool xml_gen_ConfirmXmlAutoSave = false;
        public static bool xml_gen_ConfirmScanNet = false;
        public static string xml_gen_Color_ScanNet;

        public static int xml_gen_ModbusTimeout;
        public static int xml_gen_NetTimeout;
        public static int xml_gen_NetRetry;

        public static string xml_gen_DateFormat;
        public static int xml_gen_DevicesNumber = 0;


        public static bool xml_bck_AutoStart = false;
        public static bool xml_bck_DeleteRemoteFile = false;
        public static string xml_bck_DatalogPath;
        public static int xml_bck_DatalogTypeFiles = 0;
        public static bool xml_bck_SaveZipFiles = false;
        public static bool xml_bck_DisableAutomaticRefresh = false;

        public static bool xml_ntp_Abilitation = false;

        public static string xml_print_Header;
        public static string xml_print_Footer;
        public static bool xml_print_OneShot;
        public static bool xml_print_Loggin;
        public static bool xml_print_Events;
        public static bool xml_print_Recipe;
        public static string xml_print_Title_R;
        public static bool xml_print_TitleOn_R;
        public static string xml_print_Header_H;
        public static string xml_print_Footer_H;
        public static string xml_print_Title_H;
        public static bool xml_print_TitleOn_H;
        public static string xml_print_Header_A;
        public static string xml_print_Footer_A;
        public static string xml_print_Title_A;
        public static bool xml_print_TitleOn_A;

        public static string xml_csv_DateFormat;
        public static string xml_csv_TimeFormat;
        public static int xml_csv_Comma = 0;
        public static int xml_csv_Separator = 0;
        public static bool xml_chart_Abilitation_ButtonDecLog = false;
        public static bool xml_chart_DateTime_Separated = false;

        public static string xml_chart_Color_Grid;
        public static string xml_chart_Color_Cursor;
        public static string xml_chart_ColorText_Cursor;
        public static string xml_chart_ColorBackText_Cursor;
        public static string xml_chart_Color_Frame;
        public static string xml_chart_Color_Area;
        /// <summary>
        /// Sized to match the 18 default series colours. XmlToOpt copies by index over the length
        /// of opt_chart_Color_Series, so this array must be at least that long.
        /// </summary>
        public static string[] xml_chart_Color_Series = new string[18];
        public static bool xml_chart_Show_Argument_Label;
        public static bool xml_chart_AxisX_Allow_Stagger;
        public static bool xml_chart_AxisX_Allow_Rotate;
        public static bool xml_chart_AxisX_Allow_Hide;
        public static string xml_chart_Pattern_Group;
        public static string xml_chart_Pattern_AxisX;

        /// <summary>
        /// Slot i of every xml_device_* array describes the same device. Of the DIM_DEVICE_ARRAY
        /// slots, only the first xml_gen_DevicesNumber are copied or compared.
        /// </summary>
        public static string[] xml_device_Alias = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_Ip = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_Mac = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_Nick = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_Type = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_User = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_Pasw = new string[DIM_DEVICE_ARRAY];

        public static bool[] xml_device_bck_Abilitation = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Abilitation_Timing = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Abilitation_Cycling = new bool[DIM_DEVICE_ARRAY];
        public static int[] xml_device_bck_Cycling_Selection = new int[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Timing_Check_1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Timing_Check_2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Timing_Check_3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Timing_Check_4 = new bool[DIM_DEVICE_ARRAY];
        public static string[] xml_device_bck_Timing_Selection_1 = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_bck_Timing_Selection_2 = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_bck_Timing_Selection_3 = new string[DIM_DEVICE_ARRAY];
        public static string[] xml_device_bck_Timing_Selection_4 = new string[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Abilitation_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Abilitation_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Abilitation_Type3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Move_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Move_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] xml_device_bck_Move_Type3 = new bool[DIM_DEVICE_ARRAY];

        //Default

        public static string def_opt_gen_Language = "en-US";
        /// <summary>
        /// Built-in defaults. reloadDefaultValues copies each one into its opt_ field, and nothing
        /// in this class writes to them.
        /// </summary>
        public static bool def_opt_gen_ConfirmXmlAutoSave = false;
        public static bool def_opt_gen_ConfirmScanNet = false;
        public static string def_opt_gen_Color_ScanNet = "#C8DCFF";

        public static int def_opt_gen_ModbusTimeout = 50;
        public static int def_opt_gen_NetTimeout = 100;
        public static int def_opt_gen_NetRetry = 2;

        /// <summary>
        /// The backslash makes the next dot a literal, so the time 14:05:09 prints as "14.05.09".
        /// Each / is replaced by the current culture's date separator, so the day and month part
        /// can print with other separators in some cultures.
        /// </summary>
        public static string def_opt_gen_DateFormat = "dd/MM/yy HH\\.mm\\.ss";
        public static int def_opt_gen_DevicesNumber = 0;

        public static bool def_opt_bck_AutoStart = false;
        public static bool def_opt_bck_DeleteRemoteFile = false;
        /// <summary>
        /// Built from workingDirectoryPath at type initialization. InitializeWorkingDirectory(true)
        /// deletes the working folder and everything below it, and that includes this default
        /// archive folder.
        /// </summary>
        public static string def_opt_bck_DatalogPath = workingDirectoryPath + "\\" + "Archive";
        public static int def_opt_bck_DatalogTypeFiles = 0;
        public static bool def_opt_bck_SaveZipFiles = false;
        /// <summary>
        /// Of the three DisableAutomaticRefresh fields, only this default starts as true; the xml_
        /// and opt_ fields start false until they are loaded.
        /// </summary>
        public static bool def_opt_bck_DisableAutomaticRefresh = true;

        public static bool def_opt_ntp_Abilitation = false;

        public static string def_opt_print_Header = "";
        public static string def_opt_print_Footer = "";
        public static bool def_opt_print_OneShot = true;
        public static bool def_opt_print_Loggin = true;
        public static bool def_opt_print_Events = true;
        public static bool def_opt_print_Recipe = true;
        public static string def_opt_print_Title_R = "";
        public static bool def_opt_print_TitleOn_R = true;
        public static string def_opt_print_Header_H = "";
        public static string def_opt_print_Footer_H = "";
        public static string def_opt_print_Title_H = "";
        public static bool def_opt_print_TitleOn_H = true;
        public static string def_opt_print_Header_A = "";
        public static string def_opt_print_Footer_A = "";
        public static string def_opt_print_Title_A = "";
        public static bool def_opt_print_TitleOn_A = true;

        public static string def_opt_csv_DateFormat = "dd/MM/yyyy";
        /// <summary>
        /// As with the general date format, the escaped dots stay literal, so 09:30:00 is written
        /// as "09.30.00".
        /// </summary>
        public static string def_opt_csv_TimeFormat = "HH\\.mm\\.ss";
        /// <summary>
        /// char.Parse turns the one-character string into that character, so the stored numbers are
        /// character codes: 46 for the dot here and 59 for the semicolon below. A cast to char
        /// gives the character back.
        /// </summary>
        public static int def_opt_csv_Comma = ((int)char.Parse("."));
        public static int def_opt_csv_Separator = ((int)char.Parse(";"));
        public static bool def_opt_chart_Abilitation_ButtonDecLog = false;
        public static bool def_opt_chart_DateTime_Separated = false;

        public static string def_opt_chart_Color_Grid = "#7F7F7F";
        public static string def_opt_chart_Color_Cursor = "#00007F";
        public static string def_opt_chart_ColorText_Cursor = "#FFFFFF";
        public static string def_opt_chart_ColorBackText_Cursor = "#00007F";
        public static string def_opt_chart_Color_Frame = "#FFFFFF";
        public static string def_opt_chart_Color_Area = "#FFFFFF";
        /// <summary>
        /// Eighteen colours in three rows of six, matching the 18 slots of the xml_, opt_ and mod_
        /// colour arrays. reloadDefaultValues installs a clone of this array.
        /// </summary>
        public static string[] def_opt_chart_Color_Series = new string[]
        {
            "#0000FF",
            "#FF0000",
            "#00FF00",
            "#00FFFF",
            "#FF00FF",
            "#FFFF00",

            "#000080", //darker
            "#800000", //darker
            "#008000", //darker
            "#008080", //darker
            "#800080", //darker
            "#808000", //darker

            "#000040", // supreme darker
            "#400000", // supreme darker
            "#004000", // supreme darker
            "#004040", // supreme darker
            "#400040", // supreme darker
            "#404000", // supreme darker
        };
        public static bool def_opt_chart_Show_Argument_Label = true;
        /// <summary>
        /// Show_Argument_Title, Show_AxisY, Show_Name_AxisY, Where_Show_Argument, Abil_ZoomX,
        /// Abil_ZoomY and Scale_Mode exist only as def_ and opt_ fields. XmlToOpt, execOptToMod,
        /// execModToOpt and isConfigurationModified do not touch them; reloadDefaultValues and the
        /// chart checkbox helpers do.
        /// </summary>
        public static bool def_opt_chart_Show_Argument_Title = true;
        public static bool def_opt_chart_Show_AxisY = true;
        public static bool def_opt_chart_Show_Name_AxisY = true;
        /// <summary>
        /// OPT_ARG_ON_LEGEND is 0. setComponentsValue uses this number directly as the
        /// SelectedIndex of cB_Where_Argument.
        /// </summary>
        public static int def_opt_chart_Where_Show_Argument = OPT_ARG_ON_LEGEND;
        public static bool def_opt_chart_Abil_ZoomX = true;
        public static bool def_opt_chart_Abil_ZoomY = false;
        /// <summary>
        /// 0 is OPT_SCALE_MODE_AUTO. SetOptionsGraph writes this number into
        /// rG_TypeScale.SelectedIndex, so the radio items must follow the OPT_SCALE_MODE_* order.
        /// </summary>
        public static int def_opt_chart_Scale_Mode = 0;
        public static bool def_opt_chart_AxisX_Allow_Stagger = true;
        public static bool def_opt_chart_AxisX_Allow_Rotate = false;
        public static bool def_opt_chart_AxisX_Allow_Hide = true;
        /// <summary>
        /// Empty patterns pass through refreshPattern unchanged, so SetOptionsGraph builds "{A:}"
        /// from them.
        /// </summary>
        public static string def_opt_chart_Pattern_Group = "";
        public static string def_opt_chart_Pattern_AxisX = "";

        /// <summary>
        /// reloadDefaultValues writes this same text into every device slot.
        /// </summary>
        public static string def_opt_device_Alias = "device_default_name_";
        public static string def_opt_device_Ip = "127.0.0.1";
        public static string def_opt_device_Mac = "00|00|00|00|00|00";
        public static string def_opt_device_Nick = "2850T_3850T";
        public static string def_opt_device_Type = "2850";
        public static string def_opt_device_User = "root";
        public static string def_opt_device_Pasw = "<device-password>";

        public static bool def_opt_device_bck_Abilitation = false;
        public static bool def_opt_device_bck_Abilitation_Timing = false;
        public static bool def_opt_device_bck_Abilitation_Cycling = false;
        public static int def_opt_device_bck_Cycling_Selection = 24;
        public static bool def_opt_device_bck_Timing_Check_1 = false;
        public static bool def_opt_device_bck_Timing_Check_2 = false;
        public static bool def_opt_device_bck_Timing_Check_3 = false;
        public static bool def_opt_device_bck_Timing_Check_4 = false;
        public static string def_opt_device_bck_Timing_Selection_1 = "5,30";
        public static string def_opt_device_bck_Timing_Selection_2 = "10,40";
        public static string def_opt_device_bck_Timing_Selection_3 = "15,20";
        public static string def_opt_device_bck_Timing_Selection_4 = "20,10";

        public static bool def_opt_device_bck_Abilitation_Type1 = true;
        public static bool def_opt_device_bck_Abilitation_Type2 = false;
        public static bool def_opt_device_bck_Abilitation_Type3 = false;
        public static bool def_opt_device_bck_Move_Type1 = false;
        public static bool def_opt_device_bck_Move_Type2 = false;
        public static bool def_opt_device_bck_Move_Type3 = false;

        //Options
        public static string opt_gen_Language;
        /// <summary>
        /// Values in effect while the program runs. They come from reloadDefaultValues, XmlToOpt or
        /// execModToOpt, and chart and UI code such as SetOptionsGraph reads them.
        /// </summary>
        public static bool opt_gen_ConfirmXmlAutoSave = false;
        public static bool opt_gen_ConfirmScanNet = false;
        public static string opt_gen_Color_ScanNet;
        public static int opt_gen_ModbusTimeout;
        public static int opt_gen_NetTimeout;
        public static int opt_gen_NetRetry;

        public static string opt_gen_DateFormat;
        public static int opt_gen_DevicesNumber = 0;

        public static bool opt_bck_AutoStart = false;
        public static string opt_bck_DatalogPath;
        public static int opt_bck_DatalogTypeFiles = 0;

        public static bool opt_bck_SaveZipFiles = false;
        public static bool opt_bck_DisableAutomaticRefresh = false;

        public static bool opt_ntp_Abilitation = false;

        public static string opt_print_Header;
        public static string opt_print_Footer;
        public static bool opt_print_OneShot;
        public static bool opt_print_Loggin;
        public static bool opt_print_Events;
        public static bool opt_print_Recipe;
        public static string opt_print_Title_R;
        public static bool opt_print_TitleOn_R;
        public static string opt_print_Header_H;
        public static string opt_print_Footer_H;
        public static string opt_print_Title_H;
        public static bool opt_print_TitleOn_H;
        public static string opt_print_Header_A;
        public static string opt_print_Footer_A;
        public static string opt_print_Title_A;
        public static bool opt_print_TitleOn_A;

        public static string opt_csv_DateFormat;
        public static string opt_csv_TimeFormat;
        public static int opt_csv_Comma = 0;
        public static int opt_csv_Separator = 0;
        public static bool opt_chart_Abilitation_ButtonDecLog = false;
        public static bool opt_chart_DateTime_Separated = false;

        public static string opt_chart_Color_Grid;
        public static string opt_chart_Color_Cursor;
        public static string opt_chart_ColorText_Cursor;
        public static string opt_chart_ColorBackText_Cursor;
        public static string opt_chart_Color_Frame;
        public static string opt_chart_Color_Area;
        /// <summary>
        /// reloadDefaultValues replaces this array with a clone of the defaults, while XmlToOpt and
        /// execModToOpt overwrite its elements in place. Its length, 18, bounds both of those copy
        /// loops.
        /// </summary>
        public static string[] opt_chart_Color_Series = new string[18];
        public static bool opt_chart_Show_Argument_Label;
        public static bool opt_chart_Show_Argument_Title;
        public static bool opt_chart_Show_AxisY;
        public static bool opt_chart_Show_Name_AxisY;
        public static int opt_chart_Where_Show_Argument = OPT_ARG_ON_LEGEND;
        public static bool opt_chart_Abil_ZoomX;
        public static bool opt_chart_Abil_ZoomY = false;
        public static int opt_chart_Scale_Mode = 0;
        public static bool opt_chart_AxisX_Allow_Stagger;
        public static bool opt_chart_AxisX_Allow_Rotate;
        public static bool opt_chart_AxisX_Allow_Hide;
        public static string opt_chart_Pattern_Group;
        public static string opt_chart_Pattern_AxisX;

        /// <summary>
        /// Parallel per-device arrays: slot i of each one belongs to the same device. getIPindex
        /// and getMACindex search all DIM_DEVICE_ARRAY slots, including those beyond
        /// opt_gen_DevicesNumber.
        /// </summary>
        public static string[] opt_device_Alias = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_Ip = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_Mac = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_Nick = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_Type = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_User = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_Pasw = new string[DIM_DEVICE_ARRAY];

        public static bool[] opt_device_bck_Abilitation = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Abilitation_Timing = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Abilitation_Cycling = new bool[DIM_DEVICE_ARRAY];
        public static int[] opt_device_bck_Cycling_Selection = new int[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Timing_Check_1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Timing_Check_2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Timing_Check_3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Timing_Check_4 = new bool[DIM_DEVICE_ARRAY];
        public static string[] opt_device_bck_Timing_Selection_1 = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_bck_Timing_Selection_2 = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_bck_Timing_Selection_3 = new string[DIM_DEVICE_ARRAY];
        public static string[] opt_device_bck_Timing_Selection_4 = new string[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Abilitation_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Abilitation_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Abilitation_Type3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Move_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Move_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] opt_device_bck_Move_Type3 = new bool[DIM_DEVICE_ARRAY];

        //Modified
        public static string mod_gen_Language;
        /// <summary>
        /// Snapshot of the opt_ values. execOptToMod fills it and execModToOpt copies it back;
        /// isConfigurationModified reports true when any field here differs from its opt_ twin.
        /// </summary>
        public static bool mod_gen_ConfirmXmlAutoSave;
        public static bool mod_gen_ConfirmScanNet;
        public static string mod_gen_Color_ScanNet;
        public static int mod_gen_ModbusTimeout;
        public static int mod_gen_NetTimeout;
        public static int mod_gen_NetRetry;

        public static string mod_gen_DateFormat;
        public static int mod_gen_DevicesNumber;

        public static bool mod_bck_AutoStart;
        public static string mod_bck_DatalogPath;
        public static int mod_bck_DatalogTypeFiles;
        public static bool mod_bck_SaveZipFiles;
        public static bool mod_bck_DisableAutomaticRefresh;

        public static bool mod_ntp_Abilitation;

        public static string mod_print_Header;
        public static string mod_print_Footer;
        public static bool mod_print_OneShot;
        public static bool mod_print_Loggin;
        public static bool mod_print_Events;
        public static bool mod_print_Recipe;
        public static string mod_print_Title_R;
        public static bool mod_print_TitleOn_R;
        public static string mod_print_Header_H;
        public static string mod_print_Footer_H;
        public static string mod_print_Title_H;
        public static bool mod_print_TitleOn_H;
        public static string mod_print_Header_A;
        public static string mod_print_Footer_A;
        public static string mod_print_Title_A;
        public static bool mod_print_TitleOn_A;

        public static string mod_csv_DateFormat;
        public static string mod_csv_TimeFormat;
        public static int mod_csv_Comma;
        public static int mod_csv_Separator;
        public static bool mod_chart_Abilitation_ButtonDecLog;
        public static bool mod_chart_DateTime_Separated;

        public static string mod_chart_Color_Grid;
        public static string mod_chart_Color_Cursor;
        public static string mod_chart_ColorText_Cursor;
        public static string mod_chart_ColorBackText_Cursor;
        public static string mod_chart_Color_Frame;
        public static string mod_chart_Color_Area;
        public static bool mod_chart_Show_Argument_Label;
        public static bool mod_chart_AxisX_Allow_Stagger;
        public static bool mod_chart_AxisX_Allow_Rotate;
        public static bool mod_chart_AxisX_Allow_Hide;
        public static string mod_chart_Pattern_Group;
        public static string mod_chart_Pattern_AxisX;

        /// <summary>
        /// isConfigurationModified walks this array's 18 entries and reads opt_chart_Color_Series
        /// at the same positions.
        /// </summary>
        public static string[] mod_chart_Color_Series = new string[18];
        public static string[] mod_device_Alias = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_Ip = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_Mac = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_Nick = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_Type = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_User = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_Pasw = new string[DIM_DEVICE_ARRAY];

        public static bool[] mod_device_bck_Abilitation = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Abilitation_Timing = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Abilitation_Cycling = new bool[DIM_DEVICE_ARRAY];
        public static int[] mod_device_bck_Cycling_Selection = new int[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Timing_Check_1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Timing_Check_2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Timing_Check_3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Timing_Check_4 = new bool[DIM_DEVICE_ARRAY];
        public static string[] mod_device_bck_Timing_Selection_1 = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_bck_Timing_Selection_2 = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_bck_Timing_Selection_3 = new string[DIM_DEVICE_ARRAY];
        public static string[] mod_device_bck_Timing_Selection_4 = new string[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Abilitation_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Abilitation_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Abilitation_Type3 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Move_Type1 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Move_Type2 = new bool[DIM_DEVICE_ARRAY];
        public static bool[] mod_device_bck_Move_Type3 = new bool[DIM_DEVICE_ARRAY];
        #endregion Elements Initial Selection

        #region Manage Dialog Information
        /// <summary>
        /// Facts about the file in hand. isFileLog fills the name, number, date, type and batch;
        /// the refreshHeaderFooter methods substitute these fields for #TOKEN# placeholders;
        /// resetInfoFile empties all ten.
        /// </summary>
        public static string iFileName = "";
        public static string iFileNumb = "";
        public static string iFileDate = "";
        public static string iFileBatc = "";
        public static string iFileType = "";
        public static string iFileProg = "";
        public static string iFileIdtn = "";
        public static string iFileMac_ = "";
        public static string iFileDat2 = "";

        public static string iFileAlia = "";
        /// <summary>
        /// When this is not empty, getAliasName returns it instead of deriving an alias from the
        /// path. resetInfoFile does not clear it.
        /// </summary>
        public static string online_iFileAlia = "";
        #endregion Manage Dialog Information

        #region Panel Information
        public const int COL_DGV_F_LIST = 0;
        public const int COL_DGV_F_IP = 1;
        public const int COL_DGV_F_MAC = 2;
        public const int COL_DGV_F_TYPE = 3;
        public const int COL_DGV_F_NICK = 4;
        public const int COL_DGV_F_ALIAS = 5;

        public const int COL_DGV_I_BCK = 0;
        public const int COL_DGV_I_FTYPE = 1;
        public const int COL_DGV_I_STS = 2;
        public const int COL_DGV_I_TYPE = 3;
        public const int COL_DGV_I_NICK = 4;
        public const int COL_DGV_I_ALIAS = 5;
        public const int COL_DGV_I_IP = 6;
        public const int COL_DGV_I_MAC = 7;
        #endregion Panel Information

        #region Panel Audit Information
        /// <summary>
        /// Zero-based audit columns. Each index lines up with the dT_Audit_ColumnName constant of
        /// the same number, from 0 "#" to 9 "Note".
        /// </summary>
        public const int COL_DGV_ADT_INDEX = 0;
        public const int COL_DGV_ADT_DATET = 1;
        public const int COL_DGV_ADT_TIME_ = 2;
        public const int COL_DGV_ADT_USERS = 3;
        public const int COL_DGV_ADT_GROUP = 4;
        public const int COL_DGV_ADT_DESCR = 5;
        public const int COL_DGV_ADT_OLD__ = 6;
        public const int COL_DGV_ADT_NEW__ = 7;
        public const int COL_DGV_ADT_UM___ = 8;
        public const int COL_DGV_ADT_NOTE_ = 9;

        public const string dT_Audit_ColumnName0 = "#";
        public const string dT_Audit_ColumnName1 = "Date";
        public const string dT_Audit_ColumnName2 = "Time";
        public const string dT_Audit_ColumnName3 = "User";
        public const string dT_Audit_ColumnName4 = "Group";
        public const string dT_Audit_ColumnName5 = "Description";
        public const string dT_Audit_ColumnName6 = "Old";
        public const string dT_Audit_ColumnName7 = "New";
        public const string dT_Audit_ColumnName8 = "UM";
        public const string dT_Audit_ColumnName9 = "Note";
        #endregion Panel Audit Information

        public const int ZERO_ON_PC = 0;
        public const int ZERO_ON_TG = 1;

        public const int AUDIT_ON_PC = 0;
        public const int AUDIT_ON_TG = 1;

        public const int MULTIPLE_ON_PC = 0;
        public const int MULTIPLE_ON_TG = 1;

        public const int TYPE_CHART_LOG = 0;
        public const int TYPE_CHART_ALR = 1;
        public const int TYPE_CHART_ADT = 2;

        /// <summary>
        /// These choose which device arrays getIPindex, getMACindex and getAlias search: SEARCH_OPT
        /// searches the opt_ arrays and SEARCH_MOD the mod_ arrays.
        /// </summary>
        public const int SEARCH_OPT = 0;
        public const int SEARCH_MOD = 1;

        /// <summary>
        /// Length of every per-device array, so device slots run from 0 to 254. reloadDefaultValues
        /// fills all of them, while the other copy methods fill only the first DevicesNumber.
        /// </summary>
        public const int DIM_DEVICE_ARRAY = 255;
        #endregion V8

        /// <summary>
        /// Its managed_target and managed_target_mod lists are keyed by the strings in the device
        /// Mac arrays; execOptToMod and execModToOpt look devices up with those keys.
        /// </summary>
        public static AnagraficaTarget anagraficaTarget = new AnagraficaTarget();
        public static Rete rete = new Rete();

        public static string temporaryFolderName = "";
        public static Target targetOnLineSelected = null;
        public static string targetArchiveSelected = "";

        public static Log log = new Log();

        /// <summary>
        /// Twenty characters: a four-digit year, month and day, a double underscore, then hour,
        /// minute and second, joined by single underscores. isFileLog parses exactly 20 characters
        /// of a file name with it.
        /// </summary>
        public static string format = "yyyy_MM_dd__HH_mm_ss";
        /// <summary>
        /// Fifteen characters: eight date digits, an underscore and six time digits. isFileAudit
        /// parses two 15-character stamps with it.
        /// </summary>
        public static string formatAudit = "yyyyMMdd_HHmmss";
        public static string formatFile = "yyyy/MM/dd HH.mm.ss";

        #region Log

        public static int typeGraphics = 3;

        public static List<string> listFilesZero = new List<string>();
        public static List<string> listFilesToLoad = new List<string>();
        #endregion Log

        #region Audit
        public static SortedList<string, string> slistRangesAudit = new SortedList<string, string>();
        public static List<string> listRangesAudit = new List<string>();
        public static List<string> listFilesAudit = new List<string>();
        public static List<string> listFilesAuditSelected = new List<string>();
        public static int countFilesAudit = 0;
        #endregion Audit

        #region Multiple
        public static SortedList<string, List<string>> slistMultiple = new SortedList<string, List<string>>();
        #endregion

        /// <summary>
        /// Written by getInfoAdministrator.
        /// </summary>
        public static bool IAmAdministartor = false;
        public static List<string> listCommand = new List<string>();

        #region V8

        public static string NameReportManaged = "";
        public static string NameReportManagedReset = "Name :  [] - Idt : ";
        public static int TotalNumberOfPointsSeries = 0;
        public static List<string> listErrorOnLog = new List<string>();
        public const int MAX_NUMBER_POINTS_SERIES = 5000000; //5M

        public static List<string> listCsvToSave = new List<string>();
        public static List<string> listCsvXslToSave = new List<string>();

        public static string Version = "v 5.05 Build 001";
        #endregion V8

        #region V8ManageGraph
        public static bool ZoomXInExecution = false;
        public static bool ZoomYInExecution = false;

        #region VerticalUnit
        public static int temp_chart_Vertical_Unit = 0;
        #endregion VerticalUnit

        #region Zoom

        public static bool discardYZoom = false;
        public static double scaleView_prev_Size = 0;
        public static double scaleView_prev_ViewMinimum = 0;
        public static double scaleView_prev_ViewMaximum = 0;

        #endregion Zoom

        /// <summary>
        /// Non-generic SortedList: its keys must be comparable with each other, and an insert with
        /// a key that cannot be compared with the existing ones throws.
        /// </summary>
        public static SortedList listaGroupLegend = new SortedList();
        #endregion V8ManageGraph

        #region Log

        public static int passoGraph = 1;
        public static double largeStepGraphY = 0;

        public static bool logarithmicPossible = false;
        public static bool opzioneMedia = true;
        public static int indexRadioButtonSelected = 0;
        #endregion Log

        #region V8Read

        public static string[] fileRead;
        public static int VersionLogNumber1;
        public static int VersionLogNumber2 = 0;
        public static int VersionLogPcNumber1 = 2;
        public static int VersionLogPcNumber2 = 0;
        public static int VersionAllPcNumber1 = 1;
        public static int VersionAllPcNumber2 = 0;
        public static string fileReadSource;
        public static string fileReadMacAddress = "";
        public static string fileReadMacAddressOK = "";
        public static string fileReadCommaUsed = ",";

        public static bool isFileReadZEROFile = false;

        public static bool firstFileReaded = true;

        public static bool isSequenceZERO = false;
        public static bool isSequenceMULTIPLE = false;

        public static bool isDecimalSecondActive = false;

        public static List<string> listaTempHeader = new List<string>();
        public static List<string> listaTempRecipe = new List<string>();
        public static string listaTempRecipeTitle;
        public static List<string> listaTempLoggin = new List<string>();
        public static string listaTempLogginTitle;
        public static string listaTempLogginGroup;
        public static string listaTempLogginUnits;
        public static List<string> listaTempAlarms = new List<string>();
        public static List<string> listaTempAudits = new List<string>();

        /// <summary>
        /// A SortedList keeps its entries in ascending key order, so logging rows come back sorted
        /// by their numeric key whatever order they were added in. Add throws on a duplicate key,
        /// while the indexer replaces the existing row.
        /// </summary>
        public static SortedList<double, string> listaSortedTempLoggin = new SortedList<double, string>();

        public static List<string> listaTempEvents = new List<string>();
        public static string listaTempEventsTitle;

        /// <summary>
        /// The same ordering rule applies to integer keys: keys 10, 2 and 7 come back as 2, 7, 10.
        /// </summary>
        public static SortedList<int, string> listaSortedTempAlarms = new SortedList<int, string>();

        public static string listaTempAlarmsTitle;

        public static SortedList<int, string> listaSortedTempAudits = new SortedList<int, string>();
        public static string listaTempAuditsTitle;

        // Definitivo
        public static List<string> listaHeader = new List<string>();
        public static List<string> listaRecipe = new List<string>();
        public static string listaRecipeTitle;
        public static List<string> listaLoggin = new List<string>();
        public static string listaLogginTitle;
        public static string listaLogginGroup;
        public static string listaLogginUnits;

        public static SortedList<double, string> listaSortedLoggin = new SortedList<double, string>();
        public static List<string> listaEvents = new List<string>();
        public static string listaEventsTitle;

        public static SortedList<int, string> listaSortedAlarms = new SortedList<int, string>();
        public static List<string> listaAlarms = new List<string>();
        public static string listaAlarmsTitle;

        public static SortedList<int, string> listaSortedAudits = new SortedList<int, string>();
        public static List<string> listaAudits = new List<string>();
        public static string listaAuditsTitle;

        //Campionati
        public static List<string> listaLogginInUse = new List<string>();
        public static SortedList<double, string> listaSortedLogginInUse = new SortedList<double, string>();
        public static List<string> listaEventsInUse = new List<string>();
        /// <summary>
        /// Keyed by string, so the order is text order, not numeric order: "10" sorts before "9".
        /// </summary>
        public static SortedList<string, string> listaSortedEventsInUse = new SortedList<string, string>();
        public static List<string> listaRecipeInUse = new List<string>();
        public static List<string> listaAlarmsInUse = new List<string>();

        public static SortedList<int, string> listaSortedAlarmsInUse = new SortedList<int, string>();
        public static List<string> listaAuditsInUse = new List<string>();
        public static SortedList<int, string> listaSortedAuditsInUse = new SortedList<int, string>();

        public static string headerInfoTemp1 = "";
        public static string headerInfoTemp2 = "";
        public static string headerInfoTemp3 = "";

        public static List<string> listaEventiInseriti = new List<string>();
        public static List<string> listaEventiInseritiInUse = new List<string>();

        public static string prevDateEvent = "";
        public static string prevTimeEvent = "";

        #endregion V8Read

        #region JumpChart
        public static bool semaforo_mouseEvent = false;

        public static Point pChart = new Point();
        #endregion JumpChart

        #region Audit
        public static SortedList<string, string> listaFilesAudit = new SortedList<string, string>();
        public static string DateTime1AuditTrail = "";
        public static string DateTime2AuditTrail = "";
        public static string AuditOnlyName = "";
        public static string AuditPathName = "";
        #endregion Audit

        #region Alarms
        public static string DateFileAlarm = "";
        public static string TimeFileAlarm = "";
        #endregion Alarms

        #region Replica Info

        public static List<string> listProgramTag = new List<string>();
        public static List<string> listProgramState = new List<string>();

        #endregion Replica Info

        #region PRINT

        public static string argument_on_title = "";

        #region Variable Printing
        /// <summary>
        /// These are the same tokens that refreshHeaderFooter replaces. That method uses its own
        /// literals, so changing CT_PRINTING_* does not change which placeholders it expands.
        /// </summary>
        public static string CT_DEFAULT_PRINTING_NAME = "#NAME#";
        public static string CT_DEFAULT_PRINTING_NUMB = "#NUMB#";
        public static string CT_DEFAULT_PRINTING_DATE = "#DATE#";
        public static string CT_DEFAULT_PRINTING_BATC = "#BATC#";
        public static string CT_DEFAULT_PRINTING_TYPE = "#TYPE#";
        public static string CT_DEFAULT_PRINTING_PROG = "#PROG#";
        public static string CT_DEFAULT_PRINTING_IDTN = "#IDTN#";

        public static string CT_PRINTING_NAME = CT_DEFAULT_PRINTING_NAME;
        public static string CT_PRINTING_NUMB = CT_DEFAULT_PRINTING_NUMB;
        public static string CT_PRINTING_DATE = CT_DEFAULT_PRINTING_DATE;
        public static string CT_PRINTING_BATC = CT_DEFAULT_PRINTING_BATC;
        public static string CT_PRINTING_TYPE = CT_DEFAULT_PRINTING_TYPE;
        public static string CT_PRINTING_PROG = CT_DEFAULT_PRINTING_PROG;
        public static string CT_PRINTING_IDTN = CT_DEFAULT_PRINTING_IDTN;
        #endregion Variable Printing

        #endregion PRINT

        #region Info Add
        public static SortedList<int, MinMax> listMinMaxGroup = new SortedList<int, MinMax>();
        public static bool GroupVisualityFixed = false;

        // Average
        public static SortedList<int, int> listaGruppoNumerodecimali = new SortedList<int, int>();
        /// <summary>
        /// Maps a series index to its group number. listaSeriePerGruppi is the reverse map, from a
        /// group to its series indices, and modifyGroup updates both together with the group ranges
        /// and decimal counts.
        /// </summary>
        public static SortedList<int, int> listaIndiceGruppo = new SortedList<int, int>();
        /// <summary>
        /// modifyGroup sorts a list after adding to it, so the first element, which getColorGroup
        /// uses, is the lowest series index in the group.
        /// </summary>
        public static SortedList<int, List<int>> listaSeriePerGruppi = new SortedList<int, List<int>>();

        /// <summary>
        /// Maps a group number to its value range. modifyGroup, AggiornaListaDecimaliMinimiMassimi
        /// and modifyMinMax replace entries here.
        /// </summary>
        public static SortedList<int, MinMax> listaGruppoMinMax = new SortedList<int, MinMax>();

        #region Log Info

        public static Rectangle FormGeneralBounds = new Rectangle();

        #endregion

        #endregion Info Add

        #region Audit Trail Increment

        public static int selectedRange;
        public static int selectedTypeRange;
        public static int counterAudit = 0;

        public const int MAX_POINT_ON_GRAPH = 1000;
        public const int TYPE_GRAPH_ORG = 0;
        public const int TYPE_GRAPH_MOD = 1;
        public const int TYPE_GRAPH_ORG_PACK = 2;
        public const int TYPE_GRAPH_MOD_PACK = 3;

        /// <summary>
        /// ZOOM_EXIT, -100, lies outside the -1 to 1 range used by the other three values.
        /// </summary>
        public const int ZOOM_EXIT = -100;
        public const int ZOOM_FIX = 0;
        public const int ZOOM_IN = 1;
        public const int ZOOM_OUT = -1;

        /// <summary>
        /// Must be assigned before setVisibilityNameAxisY, setVisibilityAxisY, setAbilZoomX,
        /// setAbilZoomY or SetOptionsGraph run, because all of them use it without a null check.
        /// </summary>
        public static XYDiagram diagram;
        public static ChartHitInfo hi;

        public static XYDiagram diagram_LogginEvents;


        // Data And Time First
        public static DateTime dtFirst = new DateTime();
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which is what these fields hold until they are
        /// assigned.
        /// </summary>
        public static DateTime dtLast = new DateTime();

        // Data And Time Start And End
        public static DateTime dtStart = new DateTime();
        public static DateTime dtEnd = new DateTime();

        #endregion Audit Trail Increment

        #region Chart
        #region Dt Now Tips RANGE_ACTUAL
        public const int RANGE_ACTUAL = -1;
        public const int RANGE_PREVIUS = -2;
        #endregion Dt Now Tips
        #endregion Chart

        #region ManageInfo

        public static System.Resources.ResourceManager res_man;    // declared as a class member
        public static System.Globalization.CultureInfo cul;   // declared as a class member
        #endregion ManageInfo

        #region AliasHTML
        public const int OPEN_SINGLE = 0;
        public const int OPEN_MULTIPLE = 1;
        #endregion AliasHTML

        #region GraphsActionsGrid
        public static string infoFileOnLineSelected = "/data/archive/;";
        #endregion GraphsActionsGrid

        #region BackupTHBInvertedNumber
        /// <summary>
        /// Each value equals the number in its name; there are no constants for 7 and 8.
        /// </summary>
        public const int codeERR_00 = 0;
        public const int codeERR_01 = 1;
        public const int codeERR_02 = 2;
        public const int codeERR_03 = 3;
        public const int codeERR_04 = 4;
        public const int codeERR_05 = 5;
        public const int codeERR_06 = 6;
        public const int codeERR_09 = 9;

        #endregion BackupTHBInvertedNumber

        #region Chart Options
        /// <summary>
        /// setComponentsValue sets SelectedIndex from opt_chart_Where_Show_Argument, so item 0 must
        /// stand for OPT_ARG_ON_LEGEND and item 1 for OPT_ARG_ON_CURSOR. An index past the item
        /// count throws ArgumentOutOfRangeException.
        /// </summary>
        public static System.Windows.Forms.ComboBox cB_Where_Argument = new System.Windows.Forms.ComboBox();
        #endregion Chart Options

        #region Flags
        public static DevExpress.XtraBars.BarCheckItem tsb_Marker = new DevExpress.XtraBars.BarCheckItem();
        //this.tsb_LogDec
        public static DevExpress.XtraBars.BarButtonItem tsb_LogDec = new DevExpress.XtraBars.BarButtonItem();
        //this.tsb_Option
        public static DevExpress.XtraBars.BarButtonItem tsb_Option = new DevExpress.XtraBars.BarButtonItem();
        public static DevExpress.XtraBars.BarCheckItem tsb_Cursor = new DevExpress.XtraBars.BarCheckItem();
        /// <summary>
        /// manageCollaption swaps this button's image.
        /// </summary>
        public static System.Windows.Forms.ToolStripButton tSB_MinMaxConsole = new System.Windows.Forms.ToolStripButton();
        #endregion Flags

        #region Panel Graph Information
        /// <summary>
        /// setVisibilityArgumentTitle shows or hides lbl_Argument, and SetOptionsGraph paints its
        /// background in the frame colour.
        /// </summary>
        public static System.Windows.Forms.Label lbl_Header = new System.Windows.Forms.Label();
        public static System.Windows.Forms.Label lbl_Argument = new System.Windows.Forms.Label();
        public static System.Windows.Forms.CheckBox chkB_Argument = new System.Windows.Forms.CheckBox();
        public static System.Windows.Forms.CheckBox chkB_AxisY_Name = new System.Windows.Forms.CheckBox();
        public static System.Windows.Forms.CheckBox chkB_AxisY = new System.Windows.Forms.CheckBox();
        public static System.Windows.Forms.CheckBox chkB_ZoomX = new System.Windows.Forms.CheckBox();
        public static System.Windows.Forms.CheckBox chkB_ZoomY = new System.Windows.Forms.CheckBox();

        public static System.Windows.Forms.Label lbl_PatternGroup_D = new System.Windows.Forms.Label();
        public static System.Windows.Forms.Label lbl_PatternAxisX_D = new System.Windows.Forms.Label();

        /// <summary>
        /// Its SelectedIndex is set from opt_chart_Scale_Mode, so the item order must follow
        /// OPT_SCALE_MODE_AUTO through OPT_SCALE_MODE_MSEC, 0 to 5.
        /// </summary>
        public static DevExpress.XtraEditors.RadioGroup rG_TypeScale = new DevExpress.XtraEditors.RadioGroup();
        #endregion Panel Graph Information

        public static DevExpress.XtraBars.Navigation.TabPane tabPane_Options = new DevExpress.XtraBars.Navigation.TabPane();

        public static BindingSource bindingSourceAdt = new BindingSource();
        public static System.Data.DataSet dataSet = new System.Data.DataSet();
        public static System.Data.DataSet dataSetAudit = new System.Data.DataSet();
        public static System.Data.DataSet datasetLog = new System.Data.DataSet();
        public static System.Data.DataTable recipeDataTable = new System.Data.DataTable();
        public static System.Data.DataTable eventsDataTable = new System.Data.DataTable();

        #region TargetsManagement
        public static int indexDeviceOnListManaged = -1;
        #endregion TargetsManagement

        #region Timer
        public static bool SDMounted = false;

        #region PathCombo
        public static bool RefreshZeroDir = false;
        #endregion PathCombo

        #endregion Timer

        #region Audit SearchFilter

        public static bool cB_ZeroSelectionDisk_CheckState = false;

        #endregion Audit SearchFilter

        #region ALIGN_OPTIONS
        public const int OPT_WINDOWS_STD = 0;
        public const int OPT_WINDOWS_PATTERN_AXISX = 1;
        public const int OPT_WINDOWS_PATTERN_GROUP = 2;
        #endregion ALIGN_OPTIONS

        #region SCALE_MODE
        /// <summary>
        /// Values 0 to 5 are also item positions in rG_TypeScale.
        /// </summary>
        public const int OPT_SCALE_MODE_AUTO = 0;
        public const int OPT_SCALE_MODE_DAY_ = 1;
        public const int OPT_SCALE_MODE_HOUR = 2;
        public const int OPT_SCALE_MODE_MIN_ = 3;
        public const int OPT_SCALE_MODE_SEC_ = 4;
        public const int OPT_SCALE_MODE_MSEC = 5;
        #endregion SCALE_MODE

        #region WHERE_TIME
        /// <summary>
        /// Values 0 and 1 are also item positions in cB_Where_Argument. setVisibilityArgumentTitle
        /// shows the argument label only for OPT_ARG_ON_LEGEND.
        /// </summary>
        public const int OPT_ARG_ON_LEGEND = 0;
        public const int OPT_ARG_ON_CURSOR = 1;
        #endregion WHERE_TIME

        #region V8_TEST
        public const int MPS_SEL_MAX_POINTS = 0; // Load only Max.Points - ">>"
        public const int MPS_SEL_ONLY_ONE = 1; // Load only One - ">"
        public const int MPS_SEL_ALL_FILTERED = 2; // Load All - "|>"

        #endregion V8_TEST

        #region RST
        public const string MAC_KARO = "00-0C-C6";
        public const string MAC_ALRANIA = "00-02-0A";
        #endregion RST

        #region METHODS

        #region WorkingDirectory
        /// <summary>
        /// If the working folder is missing, it is created and the method returns at once, so
        /// eraseAll has nothing to do in that case. With eraseAll set on an existing folder, the
        /// folder is deleted recursively and recreated empty; everything below it goes, including
        /// the default language and archive folders. A locked file makes Directory.Delete throw,
        /// and the exception reaches the caller.
        /// </summary>
        public static void InitializeWorkingDirectory(bool eraseAll = false)
        {
            if (!Directory.Exists(workingDirectoryPath))
            {
                Directory.CreateDirectory(workingDirectoryPath);
                return;
            }
            if (eraseAll == true)
            {
                Directory.Delete(workingDirectoryPath, true);
                Directory.CreateDirectory(workingDirectoryPath);
            }
        }
        #endregion WorkingDirectory

        #region Language
        /// <summary>
        /// Tries the active language first, then the default texts, then builds a marker from the
        /// key: a key missing from both lists comes back as "&lt;key&gt; not found".
        /// ElaboraLineaGetString relies on that result starting with the key.
        /// </summary>
        public static string getString(string key)
        {
            string text = "Not Found";
            if (!LanguageActive.TryGetValue(key, out text) && !LanguageDefault.TryGetValue(key, out text))
                text = key + " not found";
            return text;
        }

        /// <summary>
        /// Loads the language texts, one key=value a line ("#" starts a comment; the value is taken
        /// verbatim after the first "="). messages_en_US fills LanguageDefault; Languages gets one
        /// "&lt;DisplayName&gt; [&lt;code&gt;]" entry per language; the language whose code
        /// opt_gen_Language holds fills LanguageActive (English when none does). Custom texts are
        /// CustomLangPath\messages_&lt;xx&gt;_&lt;YY&gt;.txt in UTF-8; one with a built-in code replaces
        /// it, one named after no known culture is skipped. opt_gen_Language becomes the matching
        /// entry, so the bare "en-US" default no longer differs from what the options combo stores.
        /// Runs after the configuration is read (XmlToOpt).
        /// </summary>
        public static void LoadLanguages()
        {
            // The three built-in texts are keyed by culture code, the same key form that custom
            // file names are turned into below.
            SortedList<string, string> texts = new SortedList<string, string>();
            texts["en-US"] = Resources.messages_en_US;
            texts["it-IT"] = Resources.messages_it_IT;
            texts["fr-FR"] = Resources.messages_fr_FR;
            // Substring(9) drops "messages_", which is nine characters, and underscores become
            // dashes, so messages_de_DE.txt yields the code "de-DE".
            if (Directory.Exists(CustomLangPath))
                foreach (string file in Directory.GetFiles(CustomLangPath, "messages_*.txt"))
                    texts[Path.GetFileNameWithoutExtension(file).Substring(9).Replace('_', '-')] = File.ReadAllText(file, Encoding.UTF8);

            string active = "en-US";
            Languages.Clear();
            // The keys come in sorted order, so Languages lists the languages by code, and when
            // opt_gen_Language contains more than one code the last match in that order wins. Both
            // "<name> [it-IT]" and a bare "it-IT" select it-IT. opt_gen_Language must not be null
            // here.
            foreach (string code in texts.Keys)
            {
                try
                {
                    Languages.Add(new CultureInfo(code).DisplayName + " [" + code + "]");
                }
                catch (CultureNotFoundException)
                {
                    // An unknown culture is neither listed nor checked against opt_gen_Language,
                    // so it can never become the active language.
                    continue;
                }
                if (opt_gen_Language.Contains(code))
                    active = code;
            }
            // active is either en-US, which is always listed, or a code that was listed above, so
            // Find returns a non-null entry.
            opt_gen_Language = Languages.Find(l => l.EndsWith("[" + active + "]"));

            // The fallback texts come from the built-in English resource even when a custom en-US
            // file replaced that entry in texts; only LanguageActive uses the custom text.
            LanguageDefault = parse(Resources.messages_en_US);
            LanguageActive = parse(texts[active]);

            // Lines are split on CR and LF, and empty ones are dropped. A line whose first = is
            // missing or at position 0 is ignored, the key is trimmed, and a repeated key keeps
            // its last value. "title = Report" gives the key "title" and the value " Report", with
            // the leading space kept.
            SortedList<string, string> parse(string text)
            {
                SortedList<string, string> list = new SortedList<string, string>();
                foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int equal = line.IndexOf('=');
                    if (!line.StartsWith("#") && equal > 0)
                        list[line.Substring(0, equal).Trim()] = line.Substring(equal + 1);
                }
                return list;
            }
        }

        /// <summary>
        /// Lists every literal string and getString key in the .cs sources under a folder and
        /// writes them to the StringDebug files. The folder is two cuts up from
        /// workingDirectoryPath: the trailing backslash is found first, so the cuts remove only
        /// that backslash and "\ReportUtility", and the scan starts at the local application data
        /// folder itself.
        /// </summary>
        public static void debugGetString()
        {
            string fileName = "";
            int index = -1;
            string path = workingDirectoryPath;
            index = path.LastIndexOf("\\");
            string parentPath = path.Substring(0, index);
            index = parentPath.LastIndexOf("\\");
            ParsePath(parentPath.Substring(0, index));
            // AllFiles is not cleared in this method, so a second call adds the same paths again
            // and every file is analysed twice. Directory paths are in the list too but fail the
            // .cs test, and Designer.cs files are left out.
            foreach (string file in AllFiles)
            {
                fileName = new FileInfo(Path.GetFileName(file)).Name;
                if (fileName.EndsWith(".cs") && !fileName.EndsWith("Designer.cs"))
                    AnalizzaFile(file, fileName);
            }
        }

        /// <summary>
        /// Adds the folder's subfolders and files to AllFiles, then recurses into each subfolder
        /// except bin, ico, obj, Properties and Resources. Those names are matched
        /// case-sensitively, and the excluded folders still appear in AllFiles themselves; only
        /// their contents are skipped.
        /// </summary>
        public static void ParsePath(string path)
        {
            string dirName = "";
            string[] directories = Directory.GetDirectories(path);
            AllFiles.AddRange(directories);
            AllFiles.AddRange(Directory.GetFiles(path));
            foreach (string directory in directories)
            {
                dirName = new DirectoryInfo(directory).Name;
                if (dirName != "bin" && dirName != "ico" && dirName != "obj" && dirName != "Properties" && dirName != "Resources")
                    ParsePath(directory);
            }
        }

        /// <summary>
        /// Writes a three-line banner naming the file to each of the three output files, then feeds
        /// every line to both analysers. ISO-8859-1 maps each byte to one character, so reading
        /// never fails on bytes that are not valid UTF-8.
        /// </summary>
        public static void AnalizzaFile(string s, string f)
        {
            WriteString("============================================", "StringDebug.txt");
            WriteString("==File: " + f + "==", "StringDebug.txt");
            WriteString("============================================", "StringDebug.txt");
            WriteString("============================================", "StringDebugSource.txt");
            WriteString("==File: " + f + "==", "StringDebugSource.txt");
            WriteString("============================================", "StringDebugSource.txt");
            WriteString("============================================", "StringDebugOnlyString.txt");
            WriteString("==File: " + f + "==", "StringDebugOnlyString.txt");
            WriteString("============================================", "StringDebugOnlyString.txt");
            foreach (string line in File.ReadAllLines(s, Encoding.GetEncoding("iso-8859-1")))
            {
                ElaboraLineaGetString(line, f);
                ElaboraLineaStringheSorgente(line, f);
            }
        }

        /// <summary>
        /// Searches from the end of the line with LastIndexOf and cuts the line before each hit, so
        /// keys are reported right to left: in Static.getString("a") + Static.getString("b"), b is
        /// written before a. The key is the text up to the next quote followed by a parenthesis,
        /// and a hit without one is skipped. A key whose lookup falls back to "&lt;key&gt; not
        /// found" is also written, under its own banner, to StringDebugNotFound.txt.
        /// </summary>
        public static void ElaboraLineaGetString(string linea, string nomeFile)
        {
            int indexStart = -1;
            int indexEnd = -1;
            string translated = "";
            string key = "";
            string rest = "";
            string prefix = "Static.getString(\"";
            string suffix = "\")";
            string work = linea;

            indexStart = work.LastIndexOf(prefix);
            while (indexStart != -1)
            {
                rest = work.Substring(indexStart);
                rest = rest.Replace(prefix, "");
                work = work.Substring(0, indexStart);
                indexEnd = rest.IndexOf(suffix);
                if (indexEnd >= 0)
                {
                    key = rest.Substring(0, indexEnd);
                    translated = getString(key);
                    if (translated.StartsWith(key))
                    {
                        translated = "--- NOT FOUND ---";
                        WriteString("============================================", "StringDebugNotFound.txt");
                        WriteString("==File: " + nomeFile + "==", "StringDebugNotFound.txt");
                        WriteString("============================================", "StringDebugNotFound.txt");
                        WriteString("<" + key + "> : <" + translated + ">", "StringDebugNotFound.txt");
                    }
                    WriteString("<" + key + "> : <" + translated + ">", "StringDebug.txt");
                }
                indexStart = work.LastIndexOf(prefix);
            }
        }

        /// <summary>
        /// Logs every string literal in a line except getString keys. Text from the first // on is
        /// dropped as a comment, then each opening quote is paired with the next quote. When the
        /// text up to the opening quote ends with Static.getString(", the literal is a key and is
        /// skipped. Otherwise it is written to both output files with a six-digit number, and the
        /// first literal found on a line is preceded by the whole line.
        /// </summary>
        public static void ElaboraLineaStringheSorgente(string linea, string nomeFile)
        {
            linea = linea.Trim();
            int indexQuote = -1;
            int indexEnd = -1;
            bool firstString = true;
            string text = "";
            string work = linea;
            string head = "";
            string prefix = "Static.getString(\"";

            indexQuote = work.IndexOf("//");
            if (indexQuote != -1)
            {
                work = work.Substring(0, indexQuote);
                work = work.Trim();
            }

            indexQuote = work.IndexOf("\"");
            while (indexQuote != -1)
            {
                head = work.Substring(0, indexQuote + 1);
                work = work.Substring(indexQuote + 1);
                if (head.EndsWith(prefix))
                {
                    indexEnd = work.IndexOf("\"");
                    if (indexEnd != -1)
                        work = work.Substring(indexEnd + 1);
                }
                else
                {
                    indexEnd = work.IndexOf("\"");
                    if (indexEnd != -1)
                    {
                        text = work.Substring(0, indexEnd);
                        if (firstString == true)
                        {
                            firstString = false;
                            WriteString("== Row == " + linea, "StringDebugSource.txt");
                        }
                        // Post-increment, so the first literal ever logged gets 0, shown as
                        // "000000", and the 43rd gets "000042".
                        int number = counterString++;
                        string numberText = number.ToString("D6");
                        WriteString(numberText + "  - \"" + text + "\"", "StringDebugSource.txt");
                        WriteString(numberText + "  - \"" + text + "\"", "StringDebugOnlyString.txt");
                        work = work.Substring(indexEnd + 1);
                    }
                }
                indexQuote = work.IndexOf("\"");
                text = "";
            }
        }
        #endregion Language

        #region SplashScreen
        /// <summary>
        /// Closes the splash form opened by StartSplash. The form runs its loop on splashThread, so
        /// from any other thread InvokeRequired is true and KillMe runs on the form's thread
        /// through Invoke, which waits for it; on the form's own thread Close is called directly.
        /// Clearing splash afterwards makes StartSplash build a new form.
        /// </summary>
        public static void CloseSplash()
        {
            WriteString(">> CloseSplash");
            if (splash != null)
            {
                WriteString(">> CloseSplash -> splash != null");
                if (splash.InvokeRequired)
                {
                    WriteString(">> CloseSplash -> KillMe");
                    splash.Invoke(new EventHandler(splash.KillMe));
                }
                else
                {
                    WriteString(">> CloseSplash -> Close");
                    splash.Close();
                }
                splash = null;
            }
        }

        /// <summary>
        /// Every exception from closing the wait form is swallowed, so calling this with no wait
        /// form shown has no visible effect.
        /// </summary>
        public static void CloseSplashModern()
        {
            try { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(); } catch { }
        }

        /// <summary>
        /// Entry point of splashThread: Application.Run blocks that thread in a message loop until
        /// the splash form closes. The splash field is read when the thread starts, and if it is
        /// null by then the thread ends at once.
        /// </summary>
        public static void InitializeSplash()
        {
            if (splash != null)
                Application.Run(splash);
        }

        /// <summary>
        /// Shows the splash on its own thread with its own message loop. A form already open is
        /// closed first, and a new one takes its place.
        /// </summary>
        public static void StartSplash(string text, Rectangle bounds)
        {
            WriteString(">> StartSplash");
            // An existing form is closed through CloseSplash before a fresh one is made, so at
            // most one splash form is referenced at a time.
            if (splash == null)
            {
                WriteString(">> StartSplash - new SplashForm");
                splash = new SplashForm();
            }
            else
            {
                WriteString(">> StartSplash - richiamo a CloseSplash");
                CloseSplash();
                splash = new SplashForm();
            }

            if (splashThread != null)
                WriteString(">> StartSplash - ThreadState 1 : " + splashThread.ThreadState.ToString());
            else
                WriteString(">> StartSplash - ThreadState 1 : null");

            // A new thread object is made when there is none or when the old one is Stopped or
            // Running; in any other state, such as Unstarted, the existing thread object is the
            // one started.
            if ((splashThread == null) || ((splashThread.ThreadState == ThreadState.Stopped) || (splashThread.ThreadState == ThreadState.Running)))
                splashThread = new Thread(new ThreadStart(InitializeSplash));

            // The text is set before the thread starts, so the form opens already showing it.
            splash.setOperationText(text);
            WriteString(">> StartSplash - ThreadState 2 : " + splashThread.ThreadState.ToString());
            splashThread.Start();
        }

        /// <summary>
        /// Shows the DevExpress wait form FormWait, owned by parent when one is given, then sets
        /// its caption to text and clears its description. Any exception is swallowed, so a failed
        /// show leaves no wait form and reports nothing.
        /// </summary>
        public static void StartSplashModern(string text, System.Windows.Forms.Form parent = null)
        {
            try
            {
                if (parent != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(parent, typeof(FormWait), false, false);

                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(FormWait), false, false);

                }
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(text);
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("");
            }
            catch { }
        }

        /// <summary>
        /// Updates the caption of the wait form opened by StartSplashModern and clears its
        /// description. Unlike the start and close helpers it catches nothing, so call it only
        /// while that wait form is showing.
        /// </summary>
        public static void setOperationTextModern(string text)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption(text);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("");
        }
        #endregion SplashScreen

        #region DefaultBoolean
        /// <summary>
        /// Maps true to DefaultBoolean.True and false to DefaultBoolean.False;
        /// DefaultBoolean.Default is never returned.
        /// </summary>
        public static DevExpress.Utils.DefaultBoolean getDefaultBoolean(bool b)
        {
            DevExpress.Utils.DefaultBoolean value = DevExpress.Utils.DefaultBoolean.Default;
            if (b == true)
                value = DevExpress.Utils.DefaultBoolean.True;
            else
                value = DevExpress.Utils.DefaultBoolean.False;
            return value;
        }
        #endregion DefaultBoolean
        
        #region Local
        /// <summary>
        /// Lists "sdcard1/" on the instrument over FTP with the given credentials and returns true
        /// when the listing contains "archive". The result is only returned; SDMounted is not
        /// written here.
        /// </summary>
        public static bool isSDMounted(string ip, string user, string password)
        {
            bool rt = false;

            Ftp requestDir = new Ftp("ftp://" + ip, user, password);
            var stt = requestDir.directoryListSimple("sdcard1/");
            if (stt.Contains("archive") == true)
            {
                rt = true;
            }

            return rt;
        }
        #endregion Local

        #region Administartor
        /// <summary>
        /// Asks Windows whether the current user's token is in the built-in Administrators role and
        /// stores the answer in IAmAdministartor. Under User Account Control, a non-elevated
        /// process of an administrator gets false.
        /// </summary>
        public static void getInfoAdministrator()
        {
            System.Security.Principal.WindowsIdentity identity = 
                System.Security.Principal.WindowsIdentity.GetCurrent();

            System.Security.Principal.WindowsPrincipal principal = 
                new System.Security.Principal.WindowsPrincipal(identity);

            IAmAdministartor = principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
        #endregion Administartor

        #region Check Fields
        public static void WriteString(string toWrite)
        {
            // The default target file for trace lines; CloseSplash and StartSplash write through
            // this overload.
            WriteString(toWrite, "Log.txt");
        }
        /// <summary>
        /// Appends one line to temporaryFolderName/toFile, opening and closing the file on each
        /// call. The folder must exist; with the initial empty temporaryFolderName the path is
        /// "/Log.txt", which names the root of the current drive.
        /// </summary>
        public static void WriteString(string toWrite, string toFile)
        {
            string path = temporaryFolderName + "/" + toFile;

            if (!File.Exists(path))
            {
                // Create a file to write to.
                using (var sw = File.CreateText(path))
                {

                }
            }
            // Append the text to the file.
            using (var sr = File.AppendText(path))
            {

                sr.WriteLine(toWrite);
            }
        }
        #endregion Check Fields

        #region TableDefaultSettings
        /// <summary>
        /// Pins the first columns columns to the left, or unpins them, but only when the view has
        /// more columns than that. With 10 columns and columns = 3, columns 0 to 2 change; with
        /// exactly 3 columns nothing changes.
        /// </summary>
        public static void lockTableColumns(DevExpress.XtraGrid.Views.Grid.GridView table, int columns, bool lockColumn)
        {
            if (table.Columns.Count > columns)
            {
                for (int counter = 0; counter < columns; counter++)
                {
                    if (lockColumn == true)
                    {
                        table.Columns[counter].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                    }
                    else
                    {
                        table.Columns[counter].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;
                    }
                }
            }
        }


        #endregion TableDefaultSettings

        #region ManagerCommunication

        /// <summary>
        /// Returns the first slot whose Ip equals ip in the set chosen by type. It returns -1 when
        /// nothing matches or when type is neither SEARCH_OPT nor SEARCH_MOD. The search covers all
        /// DIM_DEVICE_ARRAY slots, so after reloadDefaultValues the default Ip is found at slot 0
        /// even though no device is configured.
        /// </summary>
        public static int getIPindex(string ip, int type)
        {
            int index = -1;
            switch (type)
            {
                case SEARCH_OPT:
                    index = Array.IndexOf(opt_device_Ip, ip);
                    break;

                case SEARCH_MOD:
                    index = Array.IndexOf(mod_device_Ip, ip);
                    break;
            }
            return index;
        }
        /// <summary>
        /// Same search over the Mac arrays; the string comparison is exact and case-sensitive.
        /// </summary>
        public static int getMACindex(string mac, int type)
        {
            int index = -1;
            switch (type)
            {
                case SEARCH_OPT:
                    index = Array.IndexOf(opt_device_Mac, mac);
                    break;
                case SEARCH_MOD:
                    index = Array.IndexOf(mod_device_Mac, mac);
                    break;
            }
            return index;
        }
        /// <summary>
        /// Reads the alias at index from the chosen set, and an unknown type gives "". index must
        /// lie in 0 to 254, so a -1 from getIPindex or getMACindex throws IndexOutOfRangeException.
        /// </summary>
        public static string getAlias(int index, int type)
        {
            string Alias = "";
            switch (type)
            {
                case SEARCH_OPT:
                    Alias = opt_device_Alias[index];
                    break;
                case SEARCH_MOD:
                    Alias = mod_device_Alias[index];
                    break;
            }
            return Alias;
        }
        /// <summary>
        /// Compares every mod_ field with its opt_ twin and returns true if any differ; strings are
        /// compared by value. It does not stop at the first difference, and a language difference
        /// also sets LaguageChanged. Chart options that exist only in opt_ are not compared.
        /// </summary>
        public static bool isConfigurationModified()
        {
            bool rt = false;

            if (mod_gen_Language != opt_gen_Language)
            {
                rt = true;
                LaguageChanged = true;
            }

            if (mod_gen_ConfirmXmlAutoSave != opt_gen_ConfirmXmlAutoSave)
                rt = true;
            if (mod_gen_ConfirmScanNet != opt_gen_ConfirmScanNet)
                rt = true;
            if (mod_gen_Color_ScanNet != opt_gen_Color_ScanNet)
                rt = true;

            if (mod_gen_ModbusTimeout != opt_gen_ModbusTimeout)
                rt = true;
            if (mod_gen_NetTimeout != opt_gen_NetTimeout)
                rt = true;
            if (mod_gen_NetRetry != opt_gen_NetRetry)
                rt = true;

            if (mod_gen_DateFormat != opt_gen_DateFormat)
                rt = true;
            if (mod_gen_DevicesNumber != opt_gen_DevicesNumber)
                rt = true;

            if (mod_bck_AutoStart != opt_bck_AutoStart)
                rt = true;
            if (mod_bck_DatalogPath != opt_bck_DatalogPath)
                rt = true;
            if (mod_bck_DatalogTypeFiles != opt_bck_DatalogTypeFiles)
                rt = true;

            if (mod_bck_SaveZipFiles != opt_bck_SaveZipFiles)
                rt = true;
            if (mod_bck_DisableAutomaticRefresh != opt_bck_DisableAutomaticRefresh)
                rt = true;

            if (mod_ntp_Abilitation != opt_ntp_Abilitation)
                rt = true;

            if (mod_print_Header != opt_print_Header)
                rt = true;
            if (mod_print_Footer != opt_print_Footer)
                rt = true;
            if (mod_print_OneShot != opt_print_OneShot)
                rt = true;
            if (mod_print_Loggin != opt_print_Loggin)
                rt = true;
            if (mod_print_Events != opt_print_Events)
                rt = true;
            if (mod_print_Recipe != opt_print_Recipe)
                rt = true;
            if (mod_print_Title_R != opt_print_Title_R)
                rt = true;
            if (mod_print_TitleOn_R != opt_print_TitleOn_R)
                rt = true;
            if (mod_print_Header_H != opt_print_Header_H)
                rt = true;
            if (mod_print_Footer_H != opt_print_Footer_H)
                rt = true;
            if (mod_print_Title_H != opt_print_Title_H)
                rt = true;
            if (mod_print_TitleOn_H != opt_print_TitleOn_H)
                rt = true;
            if (mod_print_Header_A != opt_print_Header_A)
                rt = true;
            if (mod_print_Footer_A != opt_print_Footer_A)
                rt = true;
            if (mod_print_Title_A != opt_print_Title_A)
                rt = true;
            if (mod_print_TitleOn_A != opt_print_TitleOn_A)
                rt = true;

            if (mod_csv_DateFormat != opt_csv_DateFormat)
                rt = true;
            if (mod_csv_TimeFormat != opt_csv_TimeFormat)
                rt = true;
            if (mod_csv_Comma != opt_csv_Comma)
                rt = true;
            if (mod_csv_Separator != opt_csv_Separator)
                rt = true;

            if (mod_chart_Abilitation_ButtonDecLog != opt_chart_Abilitation_ButtonDecLog)
                rt = true;
            if (mod_chart_DateTime_Separated != opt_chart_DateTime_Separated)
                rt = true;

            if (mod_chart_Color_Grid != opt_chart_Color_Grid)
                rt = true;
            if (mod_chart_Color_Cursor != opt_chart_Color_Cursor)
                rt = true;
            if (mod_chart_ColorText_Cursor != opt_chart_ColorText_Cursor)
                rt = true;
            if (mod_chart_ColorBackText_Cursor != opt_chart_ColorBackText_Cursor)
                rt = true;
            if (mod_chart_Color_Frame != opt_chart_Color_Frame)
                rt = true;
            if (mod_chart_Color_Area != opt_chart_Color_Area)
                rt = true;
            // Both colour arrays have 18 entries: the mod_ one by declaration, and the opt_ one
            // either as declared or as a clone of the 18 defaults.
            for (int ctrSeries = 0; ctrSeries < mod_chart_Color_Series.Length; ctrSeries++)
            {
                if (mod_chart_Color_Series[ctrSeries] != opt_chart_Color_Series[ctrSeries])
                    rt = true;
            }
            if (mod_chart_Show_Argument_Label != opt_chart_Show_Argument_Label)
                rt = true;
            if (mod_chart_AxisX_Allow_Stagger != opt_chart_AxisX_Allow_Stagger)
                rt = true;
            if (mod_chart_AxisX_Allow_Rotate != opt_chart_AxisX_Allow_Rotate)
                rt = true;
            if (mod_chart_AxisX_Allow_Hide != opt_chart_AxisX_Allow_Hide)
                rt = true;
            if (mod_chart_Pattern_Group != opt_chart_Pattern_Group)
                rt = true;
            if (mod_chart_Pattern_AxisX != opt_chart_Pattern_AxisX)
                rt = true;

            // Device slots are compared only when the counts agree, because different counts
            // already mean the configuration was modified. With both counts at 2, only slots 0 and
            // 1 are checked, and slots 2 to 254 may differ freely.
            if (mod_gen_DevicesNumber != opt_gen_DevicesNumber)
                rt = true;
            else
            {
                for (int ctrIp = 0; ctrIp < mod_gen_DevicesNumber; ctrIp++)
                {
                    if (mod_device_Alias[ctrIp] != opt_device_Alias[ctrIp])
                        rt = true;
                    if (mod_device_Ip[ctrIp] != opt_device_Ip[ctrIp])
                        rt = true;
                    if (mod_device_Mac[ctrIp] != opt_device_Mac[ctrIp])
                        rt = true;
                    if (mod_device_Nick[ctrIp] != opt_device_Nick[ctrIp])
                        rt = true;
                    if (mod_device_Type[ctrIp] != opt_device_Type[ctrIp])
                        rt = true;
                    if (mod_device_User[ctrIp] != opt_device_User[ctrIp])
                        rt = true;
                    if (mod_device_Pasw[ctrIp] != opt_device_Pasw[ctrIp])
                        rt = true;

                    if (mod_device_bck_Abilitation[ctrIp] != opt_device_bck_Abilitation[ctrIp])
                        rt = true;
                    if (mod_device_bck_Abilitation_Timing[ctrIp] != opt_device_bck_Abilitation_Timing[ctrIp])
                        rt = true;
                    if (mod_device_bck_Abilitation_Cycling[ctrIp] != opt_device_bck_Abilitation_Cycling[ctrIp])
                        rt = true;

                    if (mod_device_bck_Cycling_Selection[ctrIp] != opt_device_bck_Cycling_Selection[ctrIp])
                        rt = true;

                    if (mod_device_bck_Timing_Check_1[ctrIp] != opt_device_bck_Timing_Check_1[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Check_2[ctrIp] != opt_device_bck_Timing_Check_2[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Check_3[ctrIp] != opt_device_bck_Timing_Check_3[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Check_4[ctrIp] != opt_device_bck_Timing_Check_4[ctrIp])
                        rt = true;

                    if (mod_device_bck_Timing_Selection_1[ctrIp] != opt_device_bck_Timing_Selection_1[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Selection_2[ctrIp] != opt_device_bck_Timing_Selection_2[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Selection_3[ctrIp] != opt_device_bck_Timing_Selection_3[ctrIp])
                        rt = true;
                    if (mod_device_bck_Timing_Selection_4[ctrIp] != opt_device_bck_Timing_Selection_4[ctrIp])
                        rt = true;
                    if (mod_device_bck_Abilitation_Type1[ctrIp] != opt_device_bck_Abilitation_Type1[ctrIp])
                        rt = true;
                    if (mod_device_bck_Abilitation_Type2[ctrIp] != opt_device_bck_Abilitation_Type2[ctrIp])
                        rt = true;
                    if (mod_device_bck_Abilitation_Type3[ctrIp] != opt_device_bck_Abilitation_Type3[ctrIp])
                        rt = true;

                    if (mod_device_bck_Move_Type1[ctrIp] != opt_device_bck_Move_Type1[ctrIp])
                        rt = true;
                    if (mod_device_bck_Move_Type2[ctrIp] != opt_device_bck_Move_Type2[ctrIp])
                        rt = true;
                    if (mod_device_bck_Move_Type3[ctrIp] != opt_device_bck_Move_Type3[ctrIp])
                        rt = true;
                }
            }
            return rt;
        }
        /// <summary>
        /// Same device comparison as at the end of isConfigurationModified, but between the xml_
        /// values and opt_: the result is true when the count differs or when any field of the
        /// first opt_gen_DevicesNumber slots differs.
        /// </summary>
        public static bool isXmlOptDevicesConfigurationModified()
        {
            bool rt = false;
            if (xml_gen_DevicesNumber != opt_gen_DevicesNumber)
                rt = true;
            else
            {
                for (int ctrIp = 0; ctrIp < opt_gen_DevicesNumber; ctrIp++)
                {
                    if (xml_device_Alias[ctrIp] != opt_device_Alias[ctrIp])
                        rt = true;
                    if (xml_device_Ip[ctrIp] != opt_device_Ip[ctrIp])
                        rt = true;
                    if (xml_device_Mac[ctrIp] != opt_device_Mac[ctrIp])
                        rt = true;
                    if (xml_device_Nick[ctrIp] != opt_device_Nick[ctrIp])
                        rt = true;
                    if (xml_device_Type[ctrIp] != opt_device_Type[ctrIp])
                        rt = true;
                    if (xml_device_User[ctrIp] != opt_device_User[ctrIp])
                        rt = true;
                    if (xml_device_Pasw[ctrIp] != opt_device_Pasw[ctrIp])
                        rt = true;

                    if (xml_device_bck_Abilitation[ctrIp] != opt_device_bck_Abilitation[ctrIp])
                        rt = true;
                    if (xml_device_bck_Abilitation_Timing[ctrIp] != opt_device_bck_Abilitation_Timing[ctrIp])
                        rt = true;
                    if (xml_device_bck_Abilitation_Cycling[ctrIp] != opt_device_bck_Abilitation_Cycling[ctrIp])
                        rt = true;

                    if (xml_device_bck_Cycling_Selection[ctrIp] != opt_device_bck_Cycling_Selection[ctrIp])
                        rt = true;

                    if (xml_device_bck_Timing_Check_1[ctrIp] != opt_device_bck_Timing_Check_1[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Check_2[ctrIp] != opt_device_bck_Timing_Check_2[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Check_3[ctrIp] != opt_device_bck_Timing_Check_3[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Check_4[ctrIp] != opt_device_bck_Timing_Check_4[ctrIp])
                        rt = true;

                    if (xml_device_bck_Timing_Selection_1[ctrIp] != opt_device_bck_Timing_Selection_1[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Selection_2[ctrIp] != opt_device_bck_Timing_Selection_2[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Selection_3[ctrIp] != opt_device_bck_Timing_Selection_3[ctrIp])
                        rt = true;
                    if (xml_device_bck_Timing_Selection_4[ctrIp] != opt_device_bck_Timing_Selection_4[ctrIp])
                        rt = true;
                    if (xml_device_bck_Abilitation_Type1[ctrIp] != opt_device_bck_Abilitation_Type1[ctrIp])
                        rt = true;
                    if (xml_device_bck_Abilitation_Type2[ctrIp] != opt_device_bck_Abilitation_Type2[ctrIp])
                        rt = true;
                    if (xml_device_bck_Abilitation_Type3[ctrIp] != opt_device_bck_Abilitation_Type3[ctrIp])
                        rt = true;

                    if (xml_device_bck_Move_Type1[ctrIp] != opt_device_bck_Move_Type1[ctrIp])
                        rt = true;
                    if (xml_device_bck_Move_Type2[ctrIp] != opt_device_bck_Move_Type2[ctrIp])
                        rt = true;
                    if (xml_device_bck_Move_Type3[ctrIp] != opt_device_bck_Move_Type3[ctrIp])
                        rt = true;
                }
            }
            return rt;
        }

        /// <summary>
        /// Puts every opt_ field back to its def_ value, including the chart options that exist
        /// only in opt_. It resets all DIM_DEVICE_ARRAY device slots while setting the device count
        /// to 0, and leaves the xml_ and mod_ sets untouched.
        /// </summary>
        public static void reloadDefaultValues()
        {
            opt_gen_Language = def_opt_gen_Language;
            opt_gen_ConfirmXmlAutoSave = def_opt_gen_ConfirmXmlAutoSave;
            opt_gen_ConfirmScanNet = def_opt_gen_ConfirmScanNet;
            opt_gen_Color_ScanNet = def_opt_gen_Color_ScanNet;

            opt_gen_ModbusTimeout = def_opt_gen_ModbusTimeout;
            opt_gen_NetTimeout = def_opt_gen_NetTimeout;
            opt_gen_NetRetry = def_opt_gen_NetRetry;

            opt_gen_DateFormat = def_opt_gen_DateFormat;
            opt_gen_DevicesNumber = def_opt_gen_DevicesNumber;

            opt_bck_AutoStart = def_opt_bck_AutoStart;
            opt_bck_DatalogPath = def_opt_bck_DatalogPath;
            opt_bck_DatalogTypeFiles = def_opt_bck_DatalogTypeFiles;
            opt_bck_SaveZipFiles = def_opt_bck_SaveZipFiles;

            opt_bck_DisableAutomaticRefresh = def_opt_bck_DisableAutomaticRefresh;

            opt_ntp_Abilitation = def_opt_ntp_Abilitation;

            opt_print_Header = def_opt_print_Header;
            opt_print_Footer = def_opt_print_Footer;
            opt_print_OneShot = def_opt_print_OneShot;
            opt_print_Loggin = def_opt_print_Loggin;
            opt_print_Events = def_opt_print_Events;
            opt_print_Recipe = def_opt_print_Recipe;
            opt_print_Title_R = def_opt_print_Title_R;
            opt_print_TitleOn_R = def_opt_print_TitleOn_R;
            opt_print_Header_H = def_opt_print_Header_H;
            opt_print_Footer_H = def_opt_print_Footer_H;
            opt_print_Title_H = def_opt_print_Title_H;
            opt_print_TitleOn_H = def_opt_print_TitleOn_H;
            opt_print_Header_A = def_opt_print_Header_A;
            opt_print_Footer_A = def_opt_print_Footer_A;
            opt_print_Title_A = def_opt_print_Title_A;
            opt_print_TitleOn_A = def_opt_print_TitleOn_A;

            opt_csv_DateFormat = def_opt_csv_DateFormat;
            opt_csv_TimeFormat = def_opt_csv_TimeFormat;
            opt_csv_Comma = def_opt_csv_Comma;
            opt_csv_Separator = def_opt_csv_Separator;
            opt_chart_Abilitation_ButtonDecLog = def_opt_chart_Abilitation_ButtonDecLog;
            opt_chart_DateTime_Separated = def_opt_chart_DateTime_Separated;

            opt_chart_Color_Grid = def_opt_chart_Color_Grid;
            opt_chart_Color_Cursor = def_opt_chart_Color_Cursor;
            opt_chart_ColorText_Cursor = def_opt_chart_ColorText_Cursor;
            opt_chart_ColorBackText_Cursor = def_opt_chart_ColorBackText_Cursor;
            opt_chart_Color_Frame = def_opt_chart_Color_Frame;
            opt_chart_Color_Area = def_opt_chart_Color_Area;
            // A copy, so that element writes through opt_chart_Color_Series leave the defaults as
            // they are.
            opt_chart_Color_Series = (string[])def_opt_chart_Color_Series.Clone();
            opt_chart_Show_Argument_Label = def_opt_chart_Show_Argument_Label;
            opt_chart_Show_Argument_Title = def_opt_chart_Show_Argument_Title;
            opt_chart_Show_AxisY = def_opt_chart_Show_AxisY;
            opt_chart_Show_Name_AxisY = def_opt_chart_Show_Name_AxisY;
            opt_chart_Where_Show_Argument = def_opt_chart_Where_Show_Argument;
            opt_chart_Abil_ZoomX = def_opt_chart_Abil_ZoomX;
            opt_chart_Abil_ZoomY = def_opt_chart_Abil_ZoomY;
            opt_chart_Scale_Mode = def_opt_chart_Scale_Mode;
            opt_chart_AxisX_Allow_Stagger = def_opt_chart_AxisX_Allow_Stagger;
            opt_chart_AxisX_Allow_Rotate = def_opt_chart_AxisX_Allow_Rotate;
            opt_chart_AxisX_Allow_Hide = def_opt_chart_AxisX_Allow_Hide;
            opt_chart_Pattern_Group = def_opt_chart_Pattern_Group;
            opt_chart_Pattern_AxisX = def_opt_chart_Pattern_AxisX;

            //OPT Configurazioni condivise
            for (int ctrIp = 0; ctrIp < DIM_DEVICE_ARRAY; ctrIp++) // Reset all
            {
                opt_device_Alias[ctrIp] = def_opt_device_Alias;
                opt_device_Ip[ctrIp] = def_opt_device_Ip;
                opt_device_Mac[ctrIp] = def_opt_device_Mac;
                opt_device_Nick[ctrIp] = def_opt_device_Nick;
                opt_device_Type[ctrIp] = def_opt_device_Type;
                opt_device_User[ctrIp] = def_opt_device_User;
                opt_device_Pasw[ctrIp] = def_opt_device_Pasw;

                opt_device_bck_Abilitation[ctrIp] = def_opt_device_bck_Abilitation;
                opt_device_bck_Abilitation_Timing[ctrIp] = def_opt_device_bck_Abilitation_Timing;
                opt_device_bck_Abilitation_Cycling[ctrIp] = def_opt_device_bck_Abilitation_Cycling;

                opt_device_bck_Cycling_Selection[ctrIp] = def_opt_device_bck_Cycling_Selection;

                opt_device_bck_Timing_Check_1[ctrIp] = def_opt_device_bck_Timing_Check_1;
                opt_device_bck_Timing_Check_2[ctrIp] = def_opt_device_bck_Timing_Check_2;
                opt_device_bck_Timing_Check_3[ctrIp] = def_opt_device_bck_Timing_Check_3;
                opt_device_bck_Timing_Check_4[ctrIp] = def_opt_device_bck_Timing_Check_4;

                opt_device_bck_Timing_Selection_1[ctrIp] = def_opt_device_bck_Timing_Selection_1;
                opt_device_bck_Timing_Selection_2[ctrIp] = def_opt_device_bck_Timing_Selection_2;
                opt_device_bck_Timing_Selection_3[ctrIp] = def_opt_device_bck_Timing_Selection_3;
                opt_device_bck_Timing_Selection_4[ctrIp] = def_opt_device_bck_Timing_Selection_4;

                opt_device_bck_Abilitation_Type1[ctrIp] = def_opt_device_bck_Abilitation_Type1;
                opt_device_bck_Abilitation_Type2[ctrIp] = def_opt_device_bck_Abilitation_Type2;
                opt_device_bck_Abilitation_Type3[ctrIp] = def_opt_device_bck_Abilitation_Type3;
                opt_device_bck_Move_Type1[ctrIp] = def_opt_device_bck_Move_Type1;
                opt_device_bck_Move_Type2[ctrIp] = def_opt_device_bck_Move_Type2;
                opt_device_bck_Move_Type3[ctrIp] = def_opt_device_bck_Move_Type3;
            }
        }

        /// <summary>
        /// Import Xml Setting
        /// </summary>
        public static void XmlToOpt() // OPTIONS
        {
            // Copies the file values into opt_ field by field. opt_ fields without an xml_
            // counterpart, such as the zoom flags, keep their current values.
            opt_gen_Language = xml_gen_Language;
            opt_gen_ConfirmXmlAutoSave = xml_gen_ConfirmXmlAutoSave;
            opt_gen_ConfirmScanNet = xml_gen_ConfirmScanNet;
            opt_gen_Color_ScanNet = xml_gen_Color_ScanNet;

            opt_gen_ModbusTimeout = xml_gen_ModbusTimeout;
            opt_gen_NetTimeout = xml_gen_NetTimeout;
            opt_gen_NetRetry = xml_gen_NetRetry;

            opt_gen_DateFormat = xml_gen_DateFormat;
            opt_gen_DevicesNumber = xml_gen_DevicesNumber;

            opt_bck_AutoStart = xml_bck_AutoStart;
            opt_bck_DatalogPath = xml_bck_DatalogPath;
            opt_bck_DatalogTypeFiles = xml_bck_DatalogTypeFiles;
            opt_bck_SaveZipFiles = xml_bck_SaveZipFiles;

            opt_bck_DisableAutomaticRefresh = xml_bck_DisableAutomaticRefresh;

            opt_ntp_Abilitation = xml_ntp_Abilitation;

            opt_print_Header = xml_print_Header;
            opt_print_Footer = xml_print_Footer;
            opt_print_OneShot = xml_print_OneShot;
            opt_print_Loggin = xml_print_Loggin;
            opt_print_Events = xml_print_Events;
            opt_print_Recipe = xml_print_Recipe;
            opt_print_Title_R = xml_print_Title_R;
            opt_print_TitleOn_R = xml_print_TitleOn_R;
            opt_print_Header_H = xml_print_Header_H;
            opt_print_Footer_H = xml_print_Footer_H;
            opt_print_Title_H = xml_print_Title_H;
            opt_print_TitleOn_H = xml_print_TitleOn_H;
            opt_print_Header_A = xml_print_Header_A;
            opt_print_Footer_A = xml_print_Footer_A;
            opt_print_Title_A = xml_print_Title_A;
            opt_print_TitleOn_A = xml_print_TitleOn_A;

            opt_csv_DateFormat = xml_csv_DateFormat;
            opt_csv_TimeFormat = xml_csv_TimeFormat;
            opt_csv_Comma = xml_csv_Comma;
            opt_csv_Separator = xml_csv_Separator;

            opt_chart_Abilitation_ButtonDecLog = xml_chart_Abilitation_ButtonDecLog;
            opt_chart_DateTime_Separated = xml_chart_DateTime_Separated;

            opt_chart_Color_Grid = xml_chart_Color_Grid;
            opt_chart_Color_Cursor = xml_chart_Color_Cursor;
            opt_chart_ColorText_Cursor = xml_chart_ColorText_Cursor;
            opt_chart_ColorBackText_Cursor = xml_chart_ColorBackText_Cursor;
            opt_chart_Color_Frame = xml_chart_Color_Frame;
            opt_chart_Color_Area = xml_chart_Color_Area;
            // Copied element by element, so opt_ and xml_ keep separate arrays and a later edit to
            // one does not show in the other.
            for (int ctrSerie = 0; ctrSerie < opt_chart_Color_Series.Length; ctrSerie++)
                opt_chart_Color_Series[ctrSerie] = xml_chart_Color_Series[ctrSerie];
            opt_chart_Show_Argument_Label = xml_chart_Show_Argument_Label;
            opt_chart_AxisX_Allow_Stagger = xml_chart_AxisX_Allow_Stagger;
            opt_chart_AxisX_Allow_Rotate = xml_chart_AxisX_Allow_Rotate;
            opt_chart_AxisX_Allow_Hide = xml_chart_AxisX_Allow_Hide;
            opt_chart_Pattern_Group = xml_chart_Pattern_Group;
            opt_chart_Pattern_AxisX = xml_chart_Pattern_AxisX;

            //OPT Configurazioni condivise
            for (int ctrIp = 0; ctrIp < xml_gen_DevicesNumber; ctrIp++)
            {
                // Only the first xml_gen_DevicesNumber slots are copied. Higher slots keep
                // whatever opt_ held before, for example the defaults written by
                // reloadDefaultValues.
                opt_device_Alias[ctrIp] = xml_device_Alias[ctrIp];
                opt_device_Ip[ctrIp] = xml_device_Ip[ctrIp];
                opt_device_Mac[ctrIp] = xml_device_Mac[ctrIp];
                opt_device_Nick[ctrIp] = xml_device_Nick[ctrIp];
                opt_device_Type[ctrIp] = xml_device_Type[ctrIp];
                opt_device_User[ctrIp] = xml_device_User[ctrIp];
                opt_device_Pasw[ctrIp] = xml_device_Pasw[ctrIp];

                opt_device_bck_Abilitation[ctrIp] = xml_device_bck_Abilitation[ctrIp];
                opt_device_bck_Abilitation_Timing[ctrIp] = xml_device_bck_Abilitation_Timing[ctrIp];
                opt_device_bck_Abilitation_Cycling[ctrIp] = xml_device_bck_Abilitation_Cycling[ctrIp];

                opt_device_bck_Cycling_Selection[ctrIp] = xml_device_bck_Cycling_Selection[ctrIp];

                opt_device_bck_Timing_Check_1[ctrIp] = xml_device_bck_Timing_Check_1[ctrIp];
                opt_device_bck_Timing_Check_2[ctrIp] = xml_device_bck_Timing_Check_2[ctrIp];
                opt_device_bck_Timing_Check_3[ctrIp] = xml_device_bck_Timing_Check_3[ctrIp];
                opt_device_bck_Timing_Check_4[ctrIp] = xml_device_bck_Timing_Check_4[ctrIp];

                opt_device_bck_Timing_Selection_1[ctrIp] = xml_device_bck_Timing_Selection_1[ctrIp];
                opt_device_bck_Timing_Selection_2[ctrIp] = xml_device_bck_Timing_Selection_2[ctrIp];
                opt_device_bck_Timing_Selection_3[ctrIp] = xml_device_bck_Timing_Selection_3[ctrIp];
                opt_device_bck_Timing_Selection_4[ctrIp] = xml_device_bck_Timing_Selection_4[ctrIp];

                opt_device_bck_Abilitation_Type1[ctrIp] = xml_device_bck_Abilitation_Type1[ctrIp];
                opt_device_bck_Abilitation_Type2[ctrIp] = xml_device_bck_Abilitation_Type2[ctrIp];
                opt_device_bck_Abilitation_Type3[ctrIp] = xml_device_bck_Abilitation_Type3[ctrIp];
                opt_device_bck_Move_Type1[ctrIp] = xml_device_bck_Move_Type1[ctrIp];
                opt_device_bck_Move_Type2[ctrIp] = xml_device_bck_Move_Type2[ctrIp];
                opt_device_bck_Move_Type3[ctrIp] = xml_device_bck_Move_Type3[ctrIp];
            }
        }

        /// <summary>
        /// Snapshots opt_ into mod_. Settings are copied one to one, but the device part is
        /// rebuilt: managed_target is copied into managed_target_mod, and each mod_device slot is
        /// filled from the Target found under that slot's opt_device_Mac key.
        /// </summary>
        public static void execOptToMod() // OPTIONS ARE SAVED
        {
            mod_gen_Language = opt_gen_Language;
            mod_gen_ConfirmXmlAutoSave = opt_gen_ConfirmXmlAutoSave;
            mod_gen_ConfirmScanNet = opt_gen_ConfirmScanNet;
            mod_gen_Color_ScanNet = opt_gen_Color_ScanNet;

            mod_gen_ModbusTimeout = opt_gen_ModbusTimeout;
            mod_gen_NetTimeout = opt_gen_NetTimeout;
            mod_gen_NetRetry = opt_gen_NetRetry;

            mod_gen_DateFormat = opt_gen_DateFormat;
            mod_gen_DevicesNumber = opt_gen_DevicesNumber;

            mod_bck_AutoStart = opt_bck_AutoStart;
            mod_bck_DatalogPath = opt_bck_DatalogPath;
            mod_bck_DatalogTypeFiles = opt_bck_DatalogTypeFiles;
            mod_bck_SaveZipFiles = opt_bck_SaveZipFiles;

            mod_bck_DisableAutomaticRefresh = opt_bck_DisableAutomaticRefresh;

            mod_ntp_Abilitation = opt_ntp_Abilitation;

            mod_print_Header = opt_print_Header;
            mod_print_Footer = opt_print_Footer;
            mod_print_OneShot = opt_print_OneShot;
            mod_print_Loggin = opt_print_Loggin;
            mod_print_Events = opt_print_Events;
            mod_print_Recipe = opt_print_Recipe;
            mod_print_Title_R = opt_print_Title_R;
            mod_print_TitleOn_R = opt_print_TitleOn_R;
            mod_print_Header_H = opt_print_Header_H;
            mod_print_Footer_H = opt_print_Footer_H;
            mod_print_Title_H = opt_print_Title_H;
            mod_print_TitleOn_H = opt_print_TitleOn_H;
            mod_print_Header_A = opt_print_Header_A;
            mod_print_Footer_A = opt_print_Footer_A;
            mod_print_Title_A = opt_print_Title_A;
            mod_print_TitleOn_A = opt_print_TitleOn_A;

            mod_csv_DateFormat = opt_csv_DateFormat;
            mod_csv_TimeFormat = opt_csv_TimeFormat;
            mod_csv_Comma = opt_csv_Comma;
            mod_csv_Separator = opt_csv_Separator;
            mod_chart_Abilitation_ButtonDecLog = opt_chart_Abilitation_ButtonDecLog;
            mod_chart_DateTime_Separated = opt_chart_DateTime_Separated;

            mod_chart_Color_Grid = opt_chart_Color_Grid;
            mod_chart_Color_Cursor = opt_chart_Color_Cursor;
            mod_chart_ColorText_Cursor = opt_chart_ColorText_Cursor;
            mod_chart_ColorBackText_Cursor = opt_chart_ColorBackText_Cursor;
            mod_chart_Color_Frame = opt_chart_Color_Frame;
            mod_chart_Color_Area = opt_chart_Color_Area;
            // Element copy, so mod_ and opt_ keep separate colour arrays.
            for (int ctrSerie = 0; ctrSerie < mod_chart_Color_Series.Length; ctrSerie++)
                mod_chart_Color_Series[ctrSerie] = opt_chart_Color_Series[ctrSerie];
            mod_chart_Show_Argument_Label = opt_chart_Show_Argument_Label;
            mod_chart_AxisX_Allow_Stagger = opt_chart_AxisX_Allow_Stagger;
            mod_chart_AxisX_Allow_Rotate = opt_chart_AxisX_Allow_Rotate;
            mod_chart_AxisX_Allow_Hide = opt_chart_AxisX_Allow_Hide;
            mod_chart_Pattern_Group = opt_chart_Pattern_Group;
            mod_chart_Pattern_AxisX = opt_chart_Pattern_AxisX;

            //MOD Configurazioni condivise
            anagraficaTarget.managed_target_mod.Clear();
            // The list was cleared just before, so afterwards it holds exactly the entries of
            // managed_target.
            for (int ctrMI = 0; ctrMI < anagraficaTarget.managed_target.Count; ctrMI++)
            {
                string key = (string)anagraficaTarget.managed_target.GetKey(ctrMI);
                Target value = (Target)anagraficaTarget.managed_target.GetByIndex(ctrMI);
                // The same Target objects are added, not copies, so a change to a Target through
                // one list shows in the other.
                anagraficaTarget.managed_target_mod.Add(key, value);
            }

            // The device count comes from the list size, replacing the value copied from
            // opt_gen_DevicesNumber earlier in this method.
            mod_gen_DevicesNumber = anagraficaTarget.managed_target_mod.Count;
            for (int ctrImp = 0; ctrImp < mod_gen_DevicesNumber; ctrImp++)
            {
                // Slot order follows opt_device_Mac, so each of its first entries must be a key of
                // managed_target_mod; IndexOfKey returns -1 for a missing key, and GetByIndex(-1)
                // throws.
                string key = opt_device_Mac[ctrImp];
                int index = anagraficaTarget.managed_target_mod.IndexOfKey(key);

                Target rt_target = (Target)anagraficaTarget.managed_target_mod.GetByIndex(index);

                mod_device_Alias[ctrImp] = rt_target.nodoRete.nr_alias;
                mod_device_Ip[ctrImp] = rt_target.nodoRete.nr_ip;
                mod_device_Mac[ctrImp] = rt_target.nodoRete.nr_mac;
                mod_device_Nick[ctrImp] = rt_target.nodoRete.nr_nickName;
                mod_device_Type[ctrImp] = rt_target.nodoRete.nr_tipoStrumento;
                mod_device_User[ctrImp] = rt_target.user;
                mod_device_Pasw[ctrImp] = rt_target.pasw;

                mod_device_bck_Abilitation[ctrImp] = rt_target.bck_Abilitation;
                mod_device_bck_Abilitation_Timing[ctrImp] = rt_target.bck_Abilitation_Timing;
                mod_device_bck_Abilitation_Cycling[ctrImp] = rt_target.bck_Abilitation_Cycling;

                mod_device_bck_Cycling_Selection[ctrImp] = rt_target.bck_Cycling_Selection;

                mod_device_bck_Timing_Check_1[ctrImp] = rt_target.bck_Timing_Check_1;
                mod_device_bck_Timing_Check_2[ctrImp] = rt_target.bck_Timing_Check_2;
                mod_device_bck_Timing_Check_3[ctrImp] = rt_target.bck_Timing_Check_3;
                mod_device_bck_Timing_Check_4[ctrImp] = rt_target.bck_Timing_Check_4;

                mod_device_bck_Timing_Selection_1[ctrImp] = rt_target.bck_Timing_Selection_1;
                mod_device_bck_Timing_Selection_2[ctrImp] = rt_target.bck_Timing_Selection_2;
                mod_device_bck_Timing_Selection_3[ctrImp] = rt_target.bck_Timing_Selection_3;
                mod_device_bck_Timing_Selection_4[ctrImp] = rt_target.bck_Timing_Selection_4;

                mod_device_bck_Abilitation_Type1[ctrImp] = rt_target.bck_Abilitation_Type1;
                mod_device_bck_Abilitation_Type2[ctrImp] = rt_target.bck_Abilitation_Type2;
                mod_device_bck_Abilitation_Type3[ctrImp] = rt_target.bck_Abilitation_Type3;
                mod_device_bck_Move_Type1[ctrImp] = rt_target.bck_Move_Type1;
                mod_device_bck_Move_Type2[ctrImp] = rt_target.bck_Move_Type2;
                mod_device_bck_Move_Type3[ctrImp] = rt_target.bck_Move_Type3;
            }

        }

        /// <summary>
        /// Restores the snapshot into opt_, the reverse of execOptToMod. Settings are copied one to
        /// one, managed_target is rebuilt from managed_target_mod, and the device slots are
        /// refilled from the Target found under each mod_device_Mac key.
        /// </summary>
        public static void execModToOpt() // MODIFIED ARE LOADED
        {
            opt_gen_Language = mod_gen_Language;
            opt_gen_ConfirmXmlAutoSave = mod_gen_ConfirmXmlAutoSave;
            opt_gen_ConfirmScanNet = mod_gen_ConfirmScanNet;
            opt_gen_Color_ScanNet = mod_gen_Color_ScanNet;

            opt_gen_ModbusTimeout = mod_gen_ModbusTimeout;
            opt_gen_NetTimeout = mod_gen_NetTimeout;
            opt_gen_NetRetry = mod_gen_NetRetry;

            opt_gen_DateFormat = mod_gen_DateFormat;
            opt_gen_DevicesNumber = mod_gen_DevicesNumber;

            opt_bck_AutoStart = mod_bck_AutoStart;
            opt_bck_DatalogPath = mod_bck_DatalogPath;
            opt_bck_DatalogTypeFiles = mod_bck_DatalogTypeFiles;
            opt_bck_SaveZipFiles = mod_bck_SaveZipFiles;

            opt_bck_DisableAutomaticRefresh = mod_bck_DisableAutomaticRefresh;

            opt_ntp_Abilitation = mod_ntp_Abilitation;

            opt_print_Header = mod_print_Header;
            opt_print_Footer = mod_print_Footer;
            opt_print_OneShot = mod_print_OneShot;
            opt_print_Loggin = mod_print_Loggin;
            opt_print_Events = mod_print_Events;
            opt_print_Recipe = mod_print_Recipe;
            opt_print_Title_R = mod_print_Title_R;
            opt_print_TitleOn_R = mod_print_TitleOn_R;
            opt_print_Header_H = mod_print_Header_H;
            opt_print_Footer_H = mod_print_Footer_H;
            opt_print_Title_H = mod_print_Title_H;
            opt_print_TitleOn_H = mod_print_TitleOn_H;
            opt_print_Header_A = mod_print_Header_A;
            opt_print_Footer_A = mod_print_Footer_A;
            opt_print_Title_A = mod_print_Title_A;
            opt_print_TitleOn_A = mod_print_TitleOn_A;

            opt_csv_DateFormat = mod_csv_DateFormat;
            opt_csv_TimeFormat = mod_csv_TimeFormat;
            opt_csv_Comma = mod_csv_Comma;
            opt_csv_Separator = mod_csv_Separator;
            opt_chart_Abilitation_ButtonDecLog = mod_chart_Abilitation_ButtonDecLog;
            opt_chart_DateTime_Separated = mod_chart_DateTime_Separated;

            opt_chart_Color_Grid = mod_chart_Color_Grid;
            opt_chart_Color_Cursor = mod_chart_Color_Cursor;
            opt_chart_ColorText_Cursor = mod_chart_ColorText_Cursor;
            opt_chart_ColorBackText_Cursor = mod_chart_ColorBackText_Cursor;
            opt_chart_Color_Frame = mod_chart_Color_Frame;
            opt_chart_Color_Area = mod_chart_Color_Area;
            // Element copy back into opt_'s own array; it relies on both arrays holding 18
            // entries.
            for (int ctrSerie = 0; ctrSerie < opt_chart_Color_Series.Length; ctrSerie++)
                opt_chart_Color_Series[ctrSerie] = mod_chart_Color_Series[ctrSerie];
            opt_chart_Show_Argument_Label = mod_chart_Show_Argument_Label;
            opt_chart_AxisX_Allow_Stagger = mod_chart_AxisX_Allow_Stagger;
            opt_chart_AxisX_Allow_Rotate = mod_chart_AxisX_Allow_Rotate;
            opt_chart_AxisX_Allow_Hide = mod_chart_AxisX_Allow_Hide;
            opt_chart_Pattern_Group = mod_chart_Pattern_Group;
            opt_chart_Pattern_AxisX = mod_chart_Pattern_AxisX;

            anagraficaTarget.managed_target.Clear();
            for (int ctrMI = 0; ctrMI < anagraficaTarget.managed_target_mod.Count; ctrMI++)
            {
                string key = (string)anagraficaTarget.managed_target_mod.GetKey(ctrMI);
                Target value = (Target)anagraficaTarget.managed_target_mod.GetByIndex(ctrMI);
                // Writes a trace line to the console for each entry copied.
                System.Console.WriteLine(" = Add = " + ctrMI.ToString() + " key : " + key + " - " + value.nodoRete.nr_alias);
                anagraficaTarget.managed_target.Add(key, value);
            }

            //MOD Configurazioni condivise
            opt_gen_DevicesNumber = anagraficaTarget.managed_target.Count;
            // The count comes from the list size and overrides the mod_gen_DevicesNumber value
            // copied earlier.
            for (int ctrImp = 0; ctrImp < opt_gen_DevicesNumber; ctrImp++)
            {
                // Each of the first mod_device_Mac entries must be a key of managed_target;
                // otherwise GetByIndex receives -1 and throws.
                string key = mod_device_Mac[ctrImp];
                int index = anagraficaTarget.managed_target.IndexOfKey(key);

                Target rt_target = (Target)anagraficaTarget.managed_target.GetByIndex(index);

                opt_device_Alias[ctrImp] = rt_target.nodoRete.nr_alias;
                opt_device_Ip[ctrImp] = rt_target.nodoRete.nr_ip;
                opt_device_Mac[ctrImp] = rt_target.nodoRete.nr_mac;
                opt_device_Nick[ctrImp] = rt_target.nodoRete.nr_nickName;
                opt_device_Type[ctrImp] = rt_target.nodoRete.nr_tipoStrumento;
                opt_device_User[ctrImp] = rt_target.user;
                opt_device_Pasw[ctrImp] = rt_target.pasw;

                opt_device_bck_Abilitation[ctrImp] = rt_target.bck_Abilitation;
                opt_device_bck_Abilitation_Timing[ctrImp] = rt_target.bck_Abilitation_Timing;
                opt_device_bck_Abilitation_Cycling[ctrImp] = rt_target.bck_Abilitation_Cycling;

                opt_device_bck_Cycling_Selection[ctrImp] = rt_target.bck_Cycling_Selection;

                opt_device_bck_Timing_Check_1[ctrImp] = rt_target.bck_Timing_Check_1;
                opt_device_bck_Timing_Check_2[ctrImp] = rt_target.bck_Timing_Check_2;
                opt_device_bck_Timing_Check_3[ctrImp] = rt_target.bck_Timing_Check_3;
                opt_device_bck_Timing_Check_4[ctrImp] = rt_target.bck_Timing_Check_4;

                opt_device_bck_Timing_Selection_1[ctrImp] = rt_target.bck_Timing_Selection_1;
                opt_device_bck_Timing_Selection_2[ctrImp] = rt_target.bck_Timing_Selection_2;
                opt_device_bck_Timing_Selection_3[ctrImp] = rt_target.bck_Timing_Selection_3;
                opt_device_bck_Timing_Selection_4[ctrImp] = rt_target.bck_Timing_Selection_4;

                opt_device_bck_Abilitation_Type1[ctrImp] = rt_target.bck_Abilitation_Type1;
                opt_device_bck_Abilitation_Type2[ctrImp] = rt_target.bck_Abilitation_Type2;
                opt_device_bck_Abilitation_Type3[ctrImp] = rt_target.bck_Abilitation_Type3;

                opt_device_bck_Move_Type1[ctrImp] = rt_target.bck_Move_Type1;
                opt_device_bck_Move_Type2[ctrImp] = rt_target.bck_Move_Type2;
                opt_device_bck_Move_Type3[ctrImp] = rt_target.bck_Move_Type3;
            }
        }

        #region VOting
        /// <summary>
        /// Copies every field of mod_ device slot f into slot t and prints the alias to the
        /// console. Slot f is left as it was, so both slots then describe the same device: with f =
        /// 3 and t = 2, slot 2 becomes a copy of slot 3.
        /// </summary>
        public static void copyModDeviceFromTo(int f, int t)
        {
            mod_device_Alias[t] = mod_device_Alias[f];
            System.Console.WriteLine(mod_device_Alias[t]);
            mod_device_Ip[t] = mod_device_Ip[f];
            mod_device_Mac[t] = mod_device_Mac[f];
            mod_device_Nick[t] = mod_device_Nick[f];
            mod_device_Type[t] = mod_device_Type[f];
            mod_device_User[t] = mod_device_User[f];
            mod_device_Pasw[t] = mod_device_Pasw[f];

            mod_device_bck_Abilitation[t] = mod_device_bck_Abilitation[f];
            mod_device_bck_Abilitation_Timing[t] = mod_device_bck_Abilitation_Timing[f];
            mod_device_bck_Abilitation_Cycling[t] = mod_device_bck_Abilitation_Cycling[f];

            mod_device_bck_Cycling_Selection[t] = mod_device_bck_Cycling_Selection[f];

            mod_device_bck_Timing_Check_1[t] = mod_device_bck_Timing_Check_1[f];
            mod_device_bck_Timing_Check_2[t] = mod_device_bck_Timing_Check_2[f];
            mod_device_bck_Timing_Check_3[t] = mod_device_bck_Timing_Check_3[f];
            mod_device_bck_Timing_Check_4[t] = mod_device_bck_Timing_Check_4[f];

            mod_device_bck_Timing_Selection_1[t] = mod_device_bck_Timing_Selection_1[f];
            mod_device_bck_Timing_Selection_2[t] = mod_device_bck_Timing_Selection_2[f];
            mod_device_bck_Timing_Selection_3[t] = mod_device_bck_Timing_Selection_3[f];
            mod_device_bck_Timing_Selection_4[t] = mod_device_bck_Timing_Selection_4[f];

            mod_device_bck_Abilitation_Type1[t] = mod_device_bck_Abilitation_Type1[f];
            mod_device_bck_Abilitation_Type2[t] = mod_device_bck_Abilitation_Type2[f];
            mod_device_bck_Abilitation_Type3[t] = mod_device_bck_Abilitation_Type3[f];

            mod_device_bck_Move_Type1[t] = mod_device_bck_Move_Type1[f];
            mod_device_bck_Move_Type2[t] = mod_device_bck_Move_Type2[f];
            mod_device_bck_Move_Type3[t] = mod_device_bck_Move_Type3[f];
        }
        #endregion
        #endregion ManagerCommunication

        #region Just Information
        #region Needed
        /// <summary>
        /// Empties the ten iFile fields; online_iFileAlia is kept.
        /// </summary>
        public static void resetInfoFile()
        {
            iFileName = "";
            iFileNumb = "";
            iFileDate = "";
            iFileBatc = "";
            iFileType = "";
            iFileProg = "";
            iFileIdtn = "";
            iFileMac_ = "";
            iFileDat2 = "";
            iFileAlia = "";
        }

        /// <summary>
        /// Returns online_iFileAlia when it is set. Otherwise it starts at the file's folder and
        /// climbs levelIndent parents, taking one extra step when the file name begins with that
        /// folder's name plus "[", and returns the name it reaches. For C:\a\b\c\f.csv, levelIndent
        /// 0 gives "c" and 1 gives "b"; for C:\a\b\c\c[1].csv, 1 gives "a". Climbing past the root
        /// gives "".
        /// </summary>
        public static string getAliasName(string fullPath, int levelIndent)
        {
            string aliasName = "";

            if (online_iFileAlia == "")
            {
                DirectoryInfo di = Directory.GetParent(fullPath);
                FileInfo fi = new FileInfo(fullPath);

                for (int ct = 0; ct < levelIndent; ct++)
                {
                    if ((di != null) && (ct == 0) && (fi.Name.StartsWith(di.Name + "[") == true))
                        di = Directory.GetParent(di.FullName);
                    if (di != null)
                        di = Directory.GetParent(di.FullName);
                }
                if (di != null)
                    aliasName = di.Name;
            }
            else
            {
                aliasName = online_iFileAlia;
            }
            return aliasName;
        }

        /// <summary>
        /// Replaces each placeholder with the matching iFile value and #CRLF# with a line break,
        /// then expands #RECIPECELL tokens through replaceRecipeCell. The replacements run in
        /// order, so a token inside a substituted value is expanded by a later step: an iFileName
        /// containing #DATE# ends up with the date.
        /// </summary>
        public static string refreshHeaderFooter(string hf)
        {
            hf = hf.Replace("#NAME#", iFileName);
            hf = hf.Replace("#NUMB#", iFileNumb);
            hf = hf.Replace("#DATE#", iFileDate);
            hf = hf.Replace("#BATC#", iFileBatc);
            hf = hf.Replace("#TYPE#", iFileType);
            hf = hf.Replace("#PROG#", iFileProg);
            hf = hf.Replace("#IDTN#", iFileIdtn);
            hf = hf.Replace("#ALIA#", iFileAlia);
            hf = hf.Replace("#MAC_#", iFileMac_);
            hf = hf.Replace("#CRLF#", "\r\n");
            hf = replaceRecipeCell(hf);
            return hf;
        }

        /// <summary>
        /// A narrower set for the _H texts: only #NAME#, #ALIA#, #DATE#, #MAC_# and #CRLF# are
        /// replaced, with no recipe cells, and any other token stays as typed.
        /// </summary>
        public static string refreshHeaderFooter_H(string hf)
        {
            hf = hf.Replace("#NAME#", iFileName);
            hf = hf.Replace("#ALIA#", iFileAlia);
            hf = hf.Replace("#DATE#", iFileDate);
            hf = hf.Replace("#MAC_#", iFileMac_);
            hf = hf.Replace("#CRLF#", "\r\n");

            return hf;
        }

        /// <summary>
        /// Variant for the _A texts, with two dates: #DAT1# takes iFileDate and #DAT2# takes
        /// iFileDat2.
        /// </summary>
        public static string refreshHeaderFooter_A(string hf)
        {
            hf = hf.Replace("#NAME#", iFileName);
            hf = hf.Replace("#ALIA#", iFileAlia);
            hf = hf.Replace("#DAT1#", iFileDate);
            hf = hf.Replace("#DAT2#", iFileDat2);
            hf = hf.Replace("#MAC_#", iFileMac_);
            hf = hf.Replace("#CRLF#", "\r\n");
            return hf;
        }

        /// <summary>
        /// Turns the #TOKEN# names into .NET date and time format specifiers. "#DAY_#/#MONT#
        /// #HOUR#:#MIN_#" becomes "dd/MM HH:mm", and #TIME# becomes "HH:mm.ss.f", which prints
        /// 14:05:09.7 as "14:05.09.7". When the result is applied, / and : stand for the culture's
        /// separators.
        /// </summary>
        public static string refreshPattern(string hf)
        {
            hf = hf.Replace("#DATE#", "yyyy/MM/dd");
            hf = hf.Replace("#YEAR#", "yyyy");
            hf = hf.Replace("#MONT#", "MM");
            hf = hf.Replace("#DAY_#", "dd");
            hf = hf.Replace("#TIME#", "HH:mm.ss.f");
            hf = hf.Replace("#HOUR#", "HH");
            hf = hf.Replace("#MIN_#", "mm");
            hf = hf.Replace("#SEC_#", "ss");
            hf = hf.Replace("#MSEC#", "f");
            return hf;
        }

        /// <summary>
        /// Replaces each "#RECIPECELL&lt;row&gt;R&lt;col&gt;C#" token with the text of that cell in
        /// gridViewRecipesT, counting rows and columns from 1, so "#RECIPECELL2R3C#" reads row
        /// index 1, column index 2. Out-of-range cells and malformed tokens become empty text. Each
        /// pass replaces every copy of one token and then searches again from the start.
        /// </summary>
        public static string replaceRecipeCell(string txt)
        {
            string newTxt = txt;
            string workTxt = txt;
            string savedTxt = txt;
            string visualized = "";

            string[] tok;

            int row = -1;
            int col = -1;
            int indStart = -1;
            int indEnd = -1;
            indStart = workTxt.IndexOf("#RECIPECELL");
            indEnd = workTxt.IndexOf("C#");

            while ((indStart != -1) && (indEnd != -1))
            {
                // 11 is the length of "#RECIPECELL", so the work text then begins with the row
                // digits.
                workTxt = workTxt.Substring(indStart + 11);
                indEnd = workTxt.IndexOf("C#");
                workTxt = workTxt.Substring(0, indEnd); // Exclude C#

                // A # before the next C# means the token is not closed where expected. The loop
                // stops here and leaves any later tokens as they are.
                if (workTxt.Contains("#") == true)
                    break;

                if (workTxt.Contains("R") == true)
                {
                    // A token needs exactly one R: "2R3" splits into "2" and "3", while "2R3R4"
                    // gives three parts and is replaced by empty text.
                    tok = workTxt.Split('R');
                    if (tok.Length == 2)
                    {
                        // TryParse writes 0 on failure, not -1. So a non-numeric part arrives here
                        // as 0, and like any cell outside the table it gives an empty text.
                        int.TryParse(tok[0], out row);
                        int.TryParse(tok[1], out col);

                        if ((row != -1) && (col != -1))
                        {
                            // Both numbers must be at least 1 and within the grid. With 5 rows and
                            // 3 columns, "5R3" is read and "6R1" gives empty text.
                            if ((row > 0) && (col > 0) && (gridViewRecipesT.RowCount >= row) && (gridViewRecipesT.Columns.Count >= col))
                            {
                                visualized = gridViewRecipesT.GetRowCellValue(row - 1, gridViewRecipesT.Columns[col - 1].FieldName).ToString();

                            }
                            else
                            {
                                visualized = "";
                            }

                            // The token is rebuilt from its parts, which reproduces the text
                            // found, and String.Replace removes every copy of it in one go.
                            newTxt = savedTxt.Replace("#RECIPECELL" + tok[0] + "R" + tok[1] + "C#", visualized);
                        }
                        else
                        {
                            visualized = "";
                            newTxt = savedTxt.Replace("#RECIPECELL" + workTxt + "C#", visualized);
                        }
                    }
                    else
                    {
                        visualized = "";
                        newTxt = savedTxt.Replace("#RECIPECELL" + workTxt + "C#", visualized);
                    }
                }
                else
                {
                    visualized = "";
                    newTxt = savedTxt.Replace("#RECIPECELL" + workTxt + "C#", visualized);
                }
                // Searching the updated text again is what ends the loop: the token just handled
                // no longer occurs, so each pass consumes at least one token.
                workTxt = newTxt;
                savedTxt = newTxt;

                indStart = workTxt.IndexOf("#RECIPECELL");
                indEnd = workTxt.IndexOf("C#");
            }
            return newTxt;
        }
        #endregion Needed
        #endregion Just Information

        #region Chart
        /// <summary>
        /// Copies the opt_ chart choices into the option controls and refreshes the argument label.
        /// cB_Where_Argument must already have its items, because SelectedIndex is set from
        /// opt_chart_Where_Show_Argument.
        /// </summary>
        public static void setComponentsValue()
        {
            cB_Where_Argument.SelectedIndex = opt_chart_Where_Show_Argument;
            chkB_AxisY_Name.Checked = opt_chart_Show_Name_AxisY;
            chkB_AxisY.Checked = opt_chart_Show_AxisY;
            chkB_ZoomX.Checked = opt_chart_Abil_ZoomX;
            chkB_ZoomY.Checked = opt_chart_Abil_ZoomY;
            setVisibilityArgumentTitle();
        }

        /// <summary>
        /// The argument label is visible only when the argument is shown on the legend and its
        /// checkbox is ticked; with OPT_ARG_ON_CURSOR it is hidden whatever the checkbox says.
        /// </summary>
        public static void setVisibilityArgumentTitle()
        {
            chkB_Argument.Checked = opt_chart_Show_Argument_Title;
            if (opt_chart_Where_Show_Argument == OPT_ARG_ON_LEGEND)
            {
                lbl_Argument.Visible = chkB_Argument.Checked;
            }
            else
            {
                lbl_Argument.Visible = false;
            }
        }

        /// <summary>
        /// Shows or hides the titles of the primary Y axis and every secondary Y axis. When
        /// showing, secondary axes whose title starts with "&lt;EV&gt;" are skipped and keep their
        /// current state; hiding applies to all of them.
        /// </summary>
        public static void setVisibilityNameAxisY()
        {
            chkB_AxisY_Name.Checked = opt_chart_Show_Name_AxisY;
            if (chkB_AxisY_Name.Checked == true)
            {
                foreach (SecondaryAxisY ax in diagram.SecondaryAxesY)
                {
                    if (ax.Title.Text.StartsWith("<EV>") == false)
                        ax.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                foreach (SecondaryAxisY ax in diagram.SecondaryAxesY)
                {
                    ax.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }
                diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Same rule for the secondary Y axes themselves: showing skips "&lt;EV&gt;" axes and
        /// hiding hides all of them. The primary Y axis is not changed here.
        /// </summary>
        public static void setVisibilityAxisY()
        {
            chkB_AxisY.Checked = opt_chart_Show_AxisY;
            if (chkB_AxisY.Checked == true)
            {
                foreach (SecondaryAxisY ax in diagram.SecondaryAxesY)
                {
                    if (ax.Title.Text.StartsWith("<EV>") == false)
                        ax.Visibility = DevExpress.Utils.DefaultBoolean.True;
                }
            }
            else
            {
                foreach (SecondaryAxisY ax in diagram.SecondaryAxesY)
                {
                    ax.Visibility = DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }

        #region Zoom
        /// <summary>
        /// Takes the checkbox state, stores it as the option and applies it to diagram, which must
        /// already be assigned.
        /// </summary>
        public static void setAbilZoomX()
        {
            opt_chart_Abil_ZoomX = chkB_ZoomX.Checked;
            diagram.EnableAxisXZooming = chkB_ZoomX.Checked;
        }

        /// <summary>
        /// Y-axis counterpart of setAbilZoomX, with the same requirement on diagram.
        /// </summary>
        public static void setAbilZoomY()
        {
            opt_chart_Abil_ZoomY = chkB_ZoomY.Checked;
            diagram.EnableAxisYZooming = chkB_ZoomY.Checked;
        }
        #endregion Zoom

        /// <summary>
        /// Applies the opt_ chart settings to chartC_LogginEvents when it has a diagram: colours
        /// from "#RRGGBB" strings through ColorTranslator.FromHtml, the crosshair and label
        /// options, and the patterns expanded by refreshPattern. The chart's diagram must be an
        /// XYDiagram, or the casts throw. The zoom flags go to the diagram field instead, which
        /// must also be set.
        /// </summary>
        public static void SetOptionsGraph()
        {
            if (chartC_LogginEvents.Diagram != null)
            {
                chartC_LogginEvents.CrosshairOptions.ArgumentLineColor 
                    = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Cursor);
                chartC_LogginEvents.CrosshairOptions.ValueLineColor 
                    = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Cursor);
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.CrosshairAxisLabelOptions.TextColor
                    = System.Drawing.ColorTranslator.FromHtml(opt_chart_ColorText_Cursor);
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.CrosshairAxisLabelOptions.BackColor
                    = System.Drawing.ColorTranslator.FromHtml(opt_chart_ColorBackText_Cursor);

                ((XYDiagram)chartC_LogginEvents.Diagram).DefaultPane.BackColor = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Area);

                ((XYDiagram)chartC_LogginEvents.Diagram).Panes[0].BackColor = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Area);

                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.GridLines.Color = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Grid);
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisY.GridLines.Color = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Grid);
                chartC_LogginEvents.BackColor = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Frame);
                lbl_Argument.BackColor = System.Drawing.ColorTranslator.FromHtml(opt_chart_Color_Frame);

                chartC_LogginEvents.CrosshairOptions.ShowArgumentLabels = opt_chart_Show_Argument_Label;


                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.Label.ResolveOverlappingOptions.AllowStagger = opt_chart_AxisX_Allow_Stagger;
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.Label.ResolveOverlappingOptions.AllowRotate = opt_chart_AxisX_Allow_Rotate;
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.Label.ResolveOverlappingOptions.AllowHide = opt_chart_AxisX_Allow_Hide;

                // Evoluzione DevExpress
                lbl_PatternGroup_D.Text = refreshPattern(opt_chart_Pattern_Group);
                // A pattern of "#DAY_#/#MONT# #TIME#" becomes "{A:dd/MM HH:mm.ss.f}", the argument
                // value formatted with that specifier; an empty pattern gives "{A:}".
                string pattern = "{A:" + lbl_PatternGroup_D.Text + "}";
                chartC_LogginEvents.CrosshairOptions.GroupHeaderPattern = pattern;

                lbl_PatternAxisX_D.Text = refreshPattern(opt_chart_Pattern_AxisX);
                pattern = "{A:" + refreshPattern(opt_chart_Pattern_AxisX) + "}";
                ((XYDiagram)chartC_LogginEvents.Diagram).AxisX.Label.TextPattern = pattern;
                // END


                diagram.EnableAxisXZooming = opt_chart_Abil_ZoomX;
                diagram.EnableAxisYZooming = opt_chart_Abil_ZoomY;

                rG_TypeScale.SelectedIndex = opt_chart_Scale_Mode;
            }
        }

        /// <summary>
        /// Takes the colour from the first palette of chartC_LogginEvents and wraps the index: with
        /// a palette of 12 colours, index 14 gives colour 2.
        /// </summary>
        public static System.Drawing.Color getColorSeries(int index)
        {
            Palette pal = (Palette)chartC_LogginEvents.PaletteRepository.GetByIndex(0);
            index = index % pal.Count;
            return pal[index].Color;
        }


        /// <summary>
        /// Restituisce il colore della prima serie del gruppo
        /// </summary>
        /// <param name="index">Indice di gruppo</param>
        /// <returns>Colore del gruppo</returns>
        public static System.Drawing.Color getColorGroup(int index)
        {
            System.Drawing.Color c = System.Drawing.Color.Red;
            // Get Palette
            Palette pal = (Palette)chartC_LogginEvents.PaletteRepository.GetByIndex(0);
            // Get color of palette
            int cindex = listaIndiceGruppo.Values[index];

            // index was a position in listaIndiceGruppo's values, not a group number. With
            // listaIndiceGruppo {0:1, 1:1, 2:2}, index 2 reads group 2, and its series list [2]
            // gives palette colour 2, wrapped by the palette size as in getColorSeries.
            int serie = listaSeriePerGruppi[cindex].ElementAt(0);

            serie = serie % pal.Count;

            c = pal[serie].Color;
            return c;
        }

        /// <summary>
        /// Moves series index from its current group to group. The old group is recomputed only
        /// while it still has series; once emptied, it keeps an empty list and its previous range
        /// and decimals. An existing target group receives the index, is sorted and is recomputed,
        /// while a new group is created holding just this series.
        /// </summary>
        public static void modifyGroup(int index, int group)
        {
            int lastGroup = listaIndiceGruppo[index];
            List<int> l;
            l = listaSeriePerGruppi[lastGroup];

            l.Remove(index);
            if(l.Count!= 0)
                AggiornaListaDecimaliMinimiMassimi(lastGroup);
            if (listaSeriePerGruppi.ContainsKey(group) == true)
            {
                listaSeriePerGruppi[group].Add(index);

                listaSeriePerGruppi[group].Sort();

                AggiornaListaDecimaliMinimiMassimi(group);
            }
            else
            {
                List<int> l2 = new List<int>();
                l2.Add(index);
                listaSeriePerGruppi.Add(group, l2);

                // The series' own mm_original object is stored, not a copy, so until the group is
                // recomputed, a change to that MinMax changes the group's range too. Moving series
                // 4 from group 1 [1, 4] to a new group 3 leaves group 1 as [1] and seeds group 3
                // from series 4.
                listaGruppoMinMax.Add(group, listSeriesDev[index].mm_original);
                listaGruppoNumerodecimali.Add(group, listSeriesDev[index].numDecimal);
            }
            listaIndiceGruppo[index] = group;
            graphSet.RefreshSettings();
        }

        #region LISTA DI GRUPPI

        /// <summary>
        /// Keeps the largest decimal count seen for gruppo. With 2 stored, adding 3 stores 3 and
        /// adding 1 leaves 3; an unknown group is added with the given count.
        /// </summary>
        public static void AggiungiListaGruppoDecimali(int decimali, int gruppo)
        {
            if (listaGruppoNumerodecimali.ContainsKey(gruppo) == true)
            {
                if (decimali > listaGruppoNumerodecimali[gruppo])
                    listaGruppoNumerodecimali[gruppo] = decimali;
            }
            else
                listaGruppoNumerodecimali.Add(gruppo, decimali);
        }

        /// <summary>
        /// Recomputes group g's range as the union of its series' mm_original ranges, and its
        /// decimals as their maximum. Ranges [-2, 5] with 1 decimal and [0, 10] with 3 give [-2,
        /// 10] and 3. The first series seeds the range through Set, so no series' MinMax is shared.
        /// An empty list yields 0 to 0 and 0 decimals, and a missing g throws KeyNotFoundException.
        /// </summary>
        public static void AggiornaListaDecimaliMinimiMassimi(int g)
        {
            List<int> ls;

            ls = listaSeriePerGruppi[g];

            bool primo_passaggio = true;
            MinMax mm = new MinMax();
            int decimali = 0;

            foreach (int val in ls)
            {
                if (primo_passaggio == true)
                {
                    primo_passaggio = false;
                    mm.Set(listSeriesDev[val].mm_original);

                    decimali = listSeriesDev[val].numDecimal;
                }
                else
                {
                    if (listSeriesDev[val].mm_original.min < mm.min)
                        mm.min = listSeriesDev[val].mm_original.min;

                    if (listSeriesDev[val].mm_original.max > mm.max)
                        mm.max = listSeriesDev[val].mm_original.max;

                    if (listSeriesDev[val].numDecimal > decimali)
                        decimali = listSeriesDev[val].numDecimal;
                }
            }
            // The indexer adds the entry when g is new and replaces it otherwise.
            listaGruppoMinMax[g] = mm;
            listaGruppoNumerodecimali[g] = decimali;
        }
        #endregion LISTA DI GRUPPI
        /// <summary>
        /// 
        /// </summary>
        /// <param name="group">Numero del grafico</param>
        /// <param name="mm"></param>
        public static void modifyMinMax(int group, MinMax mm)
        {
            // Stores the given object itself and refreshes the chart settings; the indexer adds
            // the group if it is not yet present.
            listaGruppoMinMax[group] = mm;

            graphSet.RefreshSettings();
        }

        /// <summary>
        /// Abilita / Disabilita i campi utili per il grafico
        /// </summary>
        /// <param name="index"></param>
        /// <param name="state"></param>
        public static void graphElementEditable(int index, bool state)
        {
            graphSet.BlockEdit(index, state);
        }
        #region Minimize/Maximize Console STATICs
        /// <summary>
        /// Chooses the icon from the state before toggling. While not minimized, the button gets
        /// the maximize icon and the flag becomes true; the next call shows the minimize icon and
        /// sets the flag back to false.
        /// </summary>
        public static void manageCollaption()
        {
            Image img;
            if (ConsoleMinimized == false)
            {
                img = ReportUtility.Properties.Resources.ico_22_maximize;
            }
            else
            {
                img = ReportUtility.Properties.Resources.ico_23_minimize;
            }
            tSB_MinMaxConsole.Image = img;
            ConsoleMinimized = !ConsoleMinimized;
        }
        #endregion Minimize/Maximize Console STATICs

        #region Limiti Status Bar - Chart
        /// <summary>
        /// Writes listaIndiceGruppo and listaSeriePerGruppi to the console, one key per line, with
        /// the series indices indented under each group.
        /// </summary>
        public static void printDebug()
        {
            Console.WriteLine("-----------------------------------------------------");

            Console.WriteLine("==== listaIndiceGruppo ====");
            foreach (var item in listaIndiceGruppo)
            {
                Console.WriteLine(" - key: " + item.Key.ToString() + " - val: " + item.Value.ToString());
            }

            Console.WriteLine("==== listaIndiceGruppo ====");
            foreach (var item in listaSeriePerGruppi)
            {
                Console.WriteLine(" - key: " + item.Key.ToString());
                foreach (int i in item.Value)
                {
                    Console.WriteLine("   - val: " + i.ToString());
                }
            }
        }

        #endregion Limiti Status Bar - Chart
        #endregion Chart

        #endregion METHODS

        #region MANAGE_FILENAME
        /// <summary>
        /// Recognises a log file name and fills the iFile fields from it. Only .csv and .cry names
        /// in a non-empty folder qualify. In a folder named ZERO, in any case, the name is "ZERO_"
        /// plus a 20-character stamp, at least 29 characters long; elsewhere it is a 9-digit
        /// number, a separator and the stamp, at least 34 characters long. The fields are written
        /// only when the name passes, so a rejected name leaves the previous values.
        /// </summary>
        public static bool isFileLog(string dir, string el)
        {
            bool currRange = false;
            int devId = -1;
            string fileNumber = "";

            if (dir != "")
            {
                if ((el.EndsWith(".csv") == true) || el.EndsWith(".cry"))
                {
                    // es : 000000000_2018_09_17__12_29_23_final.csv
                    DateTime parsedDateTime;
                    if (dir.ToUpper() == "ZERO")
                    {
                        // 5 + 20 + 4: the shortest accepted name is "ZERO_", the stamp and ".csv".
                        // The number and batch stay empty for these files.
                        if ((el.Length >= 29) && (el.StartsWith("ZERO_") == true) && (DateTime.TryParseExact(el.Substring(5, 20), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime)))
                        {
                            iFileName = Path.GetFileNameWithoutExtension(el);
                            iFileNumb = "";
                            iFileDate = parsedDateTime.ToString();
                            iFileType = Path.GetExtension(el).ToUpper();
                            iFileType = iFileType.Replace(".", "");
                            iFileBatc = "";
                            currRange = true;
                        }
                    }
                    else
                    {
                        if (el.Length >= 34)
                        {
                            // int.TryParse runs on the first nine characters, and a failure makes
                            // devId -1, which rejects the name. The separator at position 9 is not
                            // checked.
                            devId = int.TryParse(fileNumber = el.Substring(0, 9), out devId) ? devId : -1;
                            if ((devId != -1) && (DateTime.TryParseExact(el.Substring(10, 20), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime)))
                            {
                                iFileName = Path.GetFileNameWithoutExtension(el);
                                iFileNumb = fileNumber;
                                // iFileDate uses DateTime.ToString, so its text follows the
                                // current culture.
                                iFileDate = parsedDateTime.ToString();
                                iFileType = Path.GetExtension(el).ToUpper();
                                iFileType = iFileType.Replace(".", "");
                                // Position 31 lies past the number, the separator, the stamp and
                                // one more character. For the sample name in the comment above,
                                // the name without extension is 36 characters long and iFileBatc
                                // becomes "final"; a name of 30 characters gives an empty batch.
                                if (iFileName.Length >= 31)
                                    iFileBatc = iFileName.Substring(31, iFileName.Length - 31);
                                else
                                    iFileBatc = "";
                                currRange = true;

                            }
                        }
                    }
                }
            }

            return currRange;
        }

        /// <summary>
        /// Accepts .adt and .ady names of exactly 38 or 43 characters that start with "AT_" and
        /// hold two 15-character stamps in formatAudit. At length 38 the stamps start at 3 and 19:
        /// "AT_", a stamp, one character, a stamp, then the extension. At length 43, five more
        /// characters sit after "AT_", so the stamps start at 8 and 24. The parsed values are
        /// discarded, because only whether both parse counts, and no iFile field is written.
        /// </summary>
        public static bool isFileAudit(string dir, string el)
        {
            bool currRange = false;
            bool testDT1 = false;
            bool testDT2 = false;
            DateTime parsedDateTime;
            int start;
            int end;
            if ((el.EndsWith(".adt") == true) || (el.EndsWith(".ady") == true))
            {
                if (el.Length == 38)
                {
                    start = 3;
                    end = 19;
                        
                }
                else if (el.Length == 43)
                {
                    start = 8;
                    end = 24;
                }
                else
                {
                    start = 0;
                    end = 0;
                }

                // start and end are 0 only for other lengths, so this test filters those out.
                if ((start != 0) && (end != 0) && (el.StartsWith("AT_") == true))
                {
                    // TryParseExact must match the whole 15-character slice, so any slice that is
                    // not eight digits, an underscore and six digits forming a real time fails.
                    if (DateTime.TryParseExact(el.Substring(start, 15), formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
                        testDT1 = true;
                    if (DateTime.TryParseExact(el.Substring(end, 15), formatAudit, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
                        testDT2 = true;
                    if (testDT1 & testDT2)
                        currRange = true;
                }
            }
            return currRange;
        }
        #endregion MANAGE_FILENAME
    }
}
