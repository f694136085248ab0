/*
 * Opens a sample CSV report from the PC archive in the shared main window and checks the logging,
 * event and recipe grids and the T1 chart series. It then reopens a patched copy of the report
 * that carries one extra program event.
 */
using System;
using System.IO;
using Xunit;

namespace ReportUtility.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Passing "" returns the sample folder itself, which Recorder copies whole.
        /// </summary>
        public static string Sample(string relative)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", relative);
        }

        [Fact]
        public void OpenReportFromPcFillsGridsAndChart()
        {
            TestApp.Start();
            // Static and the main window persist across tests, so this field is reset before apri
            // opens the file.
            Static.online_iFileAlia = "";
            Static.log.apri(Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"));
            // apri only reads the file, and the grids and chart are filled by PreparaTab, so both
            // calls are needed in this order.
            Static.log.PreparaTab();

            Assert.Equal(8, Static.gridViewLoggingsT.RowCount);
            // Column 3 holds T1, and values are shown with a comma as the decimal separator.
            Assert.Equal("21,5", Static.gridViewLoggingsT.GetRowCellValue(0, Static.gridViewLoggingsT.Columns[3].FieldName).ToString());
            Assert.Equal(2, Static.gridViewEventssT.RowCount);
            Assert.Equal(2, Static.gridViewRecipesT.RowCount);
            Assert.True(Static.static_tabControl_GridGraph.TabPages.Contains(Static.static_tabPage_Graph));
            DevExpress.XtraCharts.Series t1 = null;
            foreach (DevExpress.XtraCharts.Series s in Static.chartC_LogginEvents.Series)
                if (s.Name.StartsWith("T1")) t1 = s;
            Assert.NotNull(t1);
            Assert.Equal(8, t1.Points.Count);
            // Index 7 is the last of the eight points and falls at 10:07.
            Assert.Equal(new DateTime(2024, 1, 15, 10, 7, 0), t1.Points[7].DateTimeArgument);

            // A program event with a state the program does not know takes no column, and no
            // row's time is overwritten.
            string copy = Path.Combine(Static.temporaryFolderName, "000000001_2024_01_15__10_00_00_LOT42.csv");
            // The event line is inserted just before "End of archive". The copy goes to the
            // temporary folder, so the sample file stays unchanged for other tests.
            File.WriteAllText(copy, File.ReadAllText(Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv")).Replace("End of archive", "3;15/01/2024;10.05.00;Program_Pause\r\nEnd of archive"));
            Static.log.apri(copy);
            Static.log.PreparaTab();
            // Every event row must still carry a non-empty Time after the unknown state is read.
            for (int row = 0; row < Static.gridViewEventssT.RowCount; row++)
                Assert.NotEqual("", Static.gridViewEventssT.GetRowCellValue(row, "Time").ToString());
        }
    }
}
