/*
 * Prints a snapshot of a SplitContainer, scaled to fit the page margins below a one-line header,
 * through a print preview. The preview's built-in print button is hidden and replaced by one that
 * prints the same document directly, with the printer settings taken from the supplied dialog.
 */
using System.Drawing.Printing;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraPrinting;

namespace ReportUtility
{
    class ClsChartPrint
    {
        private PrintPreviewDialog _printPreview = new PrintPreviewDialog();
        private ToolStripButton tSBPrintPreview = new ToolStripButton();
        private SplitContainer splitContainer_General;


        private PrintDocument _printDocument = new PrintDocument();

        /// <summary>
        /// Finds the first ToolStrip in the preview, hides its printToolStripButton and inserts the
        /// custom button at position 0. The document's printer settings are taken from printDialog
        /// so output goes to the printer chosen there.
        /// </summary>
        public ClsChartPrint(SplitContainer splitC,PrintDialog printDialog)
        {
            _printDocument.PrintPage += _printDocument_PrintPage;

            foreach (Control toolStrip in _printPreview.Controls)
            {
                if (toolStrip is ToolStrip)
                {
                    foreach (ToolStripItem toolStripItem in((ToolStrip)toolStrip).Items)
                    {
                        if (toolStripItem.Name == "printToolStripButton")
                        {
                            toolStripItem.Visible = false;
                        }
                    }

                    ((ToolStrip)toolStrip).Items.Insert(0,tSBPrintPreview);

                    tSBPrintPreview.Image = Properties.Resources.ico_20_printchart;
                    tSBPrintPreview.Click += _printPreview_Printing;
                    break;
                }
            }

            _printDocument.PrinterSettings = printDialog.PrinterSettings;

            splitContainer_General = splitC;
        }

        private void _printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            string txt = Static.refreshHeaderFooter("Chart - " + Static.opt_print_Header);
            using (Font font = new Font("Arial", 10.0f))
                e.Graphics.DrawString(txt, font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);

            // The container is rendered fresh on each page, so the printout shows its current
            // look.
            Bitmap bitmap = new Bitmap(splitContainer_General.Width, splitContainer_General.Height);
            splitContainer_General.DrawToBitmap(bitmap,new Rectangle(0,0,splitContainer_General.Width, splitContainer_General.Height));

            // 20 units are left for the header line. Example: a container of 800x600 inside
            // 650x900 margins gives allheight 880 and intHeightByWidth floor(600*650/800)=487.
            // That fits, so the image is drawn 650x487; a taller result is fitted to the height
            // instead.
            int allwidth = e.MarginBounds.Width;
            int allheight = e.MarginBounds.Height - 20;
            int intHeightByWidth = (int)Math.Floor(splitContainer_General.Height * (double)allwidth / splitContainer_General.Width);
            int intWidthByHeight = (int)Math.Floor(splitContainer_General.Width * (double)allheight / splitContainer_General.Height);

            if (intHeightByWidth > allheight)
            {
                e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top + 20, intWidthByHeight, allheight);
            }
            else
            {
                e.Graphics.DrawImage(bitmap,e.MarginBounds.Left, e.MarginBounds.Top + 20, allwidth, intHeightByWidth);
            }
            bitmap.Dispose();
         }

        /// <summary>
        /// Runs when the inserted button is clicked: it prints straight away, then closes the
        /// preview.
        /// </summary>
        private void _printPreview_Printing(object sender,EventArgs e)
        {
            _printPreview.Document = _printDocument;
            _printPreview.Document.Print();
            _printPreview.Close();
        }

        /// <summary>
        /// Shows the preview modally; printing happens only through the inserted button.
        /// </summary>
        public void PrintForm()
        {
            _printPreview.Document = _printDocument;
            _printPreview.ShowDialog();
        }

    }
}
