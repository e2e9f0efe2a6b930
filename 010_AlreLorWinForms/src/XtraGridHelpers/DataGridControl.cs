/*
 * A grid user control that carries out toolbar commands on its main view and keeps coloured row
 * bookmarks. ExecuteCommand maps each ToolbarCommands value either to a view option, mostly by
 * flipping it, or to an action such as copying, previewing, adding to notes or changing bookmarks.
 * The bookmarks live in one dictionary keyed by row handle: ToggleBookmarks and ClearBookmarks
 * change it, and ShowBookmark then redraws each affected row's header mark from it. GetRowsText
 * builds the tab-separated text shared by Copy and AddSelectionToNotes, and it follows the
 * clipboard options that the copy commands toggle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace AlreLor.WinForms.XtraGridHelpers
{
    /// <summary>
    /// A data grid with the commands of ToolbarCommands and row bookmarks; subclasses add the
    /// ribbon and keep its check items in step through UpdateRibbonStates.
    /// </summary>
    public class DataGridControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Maps a row handle to its bookmark colour, one bookmark per row, and Color.Transparent
        /// stands for the highlight colour.
        /// </summary>
        private readonly Dictionary<int, Color> m_Bookmarks = new Dictionary<int, Color>();

        public DataGridControl()
        {
            GridControl1 = new GridControl() { Dock = DockStyle.Fill, Name = "GridControl1" };
            Controls.Add(GridControl1);
            // Multi-select and header copying start switched on, and the matching commands flip
            // these settings.
            GridView.OptionsSelection.MultiSelect = true;
            GridView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.True;
        }

        public GridControl GridControl1 { get; }

        public GridView GridView
        {
            get { return GridControl1.MainView; }
        }

        public object DataSource
        {
            get { return GridControl1.DataSource; }
            set { GridControl1.DataSource = value; }
        }

        public bool ReadOnly
        {
            get { return GridControl1.ReadOnly; }
            set { GridControl1.ReadOnly = value; }
        }

        /// <summary>
        /// The bookmarked row handles and their colours.
        /// </summary>
        public IReadOnlyDictionary<int, Color> Bookmarks
        {
            get { return m_Bookmarks; }
        }

        /// <summary>
        /// Empty here; ExecuteCommand in this class does not call it.
        /// </summary>
        protected virtual void UpdateRibbonStates()
        {
        }

        /// <summary>
        /// Unknown commands match no case and do nothing. Each toggle reads the option's current
        /// value and writes the opposite, so running the same command twice restores the starting
        /// state.
        /// </summary>
        public virtual void ExecuteCommand(ToolbarCommands command)
        {
            var v = GridView;
            switch (command)
            {
                case ToolbarCommands.GroupPanel:
                    v.OptionsView.ShowGroupPanel = !v.OptionsView.ShowGroupPanel;
                    break;
                case ToolbarCommands.AutoFilterRow:
                    v.OptionsView.ShowAutoFilterRow = !v.OptionsView.ShowAutoFilterRow;
                    break;
                case ToolbarCommands.ColumnHeaders:
                    v.OptionsView.ShowColumnHeaders = !v.OptionsView.ShowColumnHeaders;
                    break;
                case ToolbarCommands.Footer:
                    v.OptionsView.ShowFooter = !v.OptionsView.ShowFooter;
                    break;
                case ToolbarCommands.RowIndicator:
                    v.OptionsView.ShowIndicator = !v.OptionsView.ShowIndicator;
                    break;
                case ToolbarCommands.GroupedColumns:
                    v.OptionsView.ShowGroupedColumns = !v.OptionsView.ShowGroupedColumns;
                    break;
                case ToolbarCommands.OddEvenRow:
                    v.OptionsView.EnableAppearanceOddRow = !v.OptionsView.EnableAppearanceOddRow;
                    break;
                case ToolbarCommands.HorizontalLines:
                    // DefaultBoolean has three states: False becomes True, while True and Default
                    // both become False.
                    v.OptionsView.ShowHorizontalLines = v.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DefaultBoolean.True : DefaultBoolean.False;
                    break;
                case ToolbarCommands.VerticalLines:
                    v.OptionsView.ShowVerticalLines = v.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DefaultBoolean.True : DefaultBoolean.False;
                    break;
                case ToolbarCommands.CellMerge:
                    v.OptionsView.AllowCellMerge = !v.OptionsView.AllowCellMerge;
                    break;
                case ToolbarCommands.ColumnAutoWidth:
                    v.OptionsView.ColumnAutoWidth = !v.OptionsView.ColumnAutoWidth;
                    break;
                case ToolbarCommands.RowAutoHeight:
                    v.OptionsView.RowAutoHeight = !v.OptionsView.RowAutoHeight;
                    break;
                case ToolbarCommands.ScrollBarAnnotations:
                    // Here the test is reversed: only True turns the annotations off, and False or
                    // Default turns them on.
                    v.OptionsScrollAnnotations.ShowCustomAnnotations = v.OptionsScrollAnnotations.ShowCustomAnnotations == DefaultBoolean.True ? DefaultBoolean.False : DefaultBoolean.True;
                    break;
                case ToolbarCommands.EditMode:
                    ReadOnly = !ReadOnly;
                    break;
                case ToolbarCommands.SelectAll:
                    v.SelectAll();
                    break;
                case ToolbarCommands.Copy:
                    // Copies only the selected rows with this class's own text builder, so the
                    // copy follows CopyHeaders and CopyFormatted.
                    Clipboard.SetText(GetRowsText(v.GetSelectedRows()));
                    break;
                case ToolbarCommands.PreviewSelection:
                    // With no forms service registered, the null-conditional call does nothing.
                    GlobalProperties.AppForms?.SetPreviewContent(v);
                    break;
                case ToolbarCommands.AddSelectionToNotes:
                    AddSelectionToNotes();
                    break;
                case ToolbarCommands.SingleRowSelection:
                    v.OptionsSelection.MultiSelect = !v.OptionsSelection.MultiSelect;
                    break;
                case ToolbarCommands.CheckBoxSelection:
                    v.OptionsSelection.MultiSelectMode = v.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect ? GridMultiSelectMode.RowSelect : GridMultiSelectMode.CheckBoxRowSelect;
                    break;
                case ToolbarCommands.CellSelection:
                    // Both selection-mode commands toggle against RowSelect: from checkbox mode
                    // this command goes to CellSelect, and the next call returns to RowSelect.
                    v.OptionsSelection.MultiSelectMode = v.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? GridMultiSelectMode.RowSelect : GridMultiSelectMode.CellSelect;
                    break;
                case ToolbarCommands.CopyHeaders:
                    v.OptionsClipboard.CopyColumnHeaders = v.OptionsClipboard.CopyColumnHeaders == DefaultBoolean.False ? DefaultBoolean.True : DefaultBoolean.False;
                    break;
                case ToolbarCommands.CopyFormatted:
                    v.OptionsClipboard.ClipboardMode = v.OptionsClipboard.ClipboardMode == ClipboardMode.Formatted ? ClipboardMode.PlainText : ClipboardMode.Formatted;
                    break;
                case ToolbarCommands.ToggleBookmarks:
                    // Transparent means the highlight colour, so from the toolbar this removes
                    // only bookmarks made the same way and recolours a row bookmarked in any other
                    // colour.
                    ToggleBookmarks(v.GetSelectedRows(), Color.Transparent);
                    break;
                case ToolbarCommands.ClearBookmarks:
                    // With a selection only those rows are cleared, otherwise every bookmark. The
                    // keys are copied into an array first because ClearBookmarks removes entries
                    // while it loops.
                    ClearBookmarks(v.GetSelectedRows().Length > 0 ? v.GetSelectedRows() : m_Bookmarks.Keys.ToArray());
                    break;
            }
        }

        /// <summary>
        /// The rows as tab-separated text: display texts, or values when copying is not
        /// formatted; with column headers unless they are switched off.
        /// </summary>
        private string GetRowsText(IEnumerable<int> rowHandles)
        {
            var v = GridView;
            var columns = v.Columns.Where(c => c.Visible).ToList();
            var sb = new StringBuilder();
            // Default counts as on: only an explicit False leaves out the header line.
            if (v.OptionsClipboard.CopyColumnHeaders != DefaultBoolean.False)
            {
                sb.AppendLine(string.Join("\t", columns.Select(c => c.GetTextCaption())));
            }
            // Likewise, any mode other than PlainText copies display texts.
            bool formatted = v.OptionsClipboard.ClipboardMode != ClipboardMode.PlainText;
            foreach (int handle in rowHandles)
            {
                // For unformatted text Convert.ToString turns a null cell into an empty field, and
                // every row, the last included, ends with a line break.
                sb.AppendLine(string.Join("\t", columns.Select(c => formatted ? v.GetRowCellDisplayText(handle, c) : Convert.ToString(v.GetRowCellValue(handle, c)))));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Bookmarks the rows with the colour (Transparent: the highlight colour); a row that
        /// already has that bookmark loses it.
        /// </summary>
        public void ToggleBookmarks(int[] rowHandles, Color color)
        {
            foreach (int handle in rowHandles)
            {
                Color old;
                // The same colour removes the bookmark, while a different colour or no bookmark
                // sets it, so red on a row marked Transparent turns it red.
                if (m_Bookmarks.TryGetValue(handle, out old) && old == color)
                {
                    m_Bookmarks.Remove(handle);
                }
                else
                {
                    m_Bookmarks[handle] = color;
                }
                ShowBookmark(handle);
            }
        }

        public void ClearBookmarks(int[] rowHandles)
        {
            foreach (int handle in rowHandles)
            {
                // Removing an absent handle changes nothing, and the row is still redrawn.
                m_Bookmarks.Remove(handle);
                ShowBookmark(handle);
            }
        }

        private void ShowBookmark(int handle)
        {
            // Handles outside 0 to row count - 1 are not drawn, but their dictionary entries stay.
            if (handle < 0 || handle >= GridControl1.Rows.Count)
            {
                return;
            }
            var header = GridControl1.Rows[handle].HeaderCell;
            Color color;
            if (m_Bookmarks.TryGetValue(handle, out color))
            {
                header.Value = "\u25CF";
                // A filled circle marks the row, and a Transparent bookmark is drawn in the system
                // highlight colour.
                header.Style.ForeColor = color == Color.Transparent ? SystemColors.Highlight : color;
            }
            else
            {
                header.Value = null;
                header.Style.ForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Adds the selected rows (all rows when none is selected) to the notes as text.
        /// </summary>
        public void AddSelectionToNotes()
        {
            var rows = GridView.GetSelectedRows();
            if (rows.Length == 0)
            {
                // With nothing selected, every handle from 0 to RowCount - 1 is taken, so a view
                // of 3 rows sends rows 0, 1 and 2.
                rows = Enumerable.Range(0, GridView.RowCount).ToArray();
            }
            // With no forms service the null-conditional call skips the whole call, so the text is
            // not even built.
            GlobalProperties.AppForms?.AddToNotes(GetRowsText(rows));
        }
    }
}
