/*
 * Drives zero-sequence and split-file loading through the main window and the shared Static state,
 * using files under data/ beside the test binaries. Each test sets the Static fields that dialogs
 * would otherwise fill, then runs the form's async loaders through Wait, which pumps messages
 * until the task completes. WhenShown is armed before any call that opens a modal window, and its
 * returned function reports whether that window appeared. One test serves the zero files from a
 * recorder process instead of the PC folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Zero sequences and split files on tests/data, laid out as the PC archive:
    /// zero/Test2850/ZERO/2024_01_15 holds ZERO_..10_00_00 and ZERO_..11_00_00 (3 rows each),
    /// multiple/Test2850/Report/2024_01_16/&lt;base&gt;/ the parts &lt;base&gt;[1..3].csv (4 rows each, T1 30,0 36,0 42,0 first).
    /// </summary>
    public class SequenceTests
    {
        /// <summary>
        /// Name shared by the split-report folder and its parts Base[1].csv to Base[3].csv.
        /// </summary>
        const string Base = "000000002_2024_01_16__08_00_00_LOT43";

        static string Data(string area) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", area); }

        /// <summary>
        /// Pumps messages instead of blocking, because the loaders' continuations and any dialogs
        /// they open run on this UI thread.
        /// </summary>
        internal static void Wait(Task t)
        {
            while (!t.IsCompleted) Application.DoEvents();
            t.GetAwaiter().GetResult();
        }

        // Closes the next modal window that `match` accepts with `close`, as a user would; returns whether it came.
        internal static Func<bool> WhenShown(Func<Form, bool> match, Action<Form> close)
        {
            // Shared by the Tick handler and the returned function, so the caller can read it
            // after the modal window has been closed.
            bool seen = false;
            // This is the Windows Forms timer, so Tick runs on the UI thread, even inside a modal
            // dialog's message loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms are considered, so a form that exists but is hidden is never
                // closed.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                // The timer stops before close runs, so each WhenShown closes at most one window.
                timer.Stop();
                seen = true;
                close(f);
            };
            timer.Start();
            // Stopping the timer here also keeps it from closing a window that a later test opens.
            return () => { timer.Stop(); return seen; };
        }

        // The zero sequence from the PC archive after the dialogs: Test2850 chosen, then the window start-end.
        static Form1 LoadZero(DateTime start, DateTime end)
        {
            Form1 form = TestApp.Start();
            Static.opt_bck_DatalogPath = Data("zero");
            Static.targetArchiveSelected = "Test2850";
            // The file list is built from the PC archive first. The window is set afterwards, and
            // CaricaZero then loads the files that fall within it.
            Static.zero.OttieniElencoZero(Static.ZERO_ON_PC, true);
            Static.dtStart = start;
            Static.dtEnd = end;
            Wait(form.CaricaZero(Static.ZERO_ON_PC));
            return form;
        }

        /// <summary>
        /// Text of the T1 column (column 3) in the logging grid at the given row.
        /// </summary>
        static string T1(int row) { return Static.gridViewLoggingsT.GetRowCellValue(row, Static.gridViewLoggingsT.Columns[3].FieldName).ToString(); }

        [Fact]
        public void ZeroSequenceFromPcLoadsTheWindowAndTheFileBeforeAsOneLog()
        {
            // The window holds the 11:00 file; the 10:00 file before it is joined for continuity.
            LoadZero(new DateTime(2024, 1, 15, 11, 0, 0), new DateTime(2024, 1, 15, 13, 0, 0));

            // dtFirst is 10:00 although the window starts at 11:00, because the earlier file is
            // joined. Six rows means 3 rows from each file.
            Assert.Equal(new DateTime(2024, 1, 15, 10, 0, 0), Static.dtFirst);
            Assert.Equal(new DateTime(2024, 1, 15, 12, 0, 0), Static.dtLast);
            Assert.Equal(6, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("20,0", T1(0));
            // Row 3 is the first row of the 11:00 file.
            Assert.Equal("22,0", T1(3));
            Assert.Equal("Test2850", Static.iFileAlia);
            DevExpress.XtraCharts.Series t1 = Static.chartC_LogginEvents.Series.Cast<DevExpress.XtraCharts.Series>().First(s => s.Name.StartsWith("T1"));
            Assert.Equal(6, t1.Points.Count);
            // The header ends with the window end in brackets, formatted by DateTime.ToString in
            // the current culture.
            Assert.EndsWith("[" + new DateTime(2024, 1, 15, 13, 0, 0) + "]", Static.lbl_Header.Text);
        }

        [Fact]
        public void ZeroSequenceFromTheDeviceCardIsDownloadedFromTheCard()
        {
            Form1 form = TestApp.Start();
            // Card mounted (dev/disk) and chosen: the zero files are only in sdcard1/archive/ZERO.
            string root = Path.Combine(Path.GetTempPath(), "zero-" + Guid.NewGuid().ToString("N"));
            string card = Path.Combine(root, "sdcard1", "archive", "ZERO");
            Directory.CreateDirectory(card);
            Directory.CreateDirectory(Path.Combine(root, "dev", "disk"));
            foreach (string f in Directory.GetFiles(Path.Combine(Data("zero"), "Test2850", "ZERO", "2024_01_15")))
                File.Copy(f, Path.Combine(card, Path.GetFileName(f)));
            using (new Recorder(root, "--password secret"))
            {
                DeviceTests.SelectRecorder();
                Static.zero.OttieniElencoZero(Static.ZERO_ON_TG, true);
                Static.dtStart = new DateTime(2024, 1, 15, 11, 0, 0);
                Static.dtEnd = new DateTime(2024, 1, 15, 13, 0, 0);
                // Downloads the two zero files from the card. Count(File.Exists) confirms that
                // both local copies exist.
                Wait(Static.zero.OttieniElencoDaCaricare(Static.ZERO_ON_TG));
                Assert.Equal(2, Static.listFilesToLoad.Count(File.Exists));
                // Loading happens inside the using block, because disposing the recorder deletes
                // root.
                Wait(form.CaricaZero(Static.ZERO_ON_TG));
            }
            Assert.Equal(6, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("22,0", T1(3));
        }

        [Fact]
        public void ZeroWindowWithoutFilesShowsTheMessageAndKeepsTheLoadedLog()
        {
            // The first load fills the grid with 6 rows, so the second load can show that they are
            // kept.
            LoadZero(new DateTime(2024, 1, 15, 11, 0, 0), new DateTime(2024, 1, 15, 13, 0, 0));

            // No file starts in 12:00-13:00: the list to load is empty.
            Func<bool> message = WhenShown(f => f.GetType().Name.Contains("MessageBox"), f => f.Close());
            LoadZero(new DateTime(2024, 1, 15, 12, 0, 0), new DateTime(2024, 1, 15, 13, 0, 0));

            Assert.True(message());
            Assert.Empty(Static.listFilesToLoad);
            Assert.Equal(6, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("Test2850", Static.iFileAlia);
        }

        [Fact]
        public void SplitFileFromPcLoadsFromTheChosenPartOn()
        {
            Form1 form = TestApp.Start();
            string folder = Path.Combine(Data("multiple"), "Test2850", "Report", "2024_01_16", Base);
            Static.multipleFileSelection = Static.MPS_SEL_MAX_POINTS;
            // Find searches child controls. The dialog is confirmed with the preselected
            // MPS_SEL_MAX_POINTS mode.
            Func<bool> dialog = WhenShown(f => f is MultipleSequenceSelection, f => ((Button)f.Controls.Find("buttonOk", true)[0]).PerformClick());

            // As Open › PC does for the chosen part [2].
            Wait(form.OpenMultiple(Static.MULTIPLE_ON_PC, folder, Base + "[2].csv", ""));

            Assert.True(dialog());
            // Part [2] gives 1, so the selected part is counted from zero.
            Assert.Equal(1, Static.multipleFileSelected);
            Assert.Equal(new[] { Base + "[1].csv", Base + "[2].csv", Base + "[3].csv" }, Static.slistMultiple[Base]);
            Assert.Equal(3, Static.infoMultipleFile.numSeries);
            Assert.Equal(4, Static.infoMultipleFile.numPointsEachSerie);
            // dimTotFiles is the sum of the byte sizes of every file in the folder.
            Assert.Equal(Directory.GetFiles(folder).Sum(f => new FileInfo(f).Length), Static.infoMultipleFile.dimTotFiles);
            // Eight rows are parts 2 and 3 at 4 rows each. T1 therefore starts at 36,0, the first
            // row of part 2, not 30,0 from part 1.
            Assert.Equal(8, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("36,0", T1(0));
            Assert.Equal("Test2850", Static.iFileAlia);
            Assert.Equal("Name : PROG01 - Idt : ID-0042", Static.lbl_Header.Text);
        }

        [Fact]
        public void EachModePicksItsPartsAndTheReductionStep()
        {
            TestApp.Start();
            // Builds the split-file description directly: 5 parts, each with 2 series of 1,000,000
            // points.
            Static.infoMultipleFile.Clear();
            Static.infoMultipleFile.nameHead = "rep";
            Static.infoMultipleFile.pathTarget = "arc";
            Static.infoMultipleFile.numSeries = 2;
            Static.infoMultipleFile.numPointsEachSerie = 1000000;
            Static.infoMultipleFile.dimFile = 100;
            Static.infoMultipleFile.dimTotFiles = 500;
            Static.slistMultiple["rep"] = new List<string> { "rep[1].csv", "rep[2].csv", "rep[3].csv", "rep[4].csv", "rep[5].csv" };
            Static.multipleFileSelected = 1;
            Func<int, string[]> parts = mode =>
            {
                Static.multipleFileSelection = mode;
                Wait(Static.log.OttieniElencoFileMultipliDaCaricare(Static.MULTIPLE_ON_PC));
                // Keeps the text after the last backslash, so "arc\rep\rep[2].csv" becomes
                // "rep[2].csv".
                return Static.listFilesToLoad.Select(f => f.Substring(f.LastIndexOf('\\') + 1)).ToArray();
            };

            // 2,000,000 points a part: parts are added from the chosen one while fewer than 5,000,000 are in.
            Assert.Equal(new[] { "rep[2].csv", "rep[3].csv", "rep[4].csv" }, parts(Static.MPS_SEL_MAX_POINTS));
            // In this mode only the chosen part is loaded.
            Assert.Equal(new[] { "rep[2].csv" }, parts(Static.MPS_SEL_ONLY_ONE));
            // This mode lists all five parts whatever the chosen part.
            Assert.Equal(new[] { "rep[1].csv", "rep[2].csv", "rep[3].csv", "rep[4].csv", "rep[5].csv" }, parts(Static.MPS_SEL_ALL_FILTERED));
            // 5 parts of 2,000,000 points: every 2nd row keeps about 5,000,000.
            Assert.Equal(2, Static.infoMultipleFile.step);
            // Paths are built as pathTarget\nameHead\part. Index 1 of the all-parts list is
            // rep[2].csv.
            Assert.Equal("arc\\rep\\rep[2].csv", Static.listFilesToLoad[1]);
        }
    }
}
