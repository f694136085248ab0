/*
 * Holds the settings for an audit grid report: the grid to print and its header and footer rows,
 * landscape by default with a bold 10-point Arial document font.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid;

namespace ReportUtility.ReportUtils
{
    public class AuditTrailReportParameters : BasicReport
    {
        /// <summary>
        /// Only the list-taking constructor sets this; the parameterless one leaves it null.
        /// </summary>
        public GridControl AuditTable { get; }

        public AuditTrailReportParameters()
        {
            Header = new List<string>();
            Footer = new List<string>();
            this.IsLandscape = true;
            this.IsHeaderPrintable = true;
            this.IsFooterPrintable = true;
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }
        /// <summary>
        /// The base constructor runs first. setupHeaderFooter then sets each printable flag from
        /// its list, and FontFamily is assigned before FontSize because the FontSize setter builds
        /// the font from it.
        /// </summary>
        public AuditTrailReportParameters(List<string> header, List<string> footer, ref GridControl auditTable, bool isLandscape = true)
        {
            Header = header;
            Footer = footer;
            AuditTable = auditTable;
            this.IsLandscape = isLandscape;
            setupHeaderFooter();
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }
    }
}
