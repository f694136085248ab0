/*
 * Opens a sample report with Log.apri and PreparaTab, then calls Form1.Export with an output path
 * and checks what lands on disk. Open clears the device alias on Static before reading, because
 * every test shares Static state. Output is read back in ISO-8859-1 so that text and bytes are
 * compared in the encoding the report was read with.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// Ribbon Export with a report open (Table tab): Form1.Export given the file the dialog would
    /// return.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// In this encoding the degree sign is the single byte 0xB0.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        private static Form1 Open(string file)
        {
            Form1 form = TestApp.Start();
            // Cleared so no device alias left by an earlier test stays in the shared state the
            // loader reads.
            Static.online_iFileAlia = "";
            Static.log.apri(file);
            Static.log.PreparaTab();
            return form;
        }

        [Fact]
        public void ReportExportIsTheCsvOfTheFormatsNote()
        {
            Form1 form = Open(ReportTests.Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"));
            string file = Path.Combine(Path.GetTempPath(), "export_LOT42.csv");
            // Deleted first so the file read afterwards can only be what Export wrote.
            File.Delete(file);

            form.Export(file);

            // The export adds a SOURCE;PC line after the MAC, puts the recipe table before the
            // samples, ends most lines with a semicolon, and pads each measure to eleven
            // characters with the decimal comma.
            Assert.Equal(new[]
            {
                "Version 2.0;", "MAC;00:0c:c6:12:34:56;", "SOURCE;PC;", "Name;PROG01;;Idt;ID-0042;WorkName;Batch A", "Comma;,",
                "Step num.;Step name;Type;Setpoint;Time;", "1;Ramp;R;50,0;10;", "2;Hold;H;50,0;30;",
                "Sample;Date;Time;T1;T2;P1;", "Sample group;;;1;1;2;", "Sample unit measure;;;C;C;bar;",
                "000001;15/01/2024;10.00.00;000000021,5;000000022,0;0000001,013;",
                "000002;15/01/2024;10.01.00;000000023,0;000000023,5;0000001,020;",
                "000003;15/01/2024;10.02.00;000000025,5;000000025,0;0000001,031;",
                "000004;15/01/2024;10.03.00;000000028,0;000000027,5;0000001,045;",
                "000005;15/01/2024;10.04.00;000000030,5;000000030,0;0000001,052;",
                "000006;15/01/2024;10.05.00;000000033,0;000000032,5;0000001,060;",
                "000007;15/01/2024;10.06.00;000000035,5;000000035,0;0000001,071;",
                "000008;15/01/2024;10.07.00;000000038,0;000000037,5;0000001,080;",
                "End of sample", ";Date;Time;Event", "1;15/01/2024;10.00.00;Start;", "2;15/01/2024;10.03.00;DI1;ON;", "End of archive;",
            }, File.ReadAllLines(file, Latin1));
        }

        [Fact]
        public void ExportKeepsTheLatin1BytesTheReportWasReadWith()
        {
            string report = Path.Combine(Path.GetTempPath(), "000000001_2024_01_15__10_00_00_LOT42.csv");
            string text = File.ReadAllText(ReportTests.Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"), Latin1);
            // Puts a degree sign before both C units and writes the report back in Latin-1, one
            // byte per sign.
            File.WriteAllText(report, text.Replace(";;;C;C;bar", ";;;\u00b0C;\u00b0C;bar"), Latin1);
            Form1 form = Open(report);
            string file = Path.Combine(Path.GetTempPath(), "export_degrees.csv");

            form.Export(file);

            byte[] units = Latin1.GetBytes("Sample unit measure;;;\u00b0C;\u00b0C;bar;");
            byte[] written = File.ReadAllBytes(file);
            // Searches every offset of the output for the units line as a contiguous byte run, so
            // a degree sign written in any other byte form would not match.
            Assert.Contains(Enumerable.Range(0, written.Length - units.Length + 1), i => written.Skip(i).Take(units.Length).SequenceEqual(units));
        }

        [Fact]
        public void ReportWithoutDeviceMacIsNotExported()
        {
            Form1 form = Open(ReportTests.Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"));
            // As read from a file whose MAC line is missing or malformed (Log.EstraiMac).
            Static.fileReadMacAddress = Static.def_opt_device_Mac;
            string file = Path.Combine(Path.GetTempPath(), "export_nomac.csv");
            File.Delete(file);
            string shown = null;
            // Export blocks on a modal message box. The WinForms timer ticks on the UI thread
            // inside that modal loop, records the box title, stops itself and closes the box so
            // Export returns. Ticks before the box appears find no other modal form and do
            // nothing.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                if (box == null) return;
                shown = box.Text;
                timer.Stop();
                box.Close();
            };
            timer.Start();

            form.Export(file);
            timer.Dispose();

            // The title must be the localized attention caption, and no file may have been
            // created.
            Assert.Equal(Static.getString("msgbox.attention"), shown);
            Assert.False(File.Exists(file));
        }
    }
}
