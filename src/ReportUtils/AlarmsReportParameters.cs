using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Drawing;

namespace ReportUtility.ReportUtils
{
    /// <summary>
    /// Settings for an alarm report: header and footer lines, grid, orientation and font.
    /// </summary>
    public class AlarmsReportParameters : BasicReport
    {
        /// <summary>
        /// This is the Table of Alarms with DX Grid control.
        /// Defaults to blank. 
        /// </summary>
        public GridControl AlarmsTable { get; }

        /// <summary>
        /// This is the form's constructor and it initializes all variables.
        /// </summary>
        public AlarmsReportParameters()
        {
            this.Header = new List<string>();
            this.Footer = new List<string>();
            this.IsLandscape = false;
            this.IsHeaderPrintable = true;  //Header is Printable
            this.IsFooterPrintable = true;  //Footer is Printable
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }

        /// <summary>
        /// Header and Footer lists are stored as given; the defaults are landscape and Arial 10.
        /// The grid is passed by ref but only its reference is stored.
        /// </summary>
        public AlarmsReportParameters(List<string> header, List<string> footer, ref GridControl alarmsTable, bool isLandscape = true)
        {
            this.Header = header;
            this.Footer = footer;
            this.AlarmsTable = alarmsTable;
            this.IsLandscape = isLandscape;
            setupHeaderFooter();
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 10;
        }
    }
}
