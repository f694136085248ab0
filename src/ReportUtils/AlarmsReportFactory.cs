/*
 * Builds a DevExpress composite print document for an alarms grid from one AlarmsReportParameters
 * instance. createReportLink stores the parameters in a field, creates the links, hooks their
 * CreateDetailArea handlers and adds them in page order. The handlers do not run then; they read
 * that shared field later, when the printing system generates the document. Because of this,
 * calling createReportLink again replaces the parameters that earlier links' handlers will use.
 * Every page also gets a marginal footer with "page / total" and the current date and time.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System;
using System.Drawing;

namespace ReportUtility.ReportUtils
{
    class AlarmsReportFactory
    {
        /// <summary>
        /// Shared by every area handler below; it is set only by createReportLink and must be
        /// non-null before the document is generated.
        /// </summary>
        private AlarmsReportParameters _alarmsReportParameters;

        /// <summary>Create the link that handles the printed document.
        /// Use this method to create a new document or to link documents.
        /// </summary>
        public CompositeLink createReportLink(AlarmsReportParameters alarmsReportParameters)
        {
            _alarmsReportParameters = alarmsReportParameters;
            // Each call gets its own PrintingSystem, so separate reports do not share pages.
            CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
            // The marginal footer area repeats on every page, unlike the detail-area header and
            // footer links, which print once.
            compositeLink.CreateMarginalFooterArea += new CreateAreaEventHandler(composLink_CreatePageNumbersAndDateTime);

            // Create the links that actually handle the 2 documents
            Link linkMainReport = new Link();  //EmptyBlock
            // A transparent spacer block, 10 units high, that separates the header text from the
            // grid.
            linkMainReport.CreateDetailArea += new CreateAreaEventHandler(linkMainReport_CreateEmptyBlock);

            Link linkHeader = new Link();   //testata
            linkHeader.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateHeader);

            Link linkFooter = new Link();
            linkFooter.CreateDetailArea += new CreateAreaEventHandler(linkGrid1Report_CreateFooter);

            PrintableComponentLink linkAlarmsTableReport = new PrintableComponentLink();
            // The grid renders itself through its printable component link, so its columns and
            // rows come straight from the control.
            linkAlarmsTableReport.Component = _alarmsReportParameters.AlarmsTable;

            //add links to document
            if (_alarmsReportParameters.IsHeaderPrintable == true)
            {
                // Links print in the order they are added: header (optional), spacer, alarms
                // table, footer (optional).
                compositeLink.Links.Add(linkHeader);
            }
            compositeLink.Links.Add(linkMainReport);
            compositeLink.Links.Add(linkAlarmsTableReport);
            // add documents to show...
            if (_alarmsReportParameters.IsFooterPrintable == true)
            {
                compositeLink.Links.Add(linkFooter);
            }
            return compositeLink;
        }

        /// <summary>Creates footer with current Date/Time
        ///
        /// </summary>
        private void composLink_CreateDateTimeMarginalArea(object sender, CreateAreaEventArgs e)
        {
            DateTime today = DateTime.Now;
            string footerCaption = today.ToString();
            TextBrick brickText = new TextBrick();
            brickText.Text += footerCaption;
            brickText.Font = _alarmsReportParameters.DocumentTextFont;
            // Client width is rounded up, then 10 units are taken off as a right-hand margin; for
            // example 700.4 becomes 701, then 691.
            int width = (int)Math.Ceiling(e.Graph.ClientPageSize.Width) - 10;  //width
            // The height is one font line plus 5 units of padding, so this brick holds a single
            // line of text.
            brickText.Rect = new RectangleF(0, 0, width, _alarmsReportParameters.DocumentTextFont.Height + 5);
            brickText.BorderWidth = 0;
            brickText.BackColor = Color.Transparent;
            brickText.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            brickText.HorzAlignment = DevExpress.Utils.HorzAlignment.Default;
            e.Graph.DrawBrick(brickText);
        }

        private void linkMainReport_CreateEmptyBlock(object sender, CreateAreaEventArgs e)
        {
            TextBrick brickEmpty = new TextBrick();
            // The brick is as wide as the printable page and 10 units high; with a transparent
            // fill and border it draws nothing visible and only takes up space.
            brickEmpty.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 10);

            // Allow BrickGraphics object to execute the background code for the brick.
            brickEmpty.BackColor = Color.Transparent;
            brickEmpty.BorderColor = Color.Transparent;

            e.Graph.DrawBrick(brickEmpty);
        }

        /// <summary>
        /// Title Block Delegate.
        /// </summary>
        private void linkGrid1Report_CreateHeader(object sender, CreateAreaEventArgs e)
        {
            TextBrick brickHeader = new TextBrick();
            RectangleF headerRectangle = new RectangleF();

            // A null Header gives an empty string, so an empty brick is still drawn.
            string textHeader = "";
            if (_alarmsReportParameters.Header != null)
            {
                foreach (string s in _alarmsReportParameters.Header)
                {
                    // Every line, the last one included, ends with CRLF; for example ["A","B"]
                    // becomes "A\r\nB\r\n".
                    textHeader += s + "\r\n";
                }
            }

            int width = (int)Math.Ceiling(e.Graph.ClientPageSize.Width) - 10;  //width
            // The helper sizes the brick to the text at the given width and writes the resulting
            // bounds into headerRectangle, which is then used as the draw position.
            brickHeader = ReportUtils.createTextBrickAutoHeight(textHeader, width, ref headerRectangle, _alarmsReportParameters);
            e.Graph.DrawBrick(brickHeader, headerRectangle);
        }

        /// <summary>
        /// Footer Block Delegate.
        /// </summary>
        private void linkGrid1Report_CreateFooter(object sender, CreateAreaEventArgs e)
        {
            TextBrick brickFooter = new TextBrick();
            RectangleF footerRectangle = new RectangleF();

            // Built the same way as the header: null gives an empty string, and each line ends
            // with CRLF.
            string textFooter = "";
            if (_alarmsReportParameters.Footer != null)
            {
                foreach (string s in _alarmsReportParameters.Footer)
                {
                    textFooter += s + "\r\n";
                }
            }

            int width = (int)Math.Ceiling(e.Graph.ClientPageSize.Width) - 10;  //width
            brickFooter = ReportUtils.createTextBrickAutoHeight(textFooter, width, ref footerRectangle, _alarmsReportParameters);
            e.Graph.DrawBrick(brickFooter, footerRectangle);
        }

        // Create footer for page number
        private void composLink_CreatePageNumbersAndDateTime(object sender, CreateAreaEventArgs e)
        {
            e.Graph.Font = e.Graph.DefaultFont;
            e.Graph.BackColor = Color.Transparent;

            // Indicate Page Info without rectangle brick
            string pageInfo = "{0} / {1}";   //"pagina/totale"
            // The zero width is expanded by AutoWidth; only the height, one line of the default
            // font, is fixed.
            RectangleF pageInfoRect = new RectangleF(0, 0, 0, e.Graph.Font.Height);
            // PageInfo.NumberOfTotal fills the format's placeholders with the current page and the
            // page count, giving for example "3 / 10", and the brick is aligned to the far side.
            PageInfoBrick brickLeft = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, pageInfo, Color.Black, pageInfoRect, BorderSide.None);
            brickLeft.Alignment = BrickAlignment.Far;
            brickLeft.AutoWidth = true;

            // The date/time brick uses the same rectangle but is aligned to the near side, so the
            // two bricks share one footer line.
            PageInfoBrick brickRight = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black, pageInfoRect, BorderSide.None);
            brickRight.Alignment = BrickAlignment.Near;
            brickRight.AutoWidth = true;
        }
    }
}
