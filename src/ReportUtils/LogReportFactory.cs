/*
 * Builds a DevExpress composite print link for a log report and supplies the drawing code for its
 * parts. createReportLink stores the parameters in a field and stacks sub-links in print order: an
 * optional header, a spacer, each enabled grid table with a caption line and page breaks between
 * tables, then an optional spacer and footer. The handlers draw bricks only when the caller later
 * runs CreateDocument, and they read the stored parameters at that point. Every page's marginal
 * footer gets a "page / total" number and the date and time.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ReportUtility.ReportUtils
{
    public class LogReportFactory
    {
        private const string _logTableHeader = "Log table:";
        private const string _eventsTableHeader = "Events table:";
        private const string _recipeTableHeder = "Recipe table";

        /// <summary>
        /// Set by createReportLink and read by every area handler when the document is generated,
        /// so a second createReportLink call on the same instance changes what links already built
        /// will print.
        /// </summary>
        private LogReportParameters _logReportParameters;

        /// <summary>
        /// The order of Links.Add calls is the printed order. For example, with the log and recipe
        /// tables on, events off, and header and footer on, the order is: header, spacer, log
        /// caption, log grid, page break, recipe caption, recipe grid, spacer, footer. With no
        /// table enabled and both header and footer off, only the spacer is printed.
        /// </summary>
        public CompositeLink createReportLink(LogReportParameters logReportParameters)
        {
            _logReportParameters = logReportParameters;
            var link = new CompositeLink(new PrintingSystem());
            // The marginal footer event is raised for each page, not once per document.
            link.CreateMarginalFooterArea += new CreateAreaEventHandler(composlink_CreatePageNumbersAndDateTime);
            Link detailsLink = new Link();
            detailsLink.CreateDetailArea += new CreateAreaEventHandler(linkMainReport_CreateEmptyBlock);
            Link headerLink = new Link();
            headerLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeader);
            Link footerLink = new Link();
            footerLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateFooter);
            PrintableComponentLink logTableLink = new PrintableComponentLink();
            logTableLink.Component = _logReportParameters.LogTable;
            PrintableComponentLink eventsTableLink = new PrintableComponentLink();
            eventsTableLink.Component = _logReportParameters.EventsTable;
            PrintableComponentLink recipeTableLink = new PrintableComponentLink();
            recipeTableLink.Component = _logReportParameters.RecipeTable;
            Link logTableHeaderLink = new Link();
            logTableHeaderLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeaderLogTable);
            Link eventsTableHeaderLink = new Link();
            eventsTableHeaderLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeaderEventsTable);
            Link recipeTableHeaderLink = new Link();
            recipeTableHeaderLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeaderRecipeTable);
            Link pageBreakLink = new Link();
            pageBreakLink.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreatePageBreak);
            // The header text is built from the Header list by linkGrid1Report_CreateHeader.
            if (_logReportParameters.IsHeaderPrintable)
                link.Links.Add(headerLink);
            link.Links.Add(detailsLink);
            if (_logReportParameters.AllowPrintingLogTable)
            {
                link.Links.Add(logTableHeaderLink);
                link.Links.Add(logTableLink);
            }
            if (_logReportParameters.AllowPrintingEventsTable)
            {
                // A page break is added only when an earlier table was added, so the first printed
                // table follows the header directly.
                if (_logReportParameters.AllowPrintingLogTable)
                    link.Links.Add(pageBreakLink);
                link.Links.Add(eventsTableHeaderLink);
                link.Links.Add(eventsTableLink);
            }
            if (_logReportParameters.AllowPrintingRecipeTable)
            {
                // The same pageBreakLink instance may be added twice. Each occurrence raises its
                // own area event and inserts its own break.
                if(_logReportParameters.AllowPrintingLogTable || _logReportParameters.AllowPrintingEventsTable)
                    link.Links.Add(pageBreakLink);
                link.Links.Add(recipeTableHeaderLink);
                link.Links.Add(recipeTableLink);
            }
            if (_logReportParameters.IsFooterPrintable)
            {
                // detailsLink is reused here as a 10-unit gap between the last table and the
                // footer.
                link.Links.Add(detailsLink);
                link.Links.Add(footerLink);
            }
            return link;
        }

        private void composLink_CreateDateTimeMarginalArea(object sender, CreateAreaEventArgs e)
        {
            DateTime time = DateTime.Now;
            string format = time.ToString();
            var brick = new TextBrick();
            brick.Text += format;
            brick.Font = _logReportParameters.DocumentTextFont;
            // The page width is rounded up and then 10 units are taken off as a right-hand margin.
            // For example, a width of 1045.3 gives 1046, then 1036.
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            brick.Rect = new RectangleF(0, 0, r, _logReportParameters.DocumentTextFont.Height + 5);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = HorzAlignment.Center;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            e.Graph.DrawBrick(brick);
        }

        private void linkMainReport_CreateEmptyBlock(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick();
            // Draws an empty transparent block the full page width and 10 units tall. Its only job
            // is to add vertical space.
            brick.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 10);
            brick.BackColor = Color.Transparent;
            brick.BorderColor = Color.Transparent;
            e.Graph.DrawBrick(brick);
        }

        private void linkGrid1Report_CreateHeader(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick();
            RectangleF rect = new RectangleF();
            // Each line gets a CRLF after it, so ["A", "B"] becomes "A\r\nB\r\n". A null Header
            // leaves the string empty, and the helper then returns a blank brick and leaves rect
            // at its zero default.
            string header = "";
            if (_logReportParameters.Header != null)
            {
                foreach (string data in _logReportParameters.Header)
                {
                    header += data + "\r\n";
                }
            }
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            // The helper sets rect to the measured size of the wrapped text, and that rect is what
            // positions the brick on the next line.
            brick = ReportUtils.createTextBrickAutoHeight(header, r, ref rect, _logReportParameters);
            e.Graph.DrawBrick(brick, rect);
        }

        private void linkGrid1Report_CreateFooter(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick = new TextBrick();
            RectangleF rect = new RectangleF();
            // Built the same way as the header: each Footer line ends in CRLF, and a null list
            // gives an empty, zero-sized brick.
            string footer = "";
            if (_logReportParameters.Footer != null)
            {
                foreach (string data in _logReportParameters.Footer)
                {
                    footer += data + "\r\n";
                }
            }
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            brick = ReportUtils.createTextBrickAutoHeight(footer, r, ref rect, _logReportParameters);
            e.Graph.DrawBrick(brick, rect);
        }

        private void linkGrid1Report_CreateHeaderLogTable(object sender, CreateAreaEventArgs e)
        {
            var brick = new TextBrick();
            brick.Text += _logTableHeader + Environment.NewLine;
            brick.Font = _logReportParameters.DocumentTextFont;
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            // The caption box is exactly one font line high, measured from DocumentTextFont.
            brick.Rect = new RectangleF(0, 0, r, _logReportParameters.DocumentTextFont.Height);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = HorzAlignment.Center;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            e.Graph.DrawBrick(brick);
        }

        private void linkGrid1Report_CreateHeaderEventsTable(object sender, CreateAreaEventArgs e)
        {
            var brick = new TextBrick();
            // Same layout as the log caption, using the events caption text.
            brick.Text += _eventsTableHeader + Environment.NewLine;
            brick.Font = _logReportParameters.DocumentTextFont;
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            brick.Rect = new RectangleF(0, 0, r, _logReportParameters.DocumentTextFont.Height);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = HorzAlignment.Center;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            e.Graph.DrawBrick(brick);
        }

        private void linkGrid1Report_CreateHeaderRecipeTable(object sender, CreateAreaEventArgs e)
        {
            var brick = new TextBrick();
            // Same layout as the log caption, using the recipe caption text.
            brick.Text += _recipeTableHeder + Environment.NewLine;
            brick.Font = _logReportParameters.DocumentTextFont;
            int r = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            brick.Rect = new RectangleF(0, 0, r, _logReportParameters.DocumentTextFont.Height);
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            brick.HorzAlignment = HorzAlignment.Center;
            brick.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            e.Graph.DrawBrick(brick);
        }

        private void composlink_CreatePageNumbersAndDateTime(object sender, CreateAreaEventArgs e)
        {
            // Resets the font and background so page info does not pick up settings left on the
            // graph.
            e.Graph.Font = e.Graph.DefaultFont;
            e.Graph.BackColor = Color.Transparent;
            string format1 = "{0} / {1}";

            RectangleF rect = new RectangleF(0, 0, 0, e.Graph.Font.Height);
            // The width is 0 because AutoWidth sizes the brick to its text. Page 3 of 12 prints as
            // "3 / 12" and is aligned to the far (right) side.
            var pageInfoBrickLeft = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, format1, Color.Black, rect, BorderSide.None);
            pageInfoBrickLeft.Alignment = BrickAlignment.Far;
            pageInfoBrickLeft.AutoWidth = true;
            // The date and time brick shares the same zero-width rect but is aligned to the near
            // (left) side, so the two do not overlap.
            var pageInfoBrickRight = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black, rect, BorderSide.None);
            pageInfoBrickRight.Alignment = BrickAlignment.Near;
            pageInfoBrickRight.AutoWidth = true;
        }

        private void linkGrid1Report_CreatePageBreak(object sender, CreateAreaEventArgs e)
        {
            // Puts a break at offset 0 of this empty area, so the caption and table that follow
            // begin on a new page.
            e.Graph.PrintingSystem.InsertPageBreak(0);
        }
    }
}
