// Stand-in for the DevExpress UI library: tab control and tab pages on the Windows Forms TabControl.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class XtraTabPage : TabPage { }

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page, int pageIndex) { Page = page; PageIndex = pageIndex; }
        public XtraTabPage Page { get; private set; }
        public int PageIndex { get; private set; }
    }

    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        public TabHeaderLocation HeaderLocation
        {
            get { return (TabHeaderLocation)Enum.Parse(typeof(TabHeaderLocation), Alignment.ToString()); }
            set { Alignment = (TabAlignment)Enum.Parse(typeof(TabAlignment), value.ToString()); }
        }

        /// <summary>Raised after a page became the selected one (by the user or by code).</summary>
        public new event TabPageEventHandler Selected;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (Selected != null && SelectedIndex >= 0)
                Selected(this, new TabPageEventArgs(SelectedTab as XtraTabPage, SelectedIndex));
        }

        /// <summary>Mono leaves the page that becomes selected hidden when the selected page is removed: once the
        /// removal is done, the selection is made again.</summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (IsHandleCreated)
                BeginInvoke((Action)(() =>
                {
                    int index = SelectedIndex;
                    if (index < 0) return;
                    SelectedIndex = -1;
                    SelectedIndex = index;
                }));
        }

        // The designer brackets its settings with these; a TabControl needs no deferred work.
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
