/*
 * Runs one full backup of a device served by a Recorder on loopback, then checks the archive tree,
 * what is left on the device and the daily backup log. The constructor starts the app, lays out a
 * temporary root with a device folder, adds a PROG02 report in two parts copied from a sample, and
 * points the archive path under the root. Dispose turns the backup flag off, stops the recorder
 * and deletes the whole root. Device(bool) builds the Target for each run, and its flag decides
 * whether transfers move or copy.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// One backup of a device from the stand-in recorder (FTP 21, Modbus 502 on loopback), as the
    /// backup timer runs it. The recorder serves a copy of the sample plus a report split in two parts.
    /// </summary>
    public class BackupTests : IDisposable
    {
        private const string MAC = "00-0C-C6-12-34-56";
        /// <summary>
        /// A new GUID folder for each test instance keeps runs from sharing files; xUnit creates
        /// one instance per test.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "backup-test-" + Guid.NewGuid().ToString("N"));
        private readonly string archive;
        private readonly Recorder recorder;

        public BackupTests()
        {
            TestApp.Start();
            archive = Path.Combine(root, "Archive");
            string device = Path.Combine(root, "device");
            // The recorder gets the same MAC and password that Device(bool) puts in the Target.
            recorder = new Recorder(device, "--mac " + MAC + " --password secret");
            string split = Path.Combine(device, "data", "archive", "PROG02");
            Directory.CreateDirectory(split);
            foreach (string part in new[] { "[1]", "[2]" })
                File.Copy(ReportTests.Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"), Path.Combine(split, "000000003_2024_01_17__08_00_00_LOT44" + part + ".csv"));

            Static.opt_bck_DatalogPath = archive;
            Static.timingBackupActive = true; // as the Backup button sets it: without it only one file is copied
        }

        public void Dispose()
        {
            // The flag is a static field that outlives this instance, so it is reset for the tests
            // that follow.
            Static.timingBackupActive = false;
            recorder.Dispose();
            Directory.Delete(root, true);
        }

        [Fact]
        public async Task BackupCopiesReportsAuditAndAlarmsIntoTheArchive()
        {
            await Static.bck.StartSequenceBackup(Device(false));

            // The device's archive folder is named after its alias.
            string alias = Path.Combine(archive, "LAB2850");
            Assert.Equal(File.ReadAllBytes(Device("archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv")),
                File.ReadAllBytes(Path.Combine(alias, "PROG01", "2024_01_15", "000000001_2024_01_15__10_00_00_LOT42.csv")));
            Assert.True(File.Exists(Path.Combine(alias, "PROG01", "2024_01_16", "000000002_2024_01_16__09_00_00_LOT43.csv")));
            // Split parts go into a folder named after the text before '['.
            string parts = Path.Combine(alias, "PROG02", "2024_01_17", "000000003_2024_01_17__08_00_00_LOT44");
            Assert.Equal(new[] { "000000003_2024_01_17__08_00_00_LOT44[1].csv", "000000003_2024_01_17__08_00_00_LOT44[2].csv" },
                Directory.GetFiles(parts).Select(Path.GetFileName).OrderBy(n => n).ToArray());
            Assert.True(File.Exists(Path.Combine(alias, ".AuditTrail", "AT_0001_20240115_080000_20240115_180000.adt")));
            // The alarm history copy gets a longer name ending in _alarm_log.his, so it is found
            // by pattern and compared byte for byte with the device file.
            string his = Assert.Single(Directory.GetFiles(Path.Combine(alias, ".AlarmHistory"), "*_alarm_log.his"));
            Assert.Equal(File.ReadAllBytes(Device("history/alarm_log.his")), File.ReadAllBytes(his));
            // COPY leaves the device as it was.
            Assert.True(File.Exists(Device("archive/PROG02/000000003_2024_01_17__08_00_00_LOT44[2].csv")));

            // The log is named after the alias and today's date in yyyy-MM-dd form.
            string log = File.ReadAllText(Path.Combine(archive, "LogBackup - LAB2850 - " + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"));
            Assert.Contains("[PROG01] [2024_01_15] 000000001_2024_01_15__10_00_00_LOT42.csv --> backup successed", log);
            Assert.Contains("[PROG02] [2024_01_17] 000000003_2024_01_17__08_00_00_LOT44[2].csv --> backup successed", log);
            Assert.Contains("[LAB2850] AT_0001_20240115_080000_20240115_180000.adt --> backup successed", log);
            // The alarm line reads "copy successed" and is tagged with the folder name instead of
            // a program or date.
            Assert.Contains("[.AlarmHistory] " + Path.GetFileName(his) + " --> copy successed", log);
        }

        [Fact]
        public async Task MoveDeletesOnTheDeviceWhatWasCopied()
        {
            await Static.bck.StartSequenceBackup(Device(true));

            // With move set, every report csv is gone from the device, both split parts included.
            Assert.Empty(Directory.GetFiles(Device("archive"), "*.csv", SearchOption.AllDirectories));
            Assert.Empty(Directory.GetFiles(Device("history/AuditTrail")));
            Assert.True(File.Exists(Path.Combine(archive, "LAB2850", "PROG02", "2024_01_17", "000000003_2024_01_17__08_00_00_LOT44", "000000003_2024_01_17__08_00_00_LOT44[1].csv")));
            Assert.True(File.Exists(Path.Combine(archive, "LAB2850", ".AuditTrail", "AT_0001_20240115_080000_20240115_180000.adt")));
            // The alarm history is never deleted.
            Assert.True(File.Exists(Device("history/alarm_log.his")));
        }

        /// <summary>
        /// Enables all three backup types; only types 1 and 3 take the move flag, and type 2's move
        /// flag keeps the value the Target gives it.
        /// </summary>
        private Target Device(bool move)
        {
            Target t = new Target();
            t.nodoRete.nr_alias = "LAB2850";
            t.nodoRete.nr_ip = "127.0.0.1";
            t.nodoRete.nr_mac = MAC;
            t.user = "root";
            t.pasw = "secret";
            t.bck_Abilitation_Type1 = t.bck_Abilitation_Type2 = t.bck_Abilitation_Type3 = true;
            t.bck_Move_Type1 = t.bck_Move_Type3 = move;
            return t;
        }

        /// <summary>
        /// Device-side paths all sit under device/data in the temporary root.
        /// </summary>
        private string Device(string relative)
        {
            return Path.Combine(root, "device", "data", relative);
        }
    }
}
