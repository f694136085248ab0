/*
 * Builds a printable DevExpress composite report around a grid of audit rows. createReportLink
 * keeps the parameters in a field and wires up handlers. Those handlers read the field later, when
 * the printing system asks each link to create its area. Building a second report on the same
 * instance before the first is rendered therefore makes the first report's handlers read the newer
 * parameters. The composite stacks an optional header text block, a 10-unit blank spacer, the grid
 * and an optional footer text block, and the bottom margin gets a centred page counter and the
 * date and time.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;

namespace ReportUtility.ReportUtils
{
    public class AuditReportFactory
    {

        /// <summary>
        /// Set by createReportLink and read by each area handler below; it is null until
        /// createReportLink has run.
        /// </summary>
        AuditTrailReportParameters _auditTrailReportParameters;
        public CompositeLink createReportLink(AuditTrailReportParameters auditTrailReportParameters)
        {
            _auditTrailReportParameters = auditTrailReportParameters;
            CompositeLink composLink = new CompositeLink(new PrintingSystem());
            composLink.CreateMarginalFooterArea += new CreateAreaEventHandler(composlink_CreatePageNumbersAndDateTime);
            //create an empty area
            Link linkMainReport = new Link();
            linkMainReport.CreateDetailArea += new CreateAreaEventHandler(linkMainReport_CreateEmptyBlock);
            Link linkHeader = new Link();
            linkHeader.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeader);
            Link linkFooter = new Link();
            linkFooter.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateFooter);
            PrintableComponentLink tableLink = new PrintableComponentLink();
            tableLink.Component = _auditTrailReportParameters.AuditTable;
            // Links print in the order they are added: header, spacer, table, footer. With the
            // list-taking parameters constructor, each flag is true only when its list has rows.
            if (_auditTrailReportParameters.IsHeaderPrintable)
            {
                composLink.Links.Add(linkHeader);
            }

            composLink.Links.Add(linkMainReport);
            composLink.Links.Add(tableLink);
            if (_auditTrailReportParameters.IsFooterPrintable)
            {
                composLink.Links.Add(linkFooter);
            }

            return composLink;
        }

        private void composLink_CreateDateTimeMarginalArea(object sender, CreateAreaEventArgs e)
        {

            //getting the current date and time
            DateTime dt = DateTime.Now;
            string dateTime = dt.ToString();

            //printing these.
            TextBrick dtBrick = new TextBrick();
            dtBrick.Text += dateTime;
            dtBrick.Font = _auditTrailReportParameters.DocumentTextFont;
            // The page width is rounded up and then reduced by 10, so 700.4 becomes 701 and then
            // 691; the brick is one document-font height plus 5 tall.
            int control_width = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) -10;
            dtBrick.Rect = new RectangleF(0, 0, control_width, _auditTrailReportParameters.DocumentTextFont.Height + 5);
            dtBrick.BorderWidth = 0;
            dtBrick.BackColor = Color.Transparent;
            dtBrick.HorzAlignment = HorzAlignment.Center;

            // This replaces the Center alignment set just above, so the text gets the default
            // alignment.
            dtBrick.HorzAlignment = HorzAlignment.Default;

            e.Graph.DrawBrick(dtBrick);

        }

        private void linkMainReport_CreateEmptyBlock(object sender, CreateAreaEventArgs e)
        {
            TextBrick brickEmpty = new TextBrick();
            // A transparent, borderless brick 10 units high and as wide as the page, which only
            // adds vertical space between the header and the grid.
            brickEmpty.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 10);
            brickEmpty.BackColor = Color.Transparent;
            brickEmpty.BorderColor = Color.Transparent;
            e.Graph.DrawBrick(brickEmpty);
        }

        private void linkGrid1Report_CreateHeader(object sender, CreateAreaEventArgs e)
        {
            TextBrick headerTextBrick = new TextBrick();
            RectangleF headerTextBrickRect = new RectangleF();


            string headerString = "";
            if (_auditTrailReportParameters.Header != null)
            {
                // Each row is followed by CR LF, so ["A", "B"] gives "A\r\nB\r\n" with a trailing
                // break; a null list leaves the string empty.
                foreach (string headerRow in _auditTrailReportParameters.Header)
                {
                    headerString = headerString + headerRow + "\r\n";
                }
            }
            int maxWidth = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) -10;
            // a text brick to print header row
            headerTextBrick = ReportUtils.createTextBrickAutoHeight(headerString, maxWidth, ref headerTextBrickRect, _auditTrailReportParameters);
            // headerTextBrickRect was passed by ref to the call above, and the value it holds
            // after that call sets where the brick is drawn.
            e.Graph.DrawBrick(headerTextBrick, headerTextBrickRect);
        }

        private void linkGrid1Report_CreateFooter(object sender, CreateAreaEventArgs e)
        {
            TextBrick footerTextBrick = new TextBrick();
            RectangleF footerTextBrickRect = new RectangleF();

            string footerStr = "";
            if (_auditTrailReportParameters.Footer != null)
            {
                // Joined the same way as the header, with CR LF after every row.
                foreach (string footerRow in _auditTrailReportParameters.Footer)
                {
                    footerStr = footerStr + footerRow + "\r\n";
                }
            }

            // a text brick to get footer row
            int maxWidth = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) -10;

            // Same width rule as the header; the rectangle filled in through ref is the one drawn
            // on the next line.
            footerTextBrick = ReportUtils.createTextBrickAutoHeight(footerStr, maxWidth, ref footerTextBrickRect, _auditTrailReportParameters);
            e.Graph.DrawBrick(footerTextBrick, footerTextBrickRect);


        }

        //create the page number and the date time on each page
        private void composlink_CreatePageNumbersAndDateTime(object sender, CreateAreaEventArgs e)
        {
            // Resets the graph font to its default before the margin bricks are drawn.
            e.Graph.Font = e.Graph.DefaultFont;
            e.Graph.BackColor = Color.Transparent;
            string pageTxt = "{0} / {1}";
            RectangleF pageRec = new RectangleF(0, 0, 0, e.Graph.Font.Height);
            // NumberOfTotal fills {0} with the current page and {1} with the page count, giving
            // for example "3 / 12". The zero-width rectangle works because AutoWidth sizes the
            // brick to its text, and Center alignment places it mid-page.
            PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, pageTxt, Color.Black, pageRec, BorderSide.None);
            brick.Alignment = BrickAlignment.Center;
            brick.AutoWidth = true;

            // Uses the same zero-width rectangle and passes no format text; Near alignment puts
            // the date and time at the left of the margin.
            PageInfoBrick brickDateTime = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black, pageRec, BorderSide.None);
            brickDateTime.Alignment = BrickAlignment.Near;
            brickDateTime.AutoWidth = true;
        }

    }
}
