/*
 * Tests the options held on Static: opt_ fields saved to and read from reportutility.xml, the mod_
 * working copy the device dialog edits until execModToOpt applies it, the network scan run by
 * Static.rete, and the Modbus client against a local recorder. NextStart replays the start
 * sequence, and the tests that change options call it in finally so shared state is rebuilt from
 * the file. Scans run off the test thread, so tests poll the private scanInExecution flag and
 * Static.StartingExecuted with bounded sleeps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Given to the recorder with --mac and used as the key of the found device in
        /// filtered_target.
        /// </summary>
        const string Mac = "00-0C-C6-AB-CD-EF";

        /// <summary>
        /// Every opt_ field by name, arrays joined, for comparing whole configurations.
        /// </summary>
        static Dictionary<string, string> Snapshot()
        {
            // Takes every public static field whose name starts with opt_; arrays are joined with
            // | and other values go through Convert.ToString, so two snapshots compare as plain
            // string dictionaries.
            return typeof(Static).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.Name.StartsWith("opt_"))
                .ToDictionary(f => f.Name, f => f.GetValue(null) is Array a ? string.Join("|", a.Cast<object>()) : Convert.ToString(f.GetValue(null)));
        }

        /// <summary>
        /// What a start does with the saved file: defaults, read, the active devices.
        /// </summary>
        static void NextStart()
        {
            // Order matters: defaults first, then the file and XmlToOpt over them, then the device
            // list built from the result, because building it earlier would use the old options.
            Static.reloadDefaultValues();
            new ManageConfiguration().ReadXmlCfg();
            Static.XmlToOpt();
            Static.anagraficaTarget.populate_managed_target_from_options();
        }

        /// <summary>
        /// One configured device at 127.0.0.1, as the options hold it after a start.
        /// </summary>
        static void ConfigureDevice(string user)
        {
            // Fills slot 0 of the parallel opt_device_ arrays; populate must follow because
            // managed_target is built from them.
            Static.opt_gen_DevicesNumber = 1;
            Static.opt_device_Alias[0] = "LAB";
            Static.opt_device_Ip[0] = "127.0.0.1";
            Static.opt_device_Mac[0] = Mac;
            Static.opt_device_Type[0] = "2850";
            Static.opt_device_User[0] = user;
            Static.anagraficaTarget.populate_managed_target_from_options();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws on no match or more than one, so a renamed control fails at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void EverySectionSurvivesSaveAndNextStart()
        {
            TestApp.Start();
            // SaveXmlCfg overwrites the real file in the working directory, so its text is kept
            // and written back in finally before NextStart rereads it.
            string cfg = Static.workingDirectoryPath + "\\reportutility.xml";
            string original = File.ReadAllText(cfg);
            try
            {
                // One value per section is moved off its default; booleans take the negation of
                // their def_ value, so they always differ.
                Static.reloadDefaultValues();
                Static.opt_gen_Language = Static.Languages.Find(l => l.EndsWith("[it-IT]"));
                Static.opt_gen_NetRetry = 5;
                Static.opt_bck_DatalogPath = "/tmp/archive";
                Static.opt_bck_DisableAutomaticRefresh = !Static.def_opt_bck_DisableAutomaticRefresh;
                Static.opt_ntp_Abilitation = !Static.def_opt_ntp_Abilitation;
                Static.opt_print_Footer_A = "#PAGE#";
                Static.opt_csv_TimeFormat = "HH:mm";
                Static.opt_chart_Abilitation_ButtonDecLog = !Static.def_opt_chart_Abilitation_ButtonDecLog;
                Static.opt_chart_Color_Grid = "#123456";
                Static.opt_chart_Color_Series[0] = "#654321";
                ConfigureDevice("operator");
                Static.opt_device_bck_Move_Type2[0] = !Static.def_opt_device_bck_Move_Type2;
                // Rebuilt again after the per-device flag so the managed targets match the options
                // before saving.
                Static.anagraficaTarget.populate_managed_target_from_options();
                new ManageConfiguration().SaveXmlCfg();
                Dictionary<string, string> saved = Snapshot();

                // Defaults must change at least one field in every section; otherwise a read that
                // did nothing would still pass the round trip below.
                Static.reloadDefaultValues();
                Assert.Equal("#0000FF", Static.opt_chart_Color_Series[0]);
                var reset = Snapshot().Where(kv => kv.Value != saved[kv.Key]).Select(kv => kv.Key).ToList();
                foreach (string section in new[] { "opt_gen_", "opt_bck_", "opt_ntp_", "opt_print_", "opt_csv_", "opt_chart_", "opt_device_" })
                    Assert.Contains(reset, k => k.StartsWith(section));

                // Reading back must restore every opt_ field, and a failure names the field with
                // both values.
                new ManageConfiguration().ReadXmlCfg();
                Static.XmlToOpt();
                Dictionary<string, string> read = Snapshot();
                foreach (string key in saved.Keys)
                    Assert.True(saved[key] == read[key], key + ": saved " + saved[key] + ", read " + read[key]);
            }
            finally
            {
                File.WriteAllText(cfg, original);
                NextStart();
            }
        }

        [Fact]
        public void DeviceDialogKeepsTypedCredentialsAndCancelDropsThem()
        {
            TestApp.Start();
            try
            {
                ConfigureDevice("root");
                // execOptToMod copies the options into the mod_ set and managed_target_mod, which
                // the dialog edits.
                Static.execOptToMod();
                TargetConfiguration dialog = new TargetConfiguration();
                dialog.setAll(0, (Target)Static.anagraficaTarget.managed_target_mod.GetByIndex(0));
                dialog.Show();
                Application.DoEvents();
                // These two boxes take the user and password, as the asserts below show.
                Find<TextBox>(dialog, "txt_cfg_06").Text = "operator";
                Find<TextBox>(dialog, "txt_cfg_07").Text = "secret";
                Find<Button>(dialog, "button_cfg_Ok").PerformClick();
                dialog.Close();

                // OK writes the typed values only into the mod_ copy and its target.
                Assert.Equal("operator", Static.mod_device_User[0]);
                Assert.Equal("secret", ((Target)Static.anagraficaTarget.managed_target_mod.GetByIndex(0)).pasw);
                // Not applied yet: Cancel in Options would leave the active device as it was.
                Assert.Equal("root", ((Target)Static.anagraficaTarget.managed_target.GetByIndex(0)).user);

                // Only this apply step puts the typed user and password into the opt_ fields.
                Static.execModToOpt();
                Assert.Equal("operator", Static.opt_device_User[0]);
                Assert.Equal("secret", Static.opt_device_Pasw[0]);
            }
            finally
            {
                // Nothing here was saved, so NextStart restores the devices from the file.
                NextStart();
            }
        }

        [Fact]
        public void ScanFindsTheRecorderAsA2850WithItsNick()
        {
            TestApp.Start();
            FieldInfo running = typeof(Rete).GetField("scanInExecution", BindingFlags.NonPublic | BindingFlags.Instance);
            // The recorder is started with the MAC and nick the found device must report.
            Recorder recorder = new Recorder(Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N")), "--mac " + Mac + " --nick X --ftp-port 2121", 2121);
            try
            {
                // A device at 127.0.0.1 is never in the ARP table: the scan reaches it as a
                // configured target.
                ConfigureDevice("root");
                while ((bool)running.GetValue(Static.rete)) Thread.Sleep(50);
                // The header coloured for the scan is set back from the UI thread, not the scan's.
                Control.CheckForIllegalCrossThreadCalls = true;
                // StartingExecuted is cleared so the loop sees this scan end; it polls every 100
                // ms and gives up after 300 tries, about 30 seconds.
                Static.opt_gen_ConfirmScanNet = true;
                Static.StartingExecuted = false;
                Static.rete.Refresh();
                for (int i = 0; !Static.StartingExecuted; i++) { Assert.True(i < 300, "scan did not end"); Thread.Sleep(100); }

                // filtered_target is keyed by MAC; type, nick and address must match the recorder.
                Target found = (Target)Static.anagraficaTarget.filtered_target[Mac];
                Assert.NotNull(found);
                Assert.Equal("2850", found.nodoRete.nr_tipoStrumento);
                Assert.Equal("X", found.nodoRete.nr_nickName);
                Assert.Equal("127.0.0.1", found.nodoRete.nr_ip);
            }
            finally
            {
                // Reset in finally so a failure leaves no cross-thread checking on for later
                // tests.
                Control.CheckForIllegalCrossThreadCalls = false;
                recorder.Dispose();
                NextStart();
            }
        }

        [Fact]
        public void ScanThatFailsLetsTheNextRefreshRun()
        {
            TestApp.Start();
            FieldInfo running = typeof(Rete).GetField("scanInExecution", BindingFlags.NonPublic | BindingFlags.Instance);
            // Up to about 30 seconds for any earlier scan to finish before PATH is changed.
            for (int i = 0; (bool)running.GetValue(Static.rete); i++) { Assert.True(i < 300, "a scan is still running"); Thread.Sleep(100); }
            string path = Environment.GetEnvironmentVariable("PATH");
            // Without the cmd.exe stand-in on PATH, emptying the ARP cache throws on the scan task.
            Environment.SetEnvironmentVariable("PATH", string.Join(":", path.Split(':').Where(d => !File.Exists(Path.Combine(d, "cmd.exe")))));
            try
            {
                Static.StartingExecuted = false;
                Static.rete.Refresh();
                // The failed scan must clear its running flag within about 10 seconds without
                // setting StartingExecuted.
                for (int i = 0; (bool)running.GetValue(Static.rete); i++) { Assert.True(i < 100, "the failed scan blocks every refresh"); Thread.Sleep(100); }
                Assert.False(Static.StartingExecuted);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // With PATH restored, a new Refresh must run to the end, showing the failure left
            // scanning free to start.
            Static.rete.Refresh();
            for (int i = 0; !Static.StartingExecuted; i++) { Assert.True(i < 300, "scan did not end"); Thread.Sleep(100); }
        }

        [Fact]
        public void ModbusCallsReportWhatTheDeviceAnswered()
        {
            Modbus client = new Modbus();
            // Nothing listens yet: the failed connect leaves the client free to connect later.
            Assert.False(client.DoSocketGet("127.0.0.1", 1000));
            Recorder recorder = new Recorder(Path.Combine(Path.GetTempPath(), "modbus-" + Guid.NewGuid().ToString("N")), "--ftp-port 2121", 2121);
            try
            {
                Assert.True(client.DoSocketGet("127.0.0.1", 1000));
                string nick = "";
                Assert.True(client.leggiStringa(123, ref nick, 14));
                Assert.Equal("2850T_3850T", nick);
                UInt32[] d = new UInt32[1];
                // One UInt32 read from 119 combines two registers with 119 as the low word: the
                // single read of 119 below gives 2850, so register 120 holds 5000 and the value is
                // 2850 + 5000 × 65536.
                Assert.True(client.leggiReals(119, ref d, 1));
                Assert.Equal(2850u + 5000u * 65536u, d[0]);
                // A 32-bit write at 150 must read back unchanged through two registers.
                Assert.True(client.scriviVar(150, 0x12345678));
                Assert.True(client.leggiDoppiRegisters(150, ref d, 1));
                Assert.Equal(0x12345678u, d[0]);
                bool[] flag = new bool[1];
                // A 1 written to register 152 reads back as true through leggiBool.
                Assert.True(client.scriviShort(152, 1));
                Assert.True(client.leggiBool(152, ref flag, 1));
                Assert.True(flag[0]);
                Assert.True(client.scriviBool(5, true));
                // Past the device's registers the reply is an exception, not data.
                Assert.False(client.leggiRegisters(300, ref d, 1));
                Assert.False(client.scriviShort(300, 1));
                // After an explicit close, the same client must connect again and read register
                // 119 alone.
                client.CloseSocket();
                Assert.True(client.DoSocketGet("127.0.0.1", 1000));
                Assert.True(client.leggiRegisters(119, ref d, 1));
                Assert.Equal(2850u, d[0]);
                client.CloseSocket();
            }
            finally
            {
                recorder.Dispose();
            }
        }
    }
}
