// Plain stand-in for the vendor suite's data grid (DevExpress.XtraGrid): GridControl is a DataGridView;
// its GridView gives row handles (row indexes), columns, selection, hit tests, an equality auto-filter (with an
// optional row of filter editors under the column headers), style format conditions (painted through cell
// formatting) and a layout file holding those conditions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A rule giving matching cells (or rows) an appearance.</summary>
    public partial class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; } = "";
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool Enabled { get; set; } = true;

        static int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            try { b = Convert.ChangeType(b, a.GetType(), CultureInfo.InvariantCulture); } catch (Exception) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
            return a is IComparable c ? c.CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>Whether a value meets the condition. An expression is not evaluated here.</summary>
        public bool Matches(object value)
        {
            if (!Enabled) return false;
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Compare(value, Value1) == 0;
                case FormatConditionEnum.NotEqual: return Compare(value, Value1) != 0;
                case FormatConditionEnum.Less: return Compare(value, Value1) < 0;
                case FormatConditionEnum.Greater: return Compare(value, Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return Compare(value, Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case FormatConditionEnum.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                default: return false;
            }
        }
    }

    public partial class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        readonly GridView owner;
        internal StyleFormatConditionCollection(GridView owner) { this.owner = owner; }
        protected override void InsertItem(int index, StyleFormatCondition item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    /// <summary>The grid control: a DataGridView whose MainView is a GridView.</summary>
    public partial class GridControl : DataGridView
    {
        GridView mainView;
        /// <summary>
        /// Unlike the vendor grid, which lets cells be edited by default, this one starts
        /// read-only. Its rows are the DataGridView's rows, so a row handle is simply the row index
        /// and there are no group rows.
        /// </summary>
        public GridControl()
        {
            AllowUserToAddRows = false;
            ReadOnly = true;
            MainView = new GridView();
        }
        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; mainView?.Attach(this); }
        }
        /// <summary>
        /// This does nothing here, whereas the vendor method forces the grid to finish its
        /// initialization.
        /// </summary>
        public void ForceInitialize() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, EndsWith, Greater, GreaterOrEqual, Less, LessOrEqual }

    /// <summary>A grid column, over the DataGridView column.</summary>
    public partial class GridColumn
    {
        internal DataGridViewColumn Inner;
        public GridColumn() { Inner = new DataGridViewTextBoxColumn(); }
        internal GridColumn(DataGridViewColumn inner, GridView view) { Inner = inner; View = view; }
        public GridView View { get; internal set; }
        /// <summary>
        /// Setting FieldName also renames the column here, while the vendor keeps FieldName and
        /// Name apart.
        /// </summary>
        public string FieldName { get { return string.IsNullOrEmpty(Inner.DataPropertyName) ? Inner.Name : Inner.DataPropertyName; } set { Inner.DataPropertyName = value; Inner.Name = value; } }
        public string Name { get { return Inner.Name; } set { Inner.Name = value; } }
        public string Caption { get { return Inner.HeaderText; } set { Inner.HeaderText = value; } }
        public bool Visible { get { return Inner.Visible; } set { Inner.Visible = value; } }
        /// <summary>
        /// DisplayIndex counts hidden columns too, so once columns are hidden this can exceed the
        /// vendor value, which numbers only the visible columns from zero.
        /// </summary>
        public int VisibleIndex { get { return Inner.Visible ? Inner.DisplayIndex : -1; } set { if (value < 0) Inner.Visible = false; else { Inner.Visible = true; Inner.DisplayIndex = value; } } }
        public int Width { get { return Inner.Width; } set { Inner.Width = value; } }
        public Type ColumnType { get { return Inner.ValueType ?? typeof(object); } }
        public string GetTextCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        public override string ToString() { return GetTextCaption(); }
    }

    public partial class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        /// <summary>
        /// Columns are read from the DataGridView on each call and cannot be added or removed
        /// through this collection. The vendor collection has Add and Remove.
        /// </summary>
        IEnumerable<GridColumn> All() { return view.GridControl == null ? Enumerable.Empty<GridColumn>() : view.GridControl.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.Index).Select(view.Wrap); }
        public int Count { get { return All().Count(); } }
        public GridColumn this[int index] { get { return All().ElementAt(index); } }
        public GridColumn this[string fieldName] { get { return All().FirstOrDefault(c => c.FieldName == fieldName); } }
        public IEnumerator<GridColumn> GetEnumerator() { return All().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component
    {
        public GridControl GridControl { get; protected set; }
        /// <summary>
        /// This counts rows hidden by the auto filter as well. The vendor view's RowCount leaves
        /// filtered-out rows out.
        /// </summary>
        public virtual int RowCount { get { return GridControl == null ? 0 : GridControl.Rows.Count; } }
    }
    public partial class ColumnView : BaseView { }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public partial class BaseHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, GroupPanel, Footer }

    public partial class GridHitInfo : BaseHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = int.MinValue;
        public GridColumn Column { get; internal set; }
        public GridView View { get; internal set; }
        public bool InRow { get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public partial class GridOptionsView
    {
        readonly GridView v;
        internal GridOptionsView(GridView v) { this.v = v; }
        DataGridView G { get { return v.GridControl; } }
        bool oddRow, autoWidth, autoHeight, autoFilterRow;
        DefaultBoolean hLines = DefaultBoolean.Default, vLines = DefaultBoolean.Default;
        /// <summary>
        /// These four settings are stored but have no effect here. The vendor view also shows its
        /// group panel by default, while here it starts hidden.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get { return autoFilterRow; } set { autoFilterRow = value; v.UpdateAutoFilterRow(); } }
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowColumnHeaders { get { return G?.ColumnHeadersVisible ?? true; } set { if (G != null) G.ColumnHeadersVisible = value; } }
        public bool ShowIndicator { get { return G?.RowHeadersVisible ?? true; } set { if (G != null) G.RowHeadersVisible = value; } }
        public bool EnableAppearanceOddRow
        {
            get { return oddRow; }
            set { oddRow = value; if (G != null) G.AlternatingRowsDefaultCellStyle.BackColor = value ? SystemColors.ControlLight : Color.Empty; }
        }
        public bool ColumnAutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; if (G != null) G.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
        public bool RowAutoHeight
        {
            get { return autoHeight; }
            set { autoHeight = value; if (G != null) G.AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None; }
        }
        public DefaultBoolean ShowHorizontalLines { get { return hLines; } set { hLines = value; Lines(); } }
        public DefaultBoolean ShowVerticalLines { get { return vLines; } set { vLines = value; Lines(); } }
        void Lines()
        {
            if (G == null) return;
            bool h = hLines != DefaultBoolean.False, vv = vLines != DefaultBoolean.False;
            G.CellBorderStyle = h && vv ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : vv ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
        }
    }

    public partial class GridOptionsSelection
    {
        readonly GridView v;
        internal GridOptionsSelection(GridView v) { this.v = v; }
        GridMultiSelectMode mode;
        public bool MultiSelect { get { return v.GridControl?.MultiSelect ?? false; } set { if (v.GridControl != null) v.GridControl.MultiSelect = value; } }
        public GridMultiSelectMode MultiSelectMode
        {
            get { return mode; }
            // CheckBoxRowSelect falls back to full-row selection without the check box column that
            // the vendor view adds in that mode.
            set { mode = value; if (v.GridControl != null) v.GridControl.SelectionMode = value == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect; }
        }
    }

    public partial class GridOptionsClipboard
    {
        readonly GridView v;
        internal GridOptionsClipboard(GridView v) { this.v = v; }
        DefaultBoolean headers = DefaultBoolean.Default;
        /// <summary>
        /// This is stored only and does not change what is copied. The vendor grid uses it to
        /// choose between plain and formatted copying.
        /// </summary>
        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
        public DefaultBoolean CopyColumnHeaders
        {
            get { return headers; }
            set { headers = value; if (v.GridControl != null) v.GridControl.ClipboardCopyMode = value == DefaultBoolean.False ? DataGridViewClipboardCopyMode.EnableWithoutHeaderText : DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText; }
        }
    }

    public partial class OptionsColumnLayout { public bool StoreLayout { get; set; } = true; }
    public partial class OptionsLayoutGrid
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        /// <summary>
        /// The layout methods here never read these two settings. In the vendor grid they decide
        /// which parts of the layout are saved.
        /// </summary>
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }
    public partial class GridOptionsScrollAnnotations { public DefaultBoolean ShowCustomAnnotations { get; set; } }

    /// <summary>The grid's view: rows by handle, columns, selection, filter and format conditions.</summary>
    public partial class GridView : ColumnView
    {
        readonly Dictionary<DataGridViewColumn, GridColumn> columns = new Dictionary<DataGridViewColumn, GridColumn>();
        readonly Dictionary<GridColumn, object> filters = new Dictionary<GridColumn, object>();
        readonly Dictionary<GridColumn, TextBox> filterEditors = new Dictionary<GridColumn, TextBox>();
        Panel filterRow;
        int headersHeight;
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            FormatConditions = new DevExpress.XtraGrid.StyleFormatConditionCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsClipboard = new GridOptionsClipboard(this);
        }
        public GridView(GridControl grid) : this() { grid.MainView = this; }

        public GridColumnCollection Columns { get; }
        public DevExpress.XtraGrid.StyleFormatConditionCollection FormatConditions { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsClipboard OptionsClipboard { get; }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;

        internal void Attach(GridControl grid)
        {
            GridControl = grid;
            grid.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            grid.CellFormatting += OnCellFormatting;
            grid.Paint += (s, e) => LayoutFilterRow();
            grid.CellPainting += OnHeaderPainting;
        }

        // With the filter row, a header's caption goes above it.
        void OnHeaderPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (filterRow == null || e.RowIndex != -1 || e.ColumnIndex < 0) return;
            e.PaintBackground(e.CellBounds, false);
            var r = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y, e.CellBounds.Width - 4, headersHeight);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>Shows the filter row (one editor a column, under the headers) or removes it, clearing its filters.</summary>
        internal void UpdateAutoFilterRow()
        {
            var grid = GridControl;
            if (grid == null || OptionsView.ShowAutoFilterRow == (filterRow != null)) return;
            if (filterRow != null)
            {
                foreach (var box in filterEditors.Values) box.Text = "";
                grid.Controls.Remove(filterRow);
                filterRow.Dispose();
                filterRow = null;
                filterEditors.Clear();
                grid.ColumnHeadersHeight = headersHeight;
                return;
            }
            headersHeight = grid.ColumnHeadersHeight;
            filterRow = new Panel { Height = 22 };
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = headersHeight + filterRow.Height;
            grid.Controls.Add(filterRow);
            LayoutFilterRow();
        }

        void LayoutFilterRow()
        {
            var grid = GridControl;
            if (filterRow == null || grid == null) return;
            int right = grid.RowHeadersVisible ? grid.RowHeadersWidth : 0;
            foreach (var pair in filterEditors) pair.Value.Visible = pair.Key.Inner.DataGridView == grid && pair.Key.Visible;
            foreach (var col in Columns)
            {
                TextBox box;
                if (!filterEditors.TryGetValue(col, out box))
                {
                    filterEditors[col] = box = new TextBox();
                    // Typing filters by whole-value equality of the texts. The vendor auto filter
                    // row also supports conditions such as Like and Contains.
                    box.TextChanged += (s, e) => SetAutoFilterValue(col, box.Text.Length == 0 ? null : box.Text, box.Text.Length == 0 ? DevExpress.XtraGrid.Columns.AutoFilterCondition.Default : DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals);
                    filterRow.Controls.Add(box);
                }
                var r = grid.GetColumnDisplayRectangle(col.Inner.Index, false);
                box.SetBounds(r.X, 0, r.Width, filterRow.Height);
                right = Math.Max(right, r.Right);
            }
            filterRow.SetBounds(0, headersHeight, right, filterRow.Height);
        }

        internal GridColumn Wrap(DataGridViewColumn c)
        {
            GridColumn col;
            if (!columns.TryGetValue(c, out col)) columns[c] = col = new GridColumn(c, this);
            return col;
        }
        internal void Invalidate() { GridControl?.Invalidate(); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count || column == null) return null;
            return GridControl.Rows[rowHandle].Cells[column.Inner.Index].Value;
        }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns[fieldName]); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count || column == null) return "";
            return Convert.ToString(GridControl.Rows[rowHandle].Cells[column.Inner.Index].FormattedValue);
        }

        /// <summary>The handles of the rows that are selected or hold a selected cell, in order.</summary>
        public int[] GetSelectedRows()
        {
            if (GridControl == null) return new int[0];
            return GridControl.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)).Distinct().OrderBy(i => i).ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectRow(int rowHandle)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count) return;
            if (GridControl.SelectionMode == DataGridViewSelectionMode.FullRowSelect) GridControl.Rows[rowHandle].Selected = true;
            else foreach (DataGridViewCell c in GridControl.Rows[rowHandle].Cells) c.Selected = true;
        }
        public void ClearSelection() { GridControl?.ClearSelection(); }
        public void SelectAll() { GridControl?.SelectAll(); }
        public void SelectCells(int startRowHandle, GridColumn startColumn, int endRowHandle, GridColumn endColumn)
        {
            if (GridControl == null) return;
            int c1 = Math.Min(startColumn.Inner.Index, endColumn.Inner.Index), c2 = Math.Max(startColumn.Inner.Index, endColumn.Inner.Index);
            if (GridControl.SelectionMode != DataGridViewSelectionMode.CellSelect && GridControl.SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                GridControl.SelectionMode = DataGridViewSelectionMode.CellSelect;
            for (int r = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); r <= Math.Min(GridControl.Rows.Count - 1, Math.Max(startRowHandle, endRowHandle)); r++)
                for (int c = c1; c <= c2; c++) GridControl.Rows[r].Cells[c].Selected = true;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { View = this };
            if (GridControl == null) return info;
            var hit = GridControl.HitTest(pt.X, pt.Y);
            info.RowHandle = hit.RowIndex;
            if (hit.ColumnIndex >= 0) info.Column = Wrap(GridControl.Columns[hit.ColumnIndex]);
            // Only cells, row headers and column headers are told apart here. The group panel, the
            // footer and space outside the cells all come back as None, unlike the vendor hit
            // test.
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; break;
                default: info.HitTest = GridHitTest.None; break;
            }
            return info;
        }

        /// <summary>Shows only the rows whose value in the column equals the value; a null value with Default removes the column's filter.</summary>
        public void SetAutoFilterValue(GridColumn column, object value, DevExpress.XtraGrid.Columns.AutoFilterCondition condition)
        {
            // The condition only decides whether a null value clears the filter. Every other value
            // is matched by equal text, so Greater, Contains and the rest all behave like Equals
            // here, unlike the vendor view.
            if (value == null && condition == DevExpress.XtraGrid.Columns.AutoFilterCondition.Default) filters.Remove(column);
            else filters[column] = value;
            if (GridControl == null) return;
            GridControl.CurrentCell = null;
            var cm = GridControl.DataSource != null ? GridControl.BindingContext?[GridControl.DataSource, GridControl.DataMember] as CurrencyManager : null;
            cm?.SuspendBinding();
            foreach (DataGridViewRow row in GridControl.Rows)
            {
                bool visible = filters.All(f => Equals(Convert.ToString(GetRowCellValue(row.Index, f.Key)), Convert.ToString(f.Value)));
                // Mono refuses to hide the row at the binding's position, suspended or not: the position moves to a neighbour first.
                if (!visible && cm != null && cm.Position == row.Index && cm.Count > 1) cm.Position = row.Index + 1 < cm.Count ? row.Index + 1 : row.Index - 1;
                if (visible || cm == null || cm.Position != row.Index) row.Visible = visible;
            }
            cm?.ResumeBinding();
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || FormatConditions.Count == 0) return;
            var column = Wrap(GridControl.Columns[e.ColumnIndex]);
            foreach (var c in FormatConditions)
            {
                if (c.Column == null || (!c.ApplyToRow && c.Column != column)) continue;
                if (!c.Matches(GetRowCellValue(e.RowIndex, c.Column))) continue;
                if (!c.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = c.Appearance.BackColor;
                if (!c.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = c.Appearance.ForeColor;
                // Only back color, fore color and font are applied; the vendor view applies the
                // other appearance settings too.
                if (c.Appearance.Options.UseFont) e.CellStyle.Font = c.Appearance.Font;
            }
        }

        /// <summary>Writes the layout; with StoreAppearance it holds the format conditions.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // The XML uses this stub's own element names, so a file written by the vendor grid
            // cannot be read here, nor the other way round. Only the back and fore colors of each
            // condition's appearance are kept.
            var root = new XElement("GridLayout");
            if (OptionsLayout.StoreAppearance || OptionsLayout.StoreAllOptions)
                foreach (var c in FormatConditions)
                    root.Add(new XElement("FormatCondition",
                        new XAttribute("Column", c.Column?.FieldName ?? ""), new XAttribute("Condition", c.Condition),
                        new XAttribute("ApplyToRow", c.ApplyToRow), new XAttribute("Expression", c.Expression ?? ""),
                        Value("Value1", c.Value1), Value("Value2", c.Value2),
                        new XAttribute("BackColor", ColorTranslator.ToHtml(c.Appearance.BackColor)), new XAttribute("ForeColor", ColorTranslator.ToHtml(c.Appearance.ForeColor))));
            if (OptionsLayout.Columns.StoreLayout)
                foreach (var col in Columns)
                    root.Add(new XElement("Column", new XAttribute("FieldName", col.FieldName), new XAttribute("VisibleIndex", col.VisibleIndex), new XAttribute("Width", col.Width)));
            root.Save(xmlFile);
        }
        static XElement Value(string name, object v)
        {
            return v == null ? new XElement(name) : new XElement(name, new XAttribute("Type", v.GetType().FullName), Convert.ToString(v, CultureInfo.InvariantCulture));
        }
        static object ReadValue(XElement e)
        {
            var type = (string)e?.Attribute("Type");
            if (type == null) return null;
            return Convert.ChangeType(e.Value, Type.GetType(type) ?? typeof(string), CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a layout written by SaveLayoutToXml; a condition whose column is absent keeps a null Column.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var root = XElement.Load(xmlFile);
            if (OptionsLayout.StoreAppearance || OptionsLayout.StoreAllOptions)
            {
                FormatConditions.Clear();
                foreach (var e in root.Elements("FormatCondition"))
                {
                    var c = new DevExpress.XtraGrid.StyleFormatCondition
                    {
                        Column = Columns[(string)e.Attribute("Column")],
                        Condition = (DevExpress.XtraGrid.FormatConditionEnum)Enum.Parse(typeof(DevExpress.XtraGrid.FormatConditionEnum), (string)e.Attribute("Condition")),
                        ApplyToRow = (bool)e.Attribute("ApplyToRow"),
                        Expression = (string)e.Attribute("Expression"),
                        Value1 = ReadValue(e.Element("Value1")),
                        Value2 = ReadValue(e.Element("Value2")),
                    };
                    c.Appearance.BackColor = ColorTranslator.FromHtml((string)e.Attribute("BackColor"));
                    c.Appearance.ForeColor = ColorTranslator.FromHtml((string)e.Attribute("ForeColor"));
                    FormatConditions.Add(c);
                }
            }
            if (OptionsLayout.Columns.StoreLayout)
                foreach (var e in root.Elements("Column"))
                {
                    var col = Columns[(string)e.Attribute("FieldName")];
                    if (col == null) continue;
                    col.Width = (int)e.Attribute("Width");
                    col.VisibleIndex = (int)e.Attribute("VisibleIndex");
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && GridControl != null) GridControl.CellFormatting -= OnCellFormatting;
            base.Dispose(disposing);
        }
    }
}
