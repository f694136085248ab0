// Stand-in for the DevExpress UI library: editors (XtraForm, label, button, SVG box, splitter, radio group) on plain Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; private set; }
    }

    /// <summary>XtraForm.IconOptions: title-bar icon settings.</summary>
    public class FormIconOptions
    {
        readonly Form form;
        Image image;
        internal FormIconOptions(Form form) { this.form = form; }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (value != null)
                    using (var bmp = new Bitmap(value, 32, 32)) form.Icon = Icon.FromHandle(bmp.GetHicon());
            }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class SvgImageBox : PictureBox
    {
        Utils.Svg.SvgImage svg;
        public SvgImageBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        public Utils.Svg.SvgImage SvgImage
        {
            get { return svg; }
            set { svg = value; Image = value == null ? null : value.Image; }
        }
    }

    public class SplitContainerControl : SplitContainer
    {
        public bool Collapsed { get { return Panel2Collapsed; } set { Panel2Collapsed = value; } }
    }

    /// <summary>A column of radio buttons, one per Properties.Items entry; EditValue is the selected item's Value.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        object editValue;
        int index = -1;
        bool updating;

        public RadioGroup()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = true;
            BorderStyle = BorderStyle.FixedSingle;
            Properties = new RadioGroupProperties(this);
        }

        public RadioGroupProperties Properties { get; private set; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return index; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Sync(); }
        }

        // Recomputes the index from EditValue, checks the matching button, raises SelectedIndexChanged on change.
        void Sync()
        {
            int old = index;
            index = -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, editValue)) { index = i; break; }
            updating = true;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == index;
            updating = false;
            if (index != old && SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
        }

        internal void RebuildButtons()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var b = new RadioButton { Text = item.Description, AutoSize = true, Margin = new System.Windows.Forms.Padding(4, 3, 4, 3) };
                b.CheckedChanged += (s, e) =>
                {
                    var rb = (RadioButton)s;
                    if (!updating && rb.Checked) SelectedIndex = buttons.IndexOf(rb);
                };
                buttons.Add(b);
                Controls.Add(b);
            }
            ResumeLayout();
            Sync();
        }

        internal void UpdateText(RadioGroupItem item)
        {
            int i = Properties.Items.IndexOf(item);
            if (i >= 0 && i < buttons.Count) buttons[i].Text = item.Description;
        }
    }

    /// <summary>RadioGroup.Properties.</summary>
    public class RadioGroupProperties
    {
        internal RadioGroupProperties(RadioGroup owner) { Items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get; private set; }
    }

    /// <summary>RadioGroup.Properties.Items.</summary>
    public class RadioGroupItemCollection : IEnumerable
    {
        readonly RadioGroup owner;
        readonly List<RadioGroupItem> items = new List<RadioGroupItem>();
        internal RadioGroupItemCollection(RadioGroup owner) { this.owner = owner; }

        /// <summary>
        /// Items can only be added in this stub, unlike DevExpress, whose item collection can also
        /// remove and clear items.
        /// </summary>
        public int Count { get { return items.Count; } }
        public RadioGroupItem this[int index] { get { return items[index]; } }
        public int IndexOf(RadioGroupItem item) { return items.IndexOf(item); }
        public void Add(RadioGroupItem item) { AddRange(new[] { item }); }
        public void AddRange(RadioGroupItem[] newItems)
        {
            foreach (var i in newItems) i.Changed = owner.UpdateText;
            items.AddRange(newItems);
            owner.RebuildButtons();
        }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D }

    public class RadioGroupItem
    {
        string description;
        internal Action<RadioGroupItem> Changed;

        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }

        /// <summary>
        /// Value is set only by the constructor in this stub, unlike DevExpress, where a
        /// RadioGroupItem's Value can also be changed later.
        /// </summary>
        public object Value { get; private set; }
        public string Description
        {
            get { return description; }
            set { description = value; if (Changed != null) Changed(this); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of in-cell editor descriptions (GridColumn.ColumnEdit).</summary>
    public class RepositoryItem : System.ComponentModel.Component { }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        /// <summary>
        /// WordWrap starts false in this stub, unlike DevExpress, where a memo editor wraps text by
        /// default.
        /// </summary>
        public bool WordWrap { get; set; }
    }
}
