/*
 * Holds the settings for a log report: three grid controls, a print flag for each, and the header,
 * footer, orientation and font settings inherited from BasicReport. The default constructor turns
 * every table off, gives empty header and footer lists, and sets landscape with Arial at size 10.
 * The full constructor takes the caller's lists and grids as they are and then runs
 * setupHeaderFooter.
 */
using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Drawing;

namespace ReportUtility.ReportUtils
{
    public class LogReportParameters : BasicReport
    {
        /// <summary>
        /// The table properties are get-only, so only the constructors set them; the print flags
        /// can be changed later.
        /// </summary>
        public GridControl LogTable { get; }
        public GridControl EventsTable { get; }
        public GridControl RecipeTable { get; }
        public bool AllowPrintingLogTable { get; set; }
        public bool AllowPrintingEventsTable { get; set; }
        public bool AllowPrintingRecipeTable { get; set; }

        public LogReportParameters()
        {
            Header = new List<string>();
            Footer = new List<string>();
            LogTable = null;
            EventsTable = null;
            RecipeTable = null;
            AllowPrintingLogTable = false;
            AllowPrintingEventsTable = false;
            AllowPrintingRecipeTable = false;
            IsLandscape = true;
            IsHeaderPrintable = true;
            IsFooterPrintable = true;
            FontFamily = new FontFamily("Arial");
            FontSize = 10;
        }
        /// <summary>
        /// The ref parameters are only read, and each property keeps a reference to the caller's
        /// grid. The header and footer lists are stored as given, not copied, so later changes to
        /// them appear in the report.
        /// </summary>
        public LogReportParameters(List<string> header, List<string> footer, ref GridControl logTable, ref GridControl eventsTable, ref GridControl recipeTable, bool allowPrintLog, bool allowPrintEvents, bool allowPrintRecipe, bool isLandscape = true)
        {
            Header = header;
            Footer = footer;
            LogTable = logTable;
            EventsTable = eventsTable;
            RecipeTable = recipeTable;
            AllowPrintingLogTable = allowPrintLog;
            AllowPrintingEventsTable = allowPrintEvents;
            AllowPrintingRecipeTable = allowPrintRecipe;
            IsLandscape = isLandscape;
            setupHeaderFooter();
            FontFamily = new FontFamily("Arial");
            FontSize = 10;
        }
    }
}
