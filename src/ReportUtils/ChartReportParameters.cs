/*
 * Holds the settings for a chart report: the chart to print and the header rows shown above it,
 * landscape by default with a bold 10-point Arial font.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraCharts;

namespace ReportUtility.ReportUtils
{
    public class ChartReportParameters : BasicReport
    {
        public ChartControl Chart { get; }

        public ChartReportParameters()
        {
            Header = new List<string>();
            this.IsLandscape = true;
            this.IsHeaderPrintable = true;
            this.IsFooterPrintable = true;
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }
        /// <summary>
        /// Footer keeps the empty list from the base constructor, so setupHeaderFooter sets
        /// IsFooterPrintable to false; IsHeaderPrintable depends on whether header has rows.
        /// </summary>
        public ChartReportParameters(List<string> header, ref ChartControl chart, bool isLandscape = true)
        {
            Header = header;
            Chart = chart;
            this.IsLandscape = isLandscape;
            setupHeaderFooter();
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }
    }
}
