// Stand-in for the DevExpress UI library: bar items, ribbon and status bar, drawn with Windows Forms ToolStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// This enum has only two members, whereas DevExpress also defines OnlyInCustomizing and
    /// OnlyInRuntime, so only Never hides an item's views here.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>A command shown as one ToolStripItem per place it is linked to; every view follows the item's state.</summary>
    public abstract class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;

        protected BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public string Caption { get { return caption; } set { caption = value ?? ""; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Sync(); } }
        public BarItemImageOptions ImageOptions { get; private set; }
        public event ItemClickEventHandler ItemClick;

        // A new view of this item: a toolbar/status button, or a menu entry inside a drop-down.
        internal ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem v = NewView(inMenu);
            v.Click += (s, e) => OnClick();
            v.Disposed += (s, e) => views.Remove(v);
            views.Add(v);
            UpdateView(v);
            return v;
        }

        internal virtual ToolStripItem NewView(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            return new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
        }

        internal virtual void UpdateView(ToolStripItem v)
        {
            v.Text = caption;
            v.Enabled = enabled;
            v.Visible = visibility != BarItemVisibility.Never;
            v.Image = v is ToolStripMenuItem ? ImageOptions.Image : ImageOptions.Large;
            v.DisplayStyle = ImageOptions.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }

        internal void Sync() { foreach (var v in views.ToArray()) UpdateView(v); }

        internal IEnumerable<ToolStripItem> Views { get { return views.ToArray(); } }

        internal virtual void OnClick() { RaiseItemClick(); }

        internal void RaiseItemClick() { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); }

        // Disposes a view and, for drop-downs, the views of its entries.
        internal static void DisposeView(ToolStripItem v)
        {
            var dd = v as ToolStripDropDownItem;
            if (dd != null)
                foreach (ToolStripItem c in new ArrayList(dd.DropDownItems)) DisposeView(c);
            v.Dispose();
        }
    }

    /// <summary>BarItem.ImageOptions.</summary>
    public class BarItemImageOptions
    {
        readonly BarItem owner;
        Image image;
        internal BarItemImageOptions(BarItem owner) { this.owner = owner; }
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                // Large is derived from Image here, scaled so its longer side is at most 32 px (a
                // 64×48 picture becomes 32×24, one of 20×20 is kept as is), whereas DevExpress
                // keeps a separate LargeImage property that is set on its own and is not computed
                // from Image.
                Large = value == null || Math.Max(value.Width, value.Height) <= 32 ? value
                    : new Bitmap(value, value.Width * 32 / Math.Max(value.Width, value.Height), value.Height * 32 / Math.Max(value.Width, value.Height));
                owner.Sync();
            }
        }
        // The picture for toolbar buttons: at most 32 px (Mono's ToolStrip does not size scaled images above text).
        internal Image Large { get; private set; }
    }

    public class BarButtonItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            var b = v as ToolStripButton;
            if (b != null) b.Checked = isChecked;
            var m = v as ToolStripMenuItem;
            if (m != null) m.Checked = isChecked;
        }

        internal override void OnClick()
        {
            Checked = !Checked;
            RaiseItemClick();
        }
    }

    /// <summary>A text field, shown as a status label.</summary>
    public class BarStaticItem : BarItem
    {
        BorderStyles border = BorderStyles.Default;
        public BarStaticItem() { ItemAppearance = new BarItemAppearances(this); }

        public BarItemAppearances ItemAppearance { get; private set; }
        public BorderStyles Border { get { return border; } set { border = value; Sync(); } }

        internal override ToolStripItem NewView(bool inMenu) { return new ToolStripStatusLabel(); }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            v.BackColor = ItemAppearance.Normal.BackColor;
            var l = (ToolStripStatusLabel)v;
            bool lines = border != BorderStyles.NoBorder && border != BorderStyles.Default;
            l.BorderSides = lines ? ToolStripStatusLabelBorderSides.All : ToolStripStatusLabelBorderSides.None;
            l.BorderStyle = border == BorderStyles.Style3D ? Border3DStyle.SunkenOuter : Border3DStyle.Flat;
        }
    }

    /// <summary>BarStaticItem.ItemAppearance.</summary>
    public class BarItemAppearances
    {
        internal BarItemAppearances(BarItem owner) { Normal = new BarItemStateColors(owner); }
        public BarItemStateColors Normal { get; private set; }
    }

    /// <summary>BarStaticItem.ItemAppearance.Normal: keeps the Color exactly as set.</summary>
    public class BarItemStateColors
    {
        readonly BarItem owner;
        Color backColor = Color.Empty;
        internal BarItemStateColors(BarItem owner) { this.owner = owner; }
        public Color BackColor { get { return backColor; } set { backColor = value; owner.Sync(); } }
    }

    /// <summary>A drop-down of other bar items.</summary>
    public class BarSubItem : BarItem
    {
        readonly List<BarItem> items = new List<BarItem>();

        public void AddItems(BarItem[] newItems)
        {
            items.AddRange(newItems);
            foreach (var v in Views) Fill((ToolStripDropDownItem)v);
        }

        internal override ToolStripItem NewView(bool inMenu)
        {
            ToolStripDropDownItem v = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem()
                : new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
            Fill(v);
            return v;
        }

        void Fill(ToolStripDropDownItem v)
        {
            foreach (ToolStripItem c in new ArrayList(v.DropDownItems)) DisposeView(c);
            foreach (var i in items) v.DropDownItems.Add(i.CreateView(true));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Links of bar items in a ribbon group or status bar; the owner re-renders on change.</summary>
    public class BarItemLinkList : IEnumerable
    {
        readonly List<BarItem> items = new List<BarItem>();
        readonly Action changed;
        internal BarItemLinkList(Action changed) { this.changed = changed; }
        public int Count { get { return items.Count; } }
        public BarItem this[int index] { get { return items[index]; } }
        public void Add(BarItem item) { items.Add(item); changed(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Page headers on top, below them the ToolStrip of the selected page.</summary>
    public class RibbonControl : Control
    {
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        RibbonPage current;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Pages = new RibbonPageList(this);
            Controls.Add(header);
            header.SizeChanged += (s, e) => Fit();
        }

        public RibbonPageList Pages { get; private set; }

        internal void Added(RibbonPage page)
        {
            header.Items.Add(page.Header);
            page.Header.Click += (s, e) => Select(page);
            page.Strip.Visible = false;
            page.Strip.SizeChanged += (s, e) => Fit();
            Controls.Add(page.Strip);
            header.SendToBack(); // docked first, so it stays above the page strips
            if (current == null) Select(page);
        }

        void Select(RibbonPage page)
        {
            current = page;
            foreach (RibbonPage p in Pages) { p.Header.Checked = p == page; p.Strip.Visible = p == page; }
            Fit();
        }

        void Fit()
        {
            int h = header.Height + (current == null ? 0 : current.Strip.Height);
            if (Height != h) Height = h;
        }
    }

    /// <summary>RibbonControl.Pages.</summary>
    public class RibbonPageList : IEnumerable
    {
        readonly RibbonControl owner;
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        internal RibbonPageList(RibbonControl owner) { this.owner = owner; }
        public int Count { get { return pages.Count; } }
        public RibbonPage this[int index] { get { return pages[index]; } }
        public void Add(RibbonPage page) { pages.Add(page); owner.Added(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class RibbonPage
    {
        internal readonly ToolStripButton Header = new ToolStripButton();
        internal readonly ToolStrip Strip = new ToolStrip
        {
            GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = false
        };

        public RibbonPage()
        {
            Groups = new RibbonPageGroupList(this);
            Strip.Layout += (s, e) => Fit();
        }

        // Mono's ToolStrip does not grow for tall items, so its height is set from the items.
        void Fit()
        {
            int h = 25;
            foreach (ToolStripItem i in Strip.Items)
                h = Math.Max(h, i.GetPreferredSize(Size.Empty).Height + i.Margin.Vertical + Strip.Padding.Vertical + 2);
            if (Strip.Height != h) Strip.Height = h;
        }

        public string Text { get { return Header.Text; } set { Header.Text = value; } }
        public RibbonPageGroupList Groups { get; private set; }

        // Re-creates the strip: the groups in order, separated, each led by its caption.
        internal void Rebuild()
        {
            Strip.SuspendLayout();
            foreach (ToolStripItem v in new ArrayList(Strip.Items)) BarItem.DisposeView(v);
            for (int g = 0; g < Groups.Count; g++)
            {
                RibbonPageGroup group = Groups[g];
                if (g > 0) Strip.Items.Add(new ToolStripSeparator());
                // The group caption is added as a grey label ahead of the group's items on the
                // same strip, unlike a DevExpress ribbon, which draws the caption beneath the
                // group.
                if (!string.IsNullOrEmpty(group.Text))
                    Strip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                foreach (BarItem item in group.ItemLinks) Strip.Items.Add(item.CreateView(false));
            }
            Strip.ResumeLayout();
        }
    }

    /// <summary>RibbonPage.Groups.</summary>
    public class RibbonPageGroupList : IEnumerable
    {
        readonly RibbonPage owner;
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        internal RibbonPageGroupList(RibbonPage owner) { this.owner = owner; }
        public int Count { get { return groups.Count; } }
        public RibbonPageGroup this[int index] { get { return groups[index]; } }
        public void Add(RibbonPageGroup group) { groups.Add(group); group.Page = owner; owner.Rebuild(); }
        public IEnumerator GetEnumerator() { return groups.GetEnumerator(); }
    }

    public class RibbonPageGroup
    {
        string text = "";
        internal RibbonPage Page;

        public RibbonPageGroup() { ItemLinks = new BarItemLinkList(() => { if (Page != null) Page.Rebuild(); }); }

        public string Text { get { return text; } set { text = value; if (Page != null) Page.Rebuild(); } }
        public BarItemLinkList ItemLinks { get; private set; }
    }

    /// <summary>Status bar: a StatusStrip showing the linked items.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            ItemLinks = new BarItemLinkList(Rebuild);
        }

        public BarItemLinkList ItemLinks { get; private set; }

        void Rebuild()
        {
            foreach (ToolStripItem v in new ArrayList(Items)) BarItem.DisposeView(v);
            foreach (BarItem item in ItemLinks) Items.Add(item.CreateView(false));
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>Only used as a plain container of controls.</summary>
    public class TabPane : Panel { }
}
