/*
 * Exercises opening a report from a device against a local recorder process started per test in a
 * new temporary folder. The flow is an FTP listing, a download into the program's temporary
 * folder, then Log.apri and PreparaTab, which fill the grids and chart held on Static. Each test
 * calls TestApp.Start first. The grid checks read state left on Static, so some of them run after
 * the using block has stopped the recorder. SelectRecorder stores the chosen device in
 * Static.targetOnLineSelected, which the folder dialog used in the third test reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Open report › From device against the stand-in recorder (stubs/recorder/recorder.py, FTP on
    /// 127.0.0.1:21 in the tests' loopback-only namespace), as Form1.OpenFromDevice does after its
    /// two dialogs.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// The first and last tests write nothing under the recorder's root, so this folder and
        /// file are what the recorder serves on its own.
        /// </summary>
        private const string DIR = "/data/archive/PROG01/";
        private const string NAME = "000000002_2024_01_16__09_00_00_LOT43.csv";

        /// <summary>
        /// The stand-in recorder at 127.0.0.1 (user root, password secret) as the chosen device.
        /// </summary>
        internal static Target SelectRecorder()
        {
            Target t = new Target();
            t.nodoRete.nr_ip = "127.0.0.1";
            t.user = "root";
            t.pasw = "secret";
            // This is the only setup the third test does before opening OnLineFolder, so the
            // dialog takes its device from this static field.
            Static.targetOnLineSelected = t;
            return t;
        }

        [Fact]
        public async Task OpenReportFromDeviceFillsGridsAndChart()
        {
            TestApp.Start();
            // The recorder is told which password to require; leaving the using block disposes and
            // stops it.
            using (new Recorder(Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N")), "--password secret"))
            {
                Target t = new Target();
                t.nodoRete.nr_ip = "127.0.0.1";
                t.user = "root";
                t.pasw = "secret";
                // Connects with the target's own address and credentials, so a non-empty listing
                // shows that the recorder accepts them.
                Ftp ftp = new Ftp("ftp://" + t.nodoRete.nr_ip, t.user, t.pasw);
                // OnLineFolder pairs each name with its LIST line and reads the size from token 2.
                Assert.True(ftp.directoryListSimple(DIR).Contains(NAME));
                // Keeps the last LIST line that ends with a space and the file name.
                string line = null;
                foreach (string l in ftp.directoryListDetailed(DIR))
                    if (l.EndsWith(" " + NAME)) line = l;
                // Splitting on single spaces, not on runs of whitespace, puts the size at index 2
                // only if the LIST columns are separated by exactly one space; a padded line would
                // put an empty token there.
                Assert.Equal("706", line.Split(' ')[2]);

                Static.targetOnLineSelected = t;
                Static.online_iFileAlia = "LAB2850";
                // The same path the last test fills with a stale file, inside
                // Static.temporaryFolderName.
                string local = Path.Combine(Static.temporaryFolderName, NAME);
                await ftp.download(DIR + NAME, local);
                // apri reads the downloaded file and PreparaTab builds the tables and chart from
                // it, in the same order the export and print tests use.
                Static.log.apri(local);
                Static.log.PreparaTab();
            }

            // The served report has six samples; column 3 is the first measure after sample, date
            // and time, shown with the decimal comma.
            Assert.Equal(6, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("42,5", Static.gridViewLoggingsT.GetRowCellValue(2, Static.gridViewLoggingsT.Columns[3].FieldName).ToString());
            // If no series name starts with T1, t1 stays null and the Count check throws instead
            // of failing an assertion.
            DevExpress.XtraCharts.Series t1 = null;
            foreach (DevExpress.XtraCharts.Series s in Static.chartC_LogginEvents.Series)
                if (s.Name.StartsWith("T1")) t1 = s;
            Assert.Equal(6, t1.Points.Count);
            Assert.Contains("LOT43", Static.NameReportManaged);
        }

        [Fact]
        public void SplitFileOfElevenPartsFromDeviceLoadsThePartsInNumberOrder()
        {
            Form1 form = TestApp.Start();
            // Eleven parts make [10] and [11] sort before [2] as text, so only numeric ordering
            // passes the checks below.
            const string TEN = "000000041_2024_03_09__07_00_00_TEN";
            string root = Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N"));
            using (new Recorder(root, "--password secret"))
            {
                // The parts are written while the recorder runs, and the test expects them in its
                // listing without a restart.
                Directory.CreateDirectory(Path.Combine(root, "data/archive/TEN"));
                for (int p = 1; p <= 11; p++)
                {
                    string rows = "";
                    for (int r = 0; r < 4; r++)
                    {
                        int n = (p - 1) * 4 + r;
                        // Each line gets sample number n+1, minute n and a T1 value equal to the
                        // part number; for p = 2 and r = 1, n = 5, which gives sample 000006, time
                        // 07.05.00 and value 0002,0.
                        rows += string.Format("{0:000000};09/03/2024;07.{1:00}.00;{2:0000},0\r\n", n + 1, n, p);
                    }
                    // Each part is a whole archive with its own header, one T1 channel in C, four
                    // rows and an empty events section.
                    File.WriteAllText(Path.Combine(root, "data/archive/TEN", TEN + "[" + p + "].csv"), "Version 3.1\r\nMAC;00:0c:c6:12:34:56\r\nName;PROG01;;Idt;ID-0041\r\nComma;,\r\n"
                        + "Sample;Date;Time;T1\r\nSample group;;;1\r\nSample unit measure;;;C\r\n" + rows + "End of sample\r\n;Date;Time;Event\r\nEnd of archive\r\n");
                }
                Target t = SelectRecorder();
                // What OnLineFolder lists for the chosen folder before Open › Device takes its row.
                OnLineFolder folder = new OnLineFolder();
                // OnLineFolder's target, path and LoadFolder are private, so reflection fills the
                // fields and lists the folder without showing the form.
                typeof(OnLineFolder).GetField("target", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(folder, t);
                typeof(OnLineFolder).GetField("PathTarget", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(folder, "/data/archive/TEN/");
                typeof(OnLineFolder).GetMethod("LoadFolder", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(folder, null);
                Static.multipleFileSelection = Static.MPS_SEL_MAX_POINTS;
                // WhenShown presses buttonOk on the MultipleSequenceSelection form once it
                // appears, and dialog() later reports whether that happened.
                Func<bool> dialog = SequenceTests.WhenShown(f => f is MultipleSequenceSelection, f => ((Button)f.Controls.Find("buttonOk", true)[0]).PerformClick());

                // OpenMultiple gets the base name with no [n] suffix and must find the eleven
                // parts itself.
                SequenceTests.Wait(form.OpenMultiple(Static.MULTIPLE_ON_TG, "/data/archive/TEN/", TEN + ".csv", "0"));

                Assert.True(dialog());
                // slistMultiple maps the base name to the parts it chose, expected here as [1] to
                // [11] in numeric order.
                Assert.Equal(Enumerable.Range(1, 11).Select(p => TEN + "[" + p + "].csv"), Static.slistMultiple[TEN + ".csv"]);
            }
            // 11 parts × 4 rows = 44 rows; row 0 comes from part 1 and row 43 from part 11,
            // whereas in text order part [9] would come last and row 43 would read 9,0.
            Assert.Equal(44, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("1,0", Static.gridViewLoggingsT.GetRowCellValue(0, Static.gridViewLoggingsT.Columns[3].FieldName).ToString());
            Assert.Equal("11,0", Static.gridViewLoggingsT.GetRowCellValue(43, Static.gridViewLoggingsT.Columns[3].FieldName).ToString());
        }

        [Fact]
        public void FolderDialogChangingDiskFromASubfolderStartsAtTheDiskRoot()
        {
            TestApp.Start();
            string root = Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N"));
            // An empty dev/disk tree and a card tree with archive/PROG01 under the recorder's
            // root.
            Directory.CreateDirectory(Path.Combine(root, "dev", "disk"));
            Directory.CreateDirectory(Path.Combine(root, "sdcard1", "archive", "PROG01"));
            using (new Recorder(root, "--password secret"))
            {
                SelectRecorder();
                OnLineFolder folder = new OnLineFolder();
                folder.Show();
                // DoEvents lets the shown form run its load and list its first folder before the
                // grid is searched.
                Application.DoEvents();
                DataGridView grid = (DataGridView)folder.Controls.Find("dGV_FolderFiles", true)[0];
                Control back = folder.Controls.Find("buttonPrev", true)[0];
                // The card's PROG01 is opened, then the internal disk is chosen.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "PROG01").Selected = true;
                ((Button)folder.Controls.Find("buttonOk", true)[0]).PerformClick();
                // Inside a subfolder the back button is enabled; the disk change must reset this.
                Assert.True(back.Enabled);
                // OnClick is protected, so reflection raises a click on the disk selector.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(folder.Controls.Find("cB_SelectionDisk", true)[0], new object[] { EventArgs.Empty });

                // Back being disabled means the dialog is at a disk root. The grid lists a PROG01
                // row, which the empty opened folder could not show.
                Assert.False(back.Enabled);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "PROG01");
                folder.Close();
            }
        }

        [Fact]
        public async Task WrongPasswordLeavesNoFileAndReadErrorNine()
        {
            TestApp.Start();
            using (new Recorder(Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N")), "--password secret"))
            {
                Ftp ftp = new Ftp("ftp://127.0.0.1", "root", "wrong");
                // A wrong password yields an empty listing rather than an exception.
                Assert.Empty(ftp.directoryListSimple(DIR));
                // A stale copy from an earlier open must not be read in place of the device's file.
                string local = Path.Combine(Static.temporaryFolderName, NAME);
                File.WriteAllText(local, "stale");
                await ftp.download(DIR + NAME, local);
                // A failed download removes the planted file, so nothing stale is left at that
                // path.
                Assert.False(File.Exists(local));
                // elabora returns 9 for the missing path.
                Assert.Equal(9, Static.log.elabora(local, 0));
            }
        }
    }
}
