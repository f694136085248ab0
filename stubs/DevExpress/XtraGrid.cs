// Stand-in for the DevExpress UI library: data grid (control, view, columns) on a read-only Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Hosts a DataGridView that shows the bound list through its MainView's columns.</summary>
    public class GridControl : UserControl
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            RowHeadersVisible = false,
            BackgroundColor = SystemColors.Window,
        };
        GridView mainView;
        object dataSource;

        public GridControl()
        {
            Controls.Add(Grid);
            RepositoryItems = new RepositoryItemList();
            Grid.CellFormatting += (s, e) =>
            {
                GridColumn col = e.ColumnIndex < 0 ? null : Grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (col == null) return;
                e.Value = col.Format(e.Value);
                e.FormattingApplied = true;
            };
            Grid.CellPainting += PaintWrapped;
            Grid.CellPainting += (s, e) => { if (e.RowIndex == -1 && e.ColumnIndex >= 0 && mainView != null) mainView.DrawHeader(e); };
            Grid.ColumnHeaderMouseClick += (s, e) => { if (mainView != null) mainView.ClickHeader(e); };
            Grid.DataBindingComplete += (s, e) => { if (mainView != null) mainView.QueueFitRows(); };
            Grid.ColumnWidthChanged += (s, e) => { if (mainView != null) mainView.QueueFitRows(); };
        }

        public GridView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView != null) mainView.GridControl = null;
                mainView = value;
                if (value != null) { value.GridControl = this; Bind(); }
            }
        }

        /// <summary>DataTable, DataView, BindingSource or null.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public RepositoryItemList RepositoryItems { get; private set; }

        // The bound list as the grid sees it (a DataTable shows its DefaultView).
        internal IList List
        {
            get
            {
                var ls = dataSource as IListSource;
                return ls != null ? ls.GetList() : dataSource as IList;
            }
        }

        internal const TextFormatFlags WrapFlags = TextFormatFlags.WordBreak | TextFormatFlags.NoPadding;

        // Word-wrapped cells are drawn here, since Mono's DataGridView ignores WrapMode.
        void PaintWrapped(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || Grid.Columns[e.ColumnIndex].DefaultCellStyle.WrapMode != DataGridViewTriState.True) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -3, -3),
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, WrapFlags | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        void Bind()
        {
            Grid.DataSource = null;
            if (mainView != null) mainView.Populate();
            Grid.DataSource = dataSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) RepositoryItems.DisposeAll();
            base.Dispose(disposing);
        }
    }

    /// <summary>GridControl.RepositoryItems: editor descriptions owned by the grid.</summary>
    public class RepositoryItemList : IEnumerable
    {
        readonly List<RepositoryItem> items = new List<RepositoryItem>();
        public int Count { get { return items.Count; } }
        public int Add(RepositoryItem item) { items.Add(item); return items.Count - 1; }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        internal void DisposeAll() { foreach (var i in items) i.Dispose(); items.Clear(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ColumnHeaderClickEventHandler(object sender, ColumnHeaderClickEventArgs e);
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>GridView.ColumnHeaderClick: the column, the mouse button and the point in the grid's client area.</summary>
    public class ColumnHeaderClickEventArgs : EventArgs
    {
        internal ColumnHeaderClickEventArgs(GridColumn column, MouseButtons button, Point location) { Column = column; Button = button; Location = location; }
        public GridColumn Column { get; private set; }
        public MouseButtons Button { get; private set; }
        public Point Location { get; private set; }
    }

    /// <summary>GridView.CustomDrawColumnHeader: paints one header; with Handled the grid draws nothing more.</summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        readonly DataGridViewCellPaintingEventArgs cell;
        internal ColumnHeaderCustomDrawEventArgs(GridColumn column, DataGridViewCellPaintingEventArgs cell) { Column = column; this.cell = cell; }
        public GridColumn Column { get; private set; }
        public Graphics Graphics { get { return cell.Graphics; } }
        public Rectangle Bounds { get { return cell.CellBounds; } }
        public bool Handled { get; set; }
        /// <summary>The header as the grid draws it: background, border and caption.</summary>
        public void DefaultDraw() { cell.Paint(cell.CellBounds, DataGridViewPaintParts.All); }
    }

    /// <summary>Column model and row access of a GridControl; rows are those of the bound list.</summary>
    public class GridView : Component
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
        }

        public GridControl GridControl { get; internal set; }
        public event ColumnHeaderClickEventHandler ColumnHeaderClick;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }

        internal DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }
        IList List { get { return GridControl == null ? null : GridControl.List; } }

        public int RowCount { get { IList l = List; return l == null ? 0 : l.Count; } }

        /// <summary>The raw value (DBNull kept) of the bound row at that position.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName) { return ((DataRowView)List[rowHandle])[fieldName]; }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        /// <summary>
        /// An out-of-range handle, or a list whose items are not DataRowView, throws here, unlike
        /// DevExpress, where GetDataRow and GetRowCellValue give null for a handle that matches no
        /// data row.
        /// </summary>
        public DataRow GetDataRow(int rowHandle) { return ((DataRowView)List[rowHandle]).Row; }

        /// <summary>The cell text as the grid shows it.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column.Format(GetRowCellValue(rowHandle, column.FieldName));
        }

        /// <summary>The stand-in's rows are those of the bound list, so the filter the user set on them is the
        /// bound BindingSource's (the trace box's FILTER line): it is removed.</summary>
        public void ClearColumnsFilter()
        {
            BindingSource source = GridControl == null ? null : GridControl.DataSource as BindingSource;
            if (source != null) source.RemoveFilter();
        }

        /// <summary>Sizes each column to its header and the text of the first 100 rows (auto-width columns
        /// in proportion; wrapped columns at most 300 px).</summary>
        public void BestFitColumns()
        {
            if (Grid == null) return;
            Font font = Grid.Font;
            int rows = Math.Min(RowCount, 100);
            foreach (GridColumn c in Columns)
            {
                int w = TextRenderer.MeasureText(c.Caption, font).Width + 24;
                for (int r = 0; r < rows; r++)
                    w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(r, c), font).Width + 10);
                if (c.View.DefaultCellStyle.WrapMode == DataGridViewTriState.True) w = Math.Min(w, 300);
                if (c.View.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) c.View.FillWeight = w;
                else c.View.Width = w;
            }
            Grid.PerformLayout(); // Mono's grid shares fill widths out again only on a layout
        }

        internal void ClickHeader(DataGridViewCellMouseEventArgs e)
        {
            if (ColumnHeaderClick == null) return;
            Rectangle r = Grid.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            ColumnHeaderClick(this, new ColumnHeaderClickEventArgs((GridColumn)Grid.Columns[e.ColumnIndex].Tag, e.Button, new Point(r.X + e.X, r.Y + e.Y)));
        }

        internal void DrawHeader(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawColumnHeader == null) return;
            var a = new ColumnHeaderCustomDrawEventArgs((GridColumn)Grid.Columns[e.ColumnIndex].Tag, e);
            CustomDrawColumnHeader(this, a);
            e.Handled = a.Handled;
        }

        // Re-creates the columns from the bound source's schema, in source order.
        internal void Populate()
        {
            // Each bind clears and rebuilds every column, so captions, visibility, fixing and
            // editors set before are lost, unlike DevExpress, which builds columns from the source
            // only when the view has none and otherwise keeps them.
            Columns.Clear();
            var tl = List as ITypedList;
            if (tl != null)
                foreach (PropertyDescriptor pd in tl.GetItemProperties(null))
                    if (!typeof(IBindingList).IsAssignableFrom(pd.PropertyType)) // skip DataRelation children
                        Columns.Add(new GridColumn(pd.Name, pd.PropertyType));
            Apply();
        }

        // Auto width fills the columns right of the last fixed one (a DataGridView cannot fill frozen columns).
        internal void ApplyWidths()
        {
            int lastFixed = -1;
            for (int i = 0; i < Columns.Count; i++) if (Columns[i].Fixed == FixedStyle.Left) lastFixed = i;
            for (int i = 0; i < Columns.Count; i++)
                Columns[i].View.AutoSizeMode = OptionsView.ColumnAutoWidth && i > lastFixed
                    ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
        }

        bool fitQueued;

        // Row heights for RowAutoHeight, measured from the wrapped columns' text once the current changes settle.
        internal void QueueFitRows()
        {
            DataGridView g = Grid;
            if (g == null || fitQueued || !g.IsHandleCreated || !OptionsView.RowAutoHeight) return;
            fitQueued = true;
            g.BeginInvoke((MethodInvoker)delegate { fitQueued = false; FitRows(); });
        }

        void FitRows()
        {
            DataGridView g = Grid;
            if (g == null) return;
            var wrapped = new List<GridColumn>();
            foreach (GridColumn c in Columns)
                if (c.Visible && c.View.DefaultCellStyle.WrapMode == DataGridViewTriState.True) wrapped.Add(c);
            if (wrapped.Count == 0) return;
            for (int r = 0; r < g.Rows.Count && r < RowCount; r++)
            {
                int h = g.RowTemplate.Height;
                foreach (GridColumn c in wrapped)
                    h = Math.Max(h, TextRenderer.MeasureText(GetRowCellDisplayText(r, c), g.Font, new Size(c.View.Width - 6, 0),
                                                            GridControl.WrapFlags).Height + 8);
                if (g.Rows[r].Height != h) g.Rows[r].Height = h;
            }
        }

        internal void Apply()
        {
            DataGridView g = Grid;
            if (g == null) return;
            ApplyWidths();
            g.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(238, 243, 250) : Color.Empty;
            g.ReadOnly = OptionsBehavior.ReadOnly;
            g.EditMode = OptionsBehavior.Editable ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
        }
    }

    /// <summary>GridView.OptionsView.</summary>
    public class GridOptionsView
    {
        readonly GridView view;
        bool autoWidth = true, evenRow, rowAutoHeight;
        internal GridOptionsView(GridView view) { this.view = view; }
        public bool ColumnAutoWidth { get { return autoWidth; } set { autoWidth = value; view.Apply(); } }
        public bool EnableAppearanceEvenRow { get { return evenRow; } set { evenRow = value; view.Apply(); } }
        public bool RowAutoHeight { get { return rowAutoHeight; } set { rowAutoHeight = value; view.QueueFitRows(); } }
    }

    /// <summary>GridView.OptionsBehavior. The stand-in's grids start read-only.</summary>
    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool readOnly = true, editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; view.Apply(); } }
        public bool Editable { get { return editable; } set { editable = value; view.Apply(); } }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>A bound column; its settings go straight to its DataGridView column.</summary>
    public class GridColumn
    {
        internal readonly DataGridViewTextBoxColumn View = new DataGridViewTextBoxColumn { FillWeight = 10 };
        internal GridView Owner;
        FixedStyle fixedStyle;
        ColumnSortMode sortMode;
        RepositoryItem columnEdit;

        /// <summary>
        /// Columns come only from the bound schema in this stub, since both the constructor and
        /// Columns.Add are internal, unlike DevExpress, where code can create columns and add them
        /// to a view.
        /// </summary>
        internal GridColumn(string fieldName, Type dataType)
        {
            FieldName = fieldName;
            View.Tag = this;
            View.Name = Name;
            View.DataPropertyName = fieldName;
            View.HeaderText = fieldName;
            View.ValueType = dataType;
            OptionsColumn = new GridColumnOptions(this);
            DisplayFormat = new GridColumnFormat(this);
            ApplySort();
        }

        public string FieldName { get; private set; }
        public string Name { get { return "col" + FieldName; } }
        public string Caption { get { return View.HeaderText; } set { View.HeaderText = value; } }
        public bool Visible { get { return View.Visible; } set { View.Visible = value; } }
        public GridColumnOptions OptionsColumn { get; private set; }
        public GridColumnFormat DisplayFormat { get; private set; }

        /// <summary>Position among the visible columns, -1 when hidden.</summary>
        public int VisibleIndex
        {
            // VisibleIndex can only be read in this stub, unlike DevExpress, where setting it
            // moves a column and setting -1 hides it.
            get
            {
                if (!View.Visible || View.DataGridView == null) return -1;
                int n = 0;
                foreach (DataGridViewColumn c in View.DataGridView.Columns)
                    if (c.Visible && c.DisplayIndex < View.DisplayIndex) n++;
                return n;
            }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set
            {
                fixedStyle = value;
                if (Owner != null) Owner.ApplyWidths();
                // Only Left freezes a column here, so FixedStyle.Right leaves the column scrolling
                // with the rest, unlike DevExpress, which pins it at the right edge.
                View.Frozen = value == FixedStyle.Left;
                if (Owner != null) Owner.ApplyWidths();
            }
        }

        public ColumnSortMode SortMode { get { return sortMode; } set { sortMode = value; ApplySort(); } }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set
            {
                columnEdit = value;
                var memo = value as RepositoryItemMemoEdit;
                // WordWrap is read only at the moment ColumnEdit is assigned, so changing it on
                // the memo item afterwards leaves the column as it was, unlike DevExpress, which
                // picks up later changes to the repository item.
                View.DefaultCellStyle.WrapMode = memo != null && memo.WordWrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                if (Owner != null) Owner.QueueFitRows();
            }
        }

        internal void ApplySort()
        {
            // Custom gives a programmatic sort mode, so a header click sorts nothing, and
            // DisplayText sorts by the underlying value like Value does, unlike DevExpress, which
            // sorts DisplayText columns by their shown text.
            if (OptionsColumn != null && OptionsColumn.AllowSort == DefaultBoolean.False) View.SortMode = DataGridViewColumnSortMode.NotSortable;
            else View.SortMode = sortMode == ColumnSortMode.Custom ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.Automatic;
        }

        // The text shown for a cell value: DateTime columns set to FormatType.DateTime show date and time.
        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime && DisplayFormat.FormatType == FormatType.DateTime) return ((DateTime)value).ToString("G");
            return Convert.ToString(value);
        }
    }

    /// <summary>GridColumn.OptionsColumn.</summary>
    public class GridColumnOptions
    {
        readonly GridColumn column;
        DefaultBoolean allowSort = DefaultBoolean.Default;
        internal GridColumnOptions(GridColumn column) { this.column = column; }
        public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; column.ApplySort(); } }
    }

    /// <summary>GridColumn.DisplayFormat.</summary>
    public class GridColumnFormat
    {
        readonly GridColumn column;
        FormatType formatType = FormatType.None;
        internal GridColumnFormat(GridColumn column) { this.column = column; }
        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; if (column.View.DataGridView != null) column.View.DataGridView.InvalidateColumn(column.View.Index); }
        }
    }

    /// <summary>GridView.Columns: every bound column (hidden ones too) in source order.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly GridView view;
        readonly List<GridColumn> columns = new List<GridColumn>();
        internal GridColumnCollection(GridView view) { this.view = view; }

        public int Count { get { return columns.Count; } }
        public GridColumn this[int index] { get { return columns[index]; } }
        public GridColumn this[string fieldName] { get { return columns.Find(c => c.FieldName == fieldName); } }

        public void Clear()
        {
            if (view.Grid != null) view.Grid.Columns.Clear();
            columns.Clear();
        }

        internal void Add(GridColumn column)
        {
            columns.Add(column);
            column.Owner = view;
            if (view.Grid != null) view.Grid.Columns.Add(column.View);
        }

        public IEnumerator<GridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
