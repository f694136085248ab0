/*
 * Builds and shows each kind of report through one shared viewer form set to A4 paper. Each create
 * method uses a new factory to get a composite link and copies the report's orientation onto the
 * link's page settings. It then runs CreateDocument and awaits loading the link into the viewer.
 * Orientation is set before CreateDocument so the pages are laid out with it.
 */
using DevExpress.XtraGrid;
using System;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using System.Drawing.Printing;

namespace ReportUtility.ReportUtils
{
    /// <summary>
    /// Creates report from customized user input.
    /// </summary>
    class ReportManagerLink
    {
        /// <summary>
        /// One viewer for the life of this object; every create call loads its document into this
        /// same form.
        /// </summary>
        DocumentViewerForm documentViewer;
        public ReportManagerLink()
        {
            documentViewer = new DocumentViewerForm();
            documentViewer.DocumentPaperkind = PaperKind.A4;
        }
        public async System.Threading.Tasks.Task createAuditTrailDocument(AuditTrailReportParameters auditTrailReportParameters)
        {
            AuditReportFactory auditReportFactory = new AuditReportFactory();
            CompositeLink composite1Link = auditReportFactory.createReportLink(auditTrailReportParameters);
            // Must come before CreateDocument, because pages laid out earlier keep the old
            // orientation.
            composite1Link.PrintingSystem.PageSettings.PageSettings.Landscape = auditTrailReportParameters.IsLandscape;
            composite1Link.CreateDocument();
            // The document is already fully built at this point; the await covers only the
            // viewer's loading.
            await documentViewer.LoadDocument(composite1Link);
        }
        public async System.Threading.Tasks.Task createAlarmHistoryDocument(AlarmsReportParameters alarmsReportParameters)
        {
            AlarmsReportFactory alarmsReportFactory = new AlarmsReportFactory();
            CompositeLink composite1Link = alarmsReportFactory.createReportLink(alarmsReportParameters);
            composite1Link.PrintingSystem.PageSettings.PageSettings.Landscape = alarmsReportParameters.IsLandscape;
            composite1Link.CreateDocument();
            await documentViewer.LoadDocument(composite1Link);
        }
        public async System.Threading.Tasks.Task createLogDocument(LogReportParameters logReportParameters)
        {
            LogReportFactory logReportFactory = new LogReportFactory();
            CompositeLink composite1Link = logReportFactory.createReportLink(logReportParameters);
            // Log reports take IsLandscape from LogReportParameters, which defaults to true.
            composite1Link.PrintingSystem.PageSettings.PageSettings.Landscape = logReportParameters.IsLandscape;
            composite1Link.CreateDocument();
            await documentViewer.LoadDocument(composite1Link);
        }
        public async System.Threading.Tasks.Task createChartDocument(ChartReportParameters chartReportParameters)
        {
            ChartReportFactory chartReportFactory = new ChartReportFactory();
            CompositeLink composite1Link = chartReportFactory.createReportLink(chartReportParameters);
            composite1Link.PrintingSystem.PageSettings.PageSettings.Landscape = chartReportParameters.IsLandscape;
            composite1Link.CreateDocument();
            await documentViewer.LoadDocument(composite1Link);
        }

    }
}
