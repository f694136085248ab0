/*
 * The constructor loads a sample report before each test and sets the title, header and footer
 * options with #NAME#, #CRLF#, #BATC# and #IDTN# placeholders. Dispose, which xUnit calls after
 * each test, restores those options and OneShot. Pages builds the log report link from a grid
 * view, renders it and returns each page's text lines, so tests compare whole pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrintingLinks;
using ReportUtility.Printing;
using ReportUtility.ReportUtils;
using Xunit;

namespace ReportUtility.Tests
{
    /// <summary>
    /// The log report as Form1.Print builds it on the Table tab, laid out as
    /// ReportManagerLink.createLogDocument does before it shows the viewer.
    /// </summary>
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body changes these options, so Dispose can
        /// put the values back.
        /// </summary>
        private readonly string title = Static.opt_print_Title_R, header = Static.opt_print_Header, footer = Static.opt_print_Footer;
        private readonly bool oneShot = Static.opt_print_OneShot;

        public PrintTests()
        {
            TestApp.Start();
            Static.online_iFileAlia = "";
            Static.log.apri(ReportTests.Sample("data/archive/PROG01/000000001_2024_01_15__10_00_00_LOT42.csv"));
            Static.log.PreparaTab();
            Static.opt_print_Title_R = "Test report";
            // #CRLF# splits the header into two printed lines; #NAME# and #BATC# become the report
            // name without extension and the batch, as the first page shows.
            Static.opt_print_Header = "Name: #NAME##CRLF#Batch: #BATC#";
            // #IDTN# becomes the Idt value from the report header.
            Static.opt_print_Footer = "Checked by: #IDTN#";
        }

        public void Dispose()
        {
            Static.opt_print_Title_R = title;
            Static.opt_print_Header = header;
            Static.opt_print_Footer = footer;
            Static.opt_print_OneShot = oneShot;
        }

        // Each page's non-blank text lines; the last one (date and page number) is checked and dropped.
        private static List<string[]> Pages(DevExpress.XtraGrid.Views.Grid.GridView activeTable)
        {
            LogReportParameters parameters = ReportParametersBuilder.CreateLogReportParameters(activeTable);
            CompositeLink link = new LogReportFactory().createReportLink(parameters);
            // Orientation is set before CreateDocument because the page size decides where the
            // tables break.
            link.PrintingSystem.PageSettings.PageSettings.Landscape = parameters.IsLandscape;
            link.CreateDocument();
            var pages = new List<string[]>();
            int count = link.PrintingSystem.Pages.Count;
            for (int i = 0; i < count; i++)
            {
                // Line endings are normalized and blank lines dropped so only content lines are
                // compared.
                string[] lines = link.PrintingSystem.Pages[i].Text.Replace("\r\n", "\n").Split('\n').Where(l => l.Trim() != "").ToArray();
                // The last line holds the date and page number separated by a tab: the number must
                // read i+1 / count and the date must be within five minutes of now.
                string[] last = lines.Last().Split('\t');
                Assert.Equal((i + 1) + " / " + count, last[1]);
                Assert.True(Math.Abs((DateTime.Parse(last[0]) - DateTime.Now).TotalMinutes) < 5);
                pages.Add(lines.Take(lines.Length - 1).ToArray());
            }
            return pages;
        }

        [Fact]
        public void LogReportPrintsHeaderTheThreeTablesFooterAndPageNumbers()
        {
            // With OneShot, all three tables print whatever grid is passed, here on three pages:
            // log, events, then recipe with the footer.
            Static.opt_print_OneShot = true;
            List<string[]> pages = Pages(Static.gridViewLoggingsT);

            Assert.Equal(3, pages.Count);
            Assert.Equal(new[]
            {
                "Test report", "Name: 000000001_2024_01_15__10_00_00_LOT42", "Batch: LOT42", "Log table:",
                "#\tDate\tTime\tT1[C]\tT2[C]\tP1[bar]",
                "1\t15/01/2024\t10.00.00\t21,5\t22,0\t1,013",
                "2\t15/01/2024\t10.01.00\t23,0\t23,5\t1,020",
                "3\t15/01/2024\t10.02.00\t25,5\t25,0\t1,031",
                "4\t15/01/2024\t10.03.00\t28,0\t27,5\t1,045",
                "5\t15/01/2024\t10.04.00\t30,5\t30,0\t1,052",
                "6\t15/01/2024\t10.05.00\t33,0\t32,5\t1,060",
                "7\t15/01/2024\t10.06.00\t35,5\t35,0\t1,071",
                "8\t15/01/2024\t10.07.00\t38,0\t37,5\t1,080",
            }, pages[0]);
            // Event numbering starts at 0, unlike the log table.
            Assert.Equal(new[]
            {
                "Events table:", "#\tDate\tTime\tStatus\tRecording\tPower\tDI1",
                "0\t15/01/2024\t10.00.00\tStart", "1\t15/01/2024\t10.03.00\tON",
            }, pages[1]);
            Assert.Equal(new[]
            {
                "Recipe table", "Step num.\tStep name\tType\tSetpoint\tTime",
                "1\tRamp\tR\t50,0\t10", "2\tHold\tH\t50,0\t30", "Checked by: ID-0042",
            }, pages[2]);
        }

        [Fact]
        public void WithoutOneShotOnlyTheTableShownIsPrinted()
        {
            // Without OneShot, only the passed events grid prints, still with the header and
            // footer on its single page.
            Static.opt_print_OneShot = false;
            List<string[]> pages = Pages(Static.gridViewEventssT);

            Assert.Single(pages);
            Assert.Equal(new[] { "Test report", "Name: 000000001_2024_01_15__10_00_00_LOT42", "Batch: LOT42", "Events table:" }, pages[0].Take(4));
            Assert.DoesNotContain(pages[0], l => l.StartsWith("Log table") || l.StartsWith("Recipe table"));
            Assert.Equal("Checked by: ID-0042", pages[0].Last());
        }
    }
}
