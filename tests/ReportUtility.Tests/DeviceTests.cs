using System;
using System.IO;
using System.Threading.Tasks;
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
        private const string DIR = "/data/archive/PROG01/";
        private const string NAME = "000000002_2024_01_16__09_00_00_LOT43.csv";

        [Fact]
        public async Task OpenReportFromDeviceFillsGridsAndChart()
        {
            TestApp.Start();
            using (new Recorder(Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N")), "--password secret"))
            {
                Target t = new Target();
                t.nodoRete.nr_ip = "127.0.0.1";
                t.user = "root";
                t.pasw = "secret";
                Ftp ftp = new Ftp("ftp://" + t.nodoRete.nr_ip, t.user, t.pasw);
                // OnLineFolder pairs each name with its LIST line and reads the size from token 2.
                Assert.True(ftp.directoryListSimple(DIR).Contains(NAME));
                string line = null;
                foreach (string l in ftp.directoryListDetailed(DIR))
                    if (l.EndsWith(" " + NAME)) line = l;
                Assert.Equal("706", line.Split(' ')[2]);

                Static.targetOnLineSelected = t;
                Static.online_iFileAlia = "LAB2850";
                string local = Path.Combine(Static.temporaryFolderName, NAME);
                await ftp.download(DIR + NAME, local);
                Static.log.apri(local);
                Static.log.PreparaTab();
            }

            Assert.Equal(6, Static.gridViewLoggingsT.RowCount);
            Assert.Equal("42,5", Static.gridViewLoggingsT.GetRowCellValue(2, Static.gridViewLoggingsT.Columns[3].FieldName).ToString());
            DevExpress.XtraCharts.Series t1 = null;
            foreach (DevExpress.XtraCharts.Series s in Static.chartC_LogginEvents.Series)
                if (s.Name.StartsWith("T1")) t1 = s;
            Assert.Equal(6, t1.Points.Count);
            Assert.Contains("LOT43", Static.NameReportManaged);
        }

        [Fact]
        public async Task WrongPasswordLeavesNoFileAndReadErrorNine()
        {
            TestApp.Start();
            using (new Recorder(Path.Combine(Path.GetTempPath(), "recorder-" + Guid.NewGuid().ToString("N")), "--password secret"))
            {
                Ftp ftp = new Ftp("ftp://127.0.0.1", "root", "wrong");
                Assert.Empty(ftp.directoryListSimple(DIR));
                // A stale copy from an earlier open must not be read in place of the device's file.
                string local = Path.Combine(Static.temporaryFolderName, NAME);
                File.WriteAllText(local, "stale");
                await ftp.download(DIR + NAME, local);
                Assert.False(File.Exists(local));
                Assert.Equal(9, Static.log.elabora(local, 0));
            }
        }
    }
}
