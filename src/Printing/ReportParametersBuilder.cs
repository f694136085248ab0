using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using ReportUtility.ReportUtils;

namespace ReportUtility.Printing
{
    /// <summary>
    /// Builds the parameters of the data-log reports (tables and chart) from the print options, as
    /// Form1.PrintAudit and PrintAlarm do for their reports.
    /// </summary>
    public static class ReportParametersBuilder
    {
        /// <summary>
        /// Optional title (when enabled and not blank), then the heading template filled in. Errors
        /// while filling it are swallowed, like in PrintAudit, so the report still prints.
        /// </summary>
        public static List<string> Header()
        {
            List<string> header = new List<string>();
            try
            {
                if (Static.opt_print_TitleOn_R && Static.opt_print_Title_R.Trim() != "")
                {
                    header.Add(Static.opt_print_Title_R.Trim() + "\r\n");
                }
                header.Add(Static.refreshHeaderFooter(Static.opt_print_Header));
            }
            catch
            {

            }
            return header;
        }

        /// <summary>
        /// Log, events and recipe tables as the options choose them; without "one shot" only the
        /// table shown (activeTable, Form1.getCurrentActiveTable()) is printed.
        /// </summary>
        public static LogReportParameters CreateLogReportParameters(GridView activeTable)
        {
            List<string> footer = new List<string>();
            try
            {
                footer.Add(Static.refreshHeaderFooter(Static.opt_print_Footer));
            }
            catch
            {

            }
            bool printLog = Static.opt_print_Loggin;
            bool printEvents = Static.opt_print_Events;
            bool printRecipe = Static.opt_print_Recipe;
            if (!Static.opt_print_OneShot)
            {
                printLog = activeTable == Static.gridViewLoggingsT;
                printEvents = activeTable == Static.gridViewEventssT;
                printRecipe = activeTable == Static.gridViewRecipesT;
            }
            return new LogReportParameters(Header(), footer, ref Static.gridControlLoggingsT, ref Static.gridControlEventssT, ref Static.gridControlRecipesT, printLog, printEvents, printRecipe);
        }

        /// <summary>
        /// The chart with the same header; the chart report joins the entries on one line with " | ",
        /// so each header line becomes its own entry.
        /// </summary>
        public static ChartReportParameters CreateChartReportParameters()
        {
            List<string> header = new List<string>();
            foreach (string line in Header())
            {
                header.AddRange(line.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            }
            return new ChartReportParameters(header, ref Static.chartC_LogginEvents);
        }
    }
}
