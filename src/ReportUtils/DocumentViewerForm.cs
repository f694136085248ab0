/*
 * Shows a printing system's document in a plain window, one page at a time. LoadDocument takes the
 * link's printing system, rebuilds the document when its paper differs, and then shows the form
 * modally. The toolbar buttons, the zoom list, PageUp/PageDown and resizing the scroll panel all
 * go through ShowPage. ShowPage clamps the page index, works out the zoom and hands the page to
 * the nested PageView, which sizes itself and paints the page. PrintPages makes a PrintDocument
 * from the same printing system.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace ReportUtility.ReportUtils
{
    /// <summary>
    /// Print preview of a report document: one page at a time, page and zoom controls, and a print
    /// button that opens the printer dialog. Closing hides the window, so one instance serves every
    /// document.
    /// </summary>
    public class DocumentViewerForm : Form
    {
        public PaperKind DocumentPaperkind { get; set; }

        /// <summary>
        /// Set by LoadDocument; while it is null, ShowPage returns at once, so a resize before any
        /// document is loaded draws nothing.
        /// </summary>
        private PrintingSystem _printingSystem;
        /// <summary>
        /// Zero-based index of the shown page, which ShowPage keeps between 0 and Pages.Count - 1.
        /// </summary>
        private int _page;
        private readonly ToolStripLabel _pageLabel = new ToolStripLabel();
        private readonly ToolStripComboBox _zoom = new ToolStripComboBox();
        private readonly Panel _scroll = new Panel();
        private readonly PageView _view = new PageView();

        public DocumentViewerForm()
        {
            DocumentPaperkind = PaperKind.A4;
            Size = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterScreen;
            // With KeyPreview set, the form's KeyDown sees PageUp and PageDown even when a child
            // control has the focus.
            KeyPreview = true;

            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            var print = new ToolStripButton(Static.getString("ribbon.print"), Properties.Resources.ico_08_print, (s, e) => PrintPages());
            bar.Items.Add(print);
            bar.Items.Add(new ToolStripSeparator());
            // The arrows pass _page ± 1 unchecked and ShowPage clamps it, so ◀ on the first page
            // leaves the first page shown.
            bar.Items.Add(new ToolStripButton("◀", null, (s, e) => ShowPage(_page - 1)));
            bar.Items.Add(_pageLabel);
            bar.Items.Add(new ToolStripButton("▶", null, (s, e) => ShowPage(_page + 1)));
            bar.Items.Add(new ToolStripSeparator());
            // Zoom 0 fits the page width to the window.
            _zoom.DropDownStyle = ComboBoxStyle.DropDownList;
            _zoom.Items.AddRange(new object[] { "↔", "50%", "75%", "100%", "150%", "200%" });
            // The index is set before the handler is attached below, so this first selection
            // triggers no redraw.
            _zoom.SelectedIndex = 0;
            _zoom.SelectedIndexChanged += (s, e) => ShowPage(_page);
            bar.Items.Add(_zoom);

            _scroll.Dock = DockStyle.Fill;
            _scroll.AutoScroll = true;
            _scroll.BackColor = Color.DimGray;
            _scroll.Controls.Add(_view);
            _scroll.Resize += (s, e) => ShowPage(_page);
            Controls.Add(_scroll);
            Controls.Add(bar);

            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.PageDown) ShowPage(_page + 1);
                else if (e.KeyCode == Keys.PageUp) ShowPage(_page - 1);
            };
        }

        /// <summary>
        /// Lays the document out again if its paper differs from DocumentPaperkind, closes the wait
        /// form opened by the Print* caller and shows the preview until the user closes it.
        /// </summary>
        public Task LoadDocument(CompositeLink link)
        {
            _printingSystem = link.PrintingSystem;
            // CreateDocument is called only when the paper changes, so the pages are laid out
            // again before ShowPage reads their count.
            if (_printingSystem.PageSettings.PaperKind != DocumentPaperkind)
            {
                _printingSystem.PageSettings.PaperKind = DocumentPaperkind;
                link.CreateDocument();
            }
            Static.CloseSplashModern();
            Text = Static.getString("print.preview");
            // Reset because the same form can show another document with fewer pages.
            _page = 0;
            ShowPage(0);
            // ShowDialog is modal, so the task is returned, already completed, only after the
            // preview is closed.
            ShowDialog();
            return Task.CompletedTask;
        }

        private void ShowPage(int page)
        {
            if (_printingSystem == null) return;
            // Example: with 3 pages, 5 becomes 2 and -1 becomes 0; with no pages, Min gives -1 and
            // Max raises it to 0.
            _page = Math.Max(0, Math.Min(page, _printingSystem.Pages.Count - 1));
            _pageLabel.Text = (_page + 1) + " / " + _printingSystem.Pages.Count;
            // Width left beside a vertical scroll bar, whether it shows or not.
            int width = _scroll.Width - SystemInformation.VerticalScrollBarWidth;
            // Fit width example: a panel width of 960 and a page width of 794 give (960 - 20) /
            // 794 ≈ 1.18; "150%" gives 150 / 100 = 1.5.
            float zoom = _zoom.SelectedIndex == 0
                ? (width - 20) / _printingSystem.PageSize.Width
                : float.Parse(((string)_zoom.SelectedItem).TrimEnd('%')) / 100;
            // The 0.1 floor stops a very narrow window from giving a zero or negative zoom.
            _view.SetPage(_printingSystem, _page, Math.Max(zoom, 0.1f));
            // Centred with at least a 10-pixel margin; AutoScrollPosition is negative once the
            // panel is scrolled, so adding it places the page in scrolled coordinates.
            _view.Location = new Point(Math.Max(10, (width - _view.Width) / 2) + _scroll.AutoScrollPosition.X, 10 + _scroll.AutoScrollPosition.Y);
        }

        private void PrintPages()
        {
            using (PrintDocument document = _printingSystem.CreatePrintDocument())
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                try
                {
                    // Printing happens only when the user confirms the dialog; the dialog and the
                    // document are disposed either way.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    // A printer error is shown as a message instead of escaping the click handler.
                    MessageBox.Show(this, ex.Message, Static.getString("msgbox.attention"));
                }
            }
        }

        /// <summary>
        /// One page painted at a zoom factor.
        /// </summary>
        private class PageView : Control
        {
            private PrintingSystem _printingSystem;
            private int _page;
            private float _zoom;

            public PageView()
            {
                DoubleBuffered = true;
                BackColor = Color.White;
            }

            public void SetPage(PrintingSystem printingSystem, int page, float zoom)
            {
                _printingSystem = printingSystem;
                _page = page;
                _zoom = zoom;
                // Pixel size is page size × zoom × screen DPI / 96; for example, a width of 794 at
                // zoom 1.5 on a 96 DPI screen gives 1191.
                using (Graphics g = CreateGraphics())
                    Size = new Size((int)(printingSystem.PageSize.Width * zoom * g.DpiX / 96), (int)(printingSystem.PageSize.Height * zoom * g.DpiY / 96));
                // Invalidate forces a repaint for a new page or zoom even when the size comes out
                // unchanged.
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (_printingSystem == null) return;
                // The page counts in 1/96 inch.
                e.Graphics.ScaleTransform(_zoom * e.Graphics.DpiX / 96, _zoom * e.Graphics.DpiY / 96);
                _printingSystem.DrawPage(e.Graphics, _page);
            }
        }
    }
}
