/*
 * Builds a printable DevExpress composite report around a chart control. createReportLink keeps
 * the parameters in a field that the margin handlers read later. Building a second report on the
 * same instance before the first is rendered therefore makes the first one draw the newer
 * settings. The chart is the composite's only content link. Header rows are joined into one line
 * in the top margin, and the bottom margin gets a centred page counter and the date and time.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraCharts;

namespace ReportUtility.ReportUtils
{
    /// <summary>
    /// With no access modifier, the class is internal to its assembly.
    /// </summary>
    class ChartReportFactory
    {
        ChartReportParameters _chartReportParameters;
        public CompositeLink createReportLink(ChartReportParameters chartReportParameters)
        {
            _chartReportParameters = chartReportParameters;
            CompositeLink composLink = new CompositeLink(new PrintingSystem());
            composLink.CreateMarginalHeaderArea += new CreateAreaEventHandler(composLink_CreateFilterMarginalArea);
            composLink.CreateMarginalFooterArea += new CreateAreaEventHandler(composlink_CreatePageNumbersAndDateTime);

            Link linkMainReport = new Link();
            linkMainReport.CreateDetailArea += new CreateAreaEventHandler(linkMainReport_CreateEmptyBlock);
            PrintableComponentLink chartLink = new PrintableComponentLink();
            // The chart comes from the parameters object; the parameterless ChartReportParameters
            // constructor leaves it null.
            chartLink.Component = _chartReportParameters.Chart;

            composLink.Links.Add(chartLink);

            return composLink;
        }

        private void composLink_CreateFilterMarginalArea(object sender, CreateAreaEventArgs e)
        {

            string filterString = "";
            // When IsHeaderPrintable is true, Header must not be null, since the loop reads it
            // directly; the list-taking constructor sets the flag only when the list has rows.
            if (_chartReportParameters.IsHeaderPrintable)
            {
                foreach (string s_row in _chartReportParameters.Header)
                {
                    // Every row, the first included, is preceded by " | ", so ["Region=West",
                    // "Year=2020"] gives " | Region=West | Year=2020", and a newline is appended
                    // afterwards.
                    filterString += " | ";
                    filterString += s_row;
                }
            }
            //printing these.
            TextBrick filterBrick = new TextBrick();
            filterBrick.Text += filterString + System.Environment.NewLine;
            filterBrick.Font = _chartReportParameters.DocumentTextFont;
            // The width is the page width rounded up less 10, and the height fits one line of the
            // document font plus 5.
            int control_width = (int)Math.Ceiling((double)e.Graph.ClientPageSize.Width) - 10;
            filterBrick.Rect = new RectangleF(0, 0, control_width, _chartReportParameters.DocumentTextFont.Height + 5);
            filterBrick.BorderWidth = 0;
            filterBrick.BackColor = Color.Transparent;
            filterBrick.HorzAlignment = HorzAlignment.Center;

            // This replaces the Center alignment set just above.
            filterBrick.HorzAlignment = HorzAlignment.Default;

            e.Graph.DrawBrick(filterBrick);
        }

        private void linkMainReport_CreateEmptyBlock(object sender, CreateAreaEventArgs e)
        {
            TextBrick brickEmpty = new TextBrick();
            brickEmpty.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 10);
            brickEmpty.BackColor = Color.Transparent;
            brickEmpty.BorderColor = Color.Transparent;
            e.Graph.DrawBrick(brickEmpty);
        }

        //create the page number and the date time on each page
        private void composlink_CreatePageNumbersAndDateTime(object sender, CreateAreaEventArgs e)
        {
            e.Graph.Font = e.Graph.DefaultFont;
            e.Graph.BackColor = Color.Transparent;
            string pageTxt = "{0} / {1}";
            RectangleF pageRec = new RectangleF(0, 0, 0, e.Graph.Font.Height);
            // "{0} / {1}" becomes, for example, "3 / 12", centred. AutoWidth sizes this brick and
            // the date brick below from the zero-width rectangle, and the date brick sits at the
            // left.
            PageInfoBrick brick = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, pageTxt, Color.Black, pageRec, BorderSide.None);
            brick.Alignment = BrickAlignment.Center;
            brick.AutoWidth = true;

            PageInfoBrick brickDateTime = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.Black, pageRec, BorderSide.None);
            brickDateTime.Alignment = BrickAlignment.Near;
            brickDateTime.AutoWidth = true;
        }

    }
}
