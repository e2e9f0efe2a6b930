/*
 * Provides a data grid control that carries its own ribbon, built from the ToolbarCommands enum,
 * and keeps that ribbon's check items matched to the grid view's current options. The constructor
 * sets up the layout and creates the ribbon, except at design time. Ribbon clicks and check-state
 * changes both turn the command name back into a ToolbarCommands value, run it through
 * ExecuteCommand, and then re-read every check state. Once the control has loaded, a right click
 * on the grid opens one of two menus: a row-indicator menu copied from ribbon pages, or a cell
 * menu whose actions use the clicked column and value. Dispose removes the grid handlers and
 * disposes the view and the ribbon.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlreLor.Shared.FileSender;
using AlreLor.WinForms.XtraGridHelpers;
using AlreLor.Images;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A grid control with an attached ribbon; Ribbon stays null until CreateRibbon runs outside
    /// design mode, and both UpdateRibbonStates and the row-indicator menu read it.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ucDataGridRbnCtl : DataGridControl, IDisposable
    {

        #region ' Windows Form Designer generated code '

        /// <summary>
        /// Disposed in Dispose(bool) only when it is not null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Set only by CreateRibbon; it remains null when the control is created in the designer.
        /// </summary>
        public RibbonControl Ribbon;

        /// <summary>
        /// CreateRibbon runs last because it calls UpdateRibbonStates, which reads GridView
        /// options; the grid mouse and key handlers are attached only later, when Load fires.
        /// </summary>
        public ucDataGridRbnCtl() : base()
        {
            Load += ucDataGridRbnCtl_Load;
            // Starts explicitly unset so the design-mode path leaves it null.
            Ribbon = null;
            InitializeComponent();
            CreateRibbon();
        }

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Font-based autoscaling uses 7x16 as the design-time font size, so the control's contents
        /// scale when the runtime font differs.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            Margin = new Padding(3, 2, 3, 2);
            Name = "ucDataGridRbnCtl";
            Size = new Size(616, 539);
            ResumeLayout(false);
        }

        /// <summary>
        /// Because the class lists IDisposable again, interface calls map to this public Dispose
        /// rather than the base one; the view, ribbon and handlers are torn down first, and
        /// base.Dispose then runs in every case.
        /// </summary>
        public new void Dispose()
        {
            // Teardown is skipped when there is no view or when its GridControl is already
            // disposed; only base.Dispose runs then.
            if (GridView is not null && !GridView.GridControl.IsDisposed)
            {
                GridView.Dispose();
                Ribbon?.Dispose();
                GridView.MouseUp -= View_MouseUp;
                GridView.KeyDown -= View_KeyDown;
            }
            base.Dispose();
        }

        /// <summary>
        /// Subscribes at Load rather than in the constructor, so the handlers attach to the
        /// GridView the base control holds once it has loaded.
        /// </summary>
        private void ucDataGridRbnCtl_Load(object sender, EventArgs e)
        {
            GridView.MouseUp += View_MouseUp;
            GridView.KeyDown += View_KeyDown;
        }

        #region " UI Support Methods "

        /// <summary>
        /// Uses reflection over every ToolbarCommands value and reads its MenuItemAttribute; only
        /// members marked IsCheckItem are synced, each through the ribbon item whose id equals the
        /// member's integer value.
        /// </summary>
        protected override void UpdateRibbonStates()
        {
            var commandsType = typeof(ToolbarCommands);
            foreach (var c in System.Enum.GetValues(commandsType))
            {
                var attrs = commandsType.GetField(System.Enum.GetName(commandsType, c)).GetCustomAttributes(typeof(MenuItemAttribute), true);
                // Enum members without a MenuItemAttribute have no ribbon item to update.
                if (attrs.Count() == 0) continue;
                var sAttr = (MenuItemAttribute)attrs[0];
                if (sAttr.IsCheckItem)
                {
                    // Each check-item command needs a BarCheckItem in Ribbon with that id; another
                    // item type fails the cast.
                    var checkItem = (BarCheckItem)Ribbon.Items.FindById((int)c);
                    switch ((ToolbarCommands)(int)c)
                    {
                        // Its check state does not come from a grid option, so it is left as the
                        // user set it.
                        case ToolbarCommands.SaveSelectionOnly:
                            break;
                        case ToolbarCommands.GroupPanel:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowGroupPanel;
                                break;
                            }

                        case ToolbarCommands.AutoFilterRow:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowAutoFilterRow;
                                break;
                            }

                        case ToolbarCommands.SingleRowSelection:
                            {
                                // The check is inverted: a checked item means MultiSelect is off.
                                checkItem.Checked = !GridView.OptionsSelection.MultiSelect;
                                break;
                            }

                        case ToolbarCommands.CopyHeaders:
                            {
                                // DefaultBoolean has three states, so Default and True both show
                                // as checked and only an explicit False clears the check; the line
                                // options below follow the same rule.
                                checkItem.Checked = !(GridView.OptionsClipboard.CopyColumnHeaders == DevExpress.Utils.DefaultBoolean.False);
                                break;
                            }

                        case ToolbarCommands.CopyFormatted:
                            {
                                checkItem.Checked = GridView.OptionsClipboard.ClipboardMode == ClipboardMode.Formatted;
                                break;
                            }

                        case ToolbarCommands.ColumnHeaders:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowColumnHeaders;
                                break;
                            }

                        case ToolbarCommands.Footer:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowFooter;
                                break;
                            }

                        case ToolbarCommands.RowIndicator:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowIndicator;
                                break;
                            }

                        case ToolbarCommands.GroupedColumns:
                            {
                                checkItem.Checked = GridView.OptionsView.ShowGroupedColumns;
                                break;
                            }

                        case ToolbarCommands.OddEvenRow:
                            {
                                checkItem.Checked = GridView.OptionsView.EnableAppearanceOddRow;
                                break;
                            }

                        case ToolbarCommands.HorizontalLines:
                            {
                                checkItem.Checked = !(GridView.OptionsView.ShowHorizontalLines == DevExpress.Utils.DefaultBoolean.False);
                                break;
                            }

                        case ToolbarCommands.VerticalLines:
                            {
                                checkItem.Checked = !(GridView.OptionsView.ShowVerticalLines == DevExpress.Utils.DefaultBoolean.False);
                                break;
                            }

                        case ToolbarCommands.EditMode:
                            {
                                // Reflects the control's own ReadOnly flag rather than a grid view
                                // option.
                                checkItem.Checked = !ReadOnly;
                                break;
                            }

                        case ToolbarCommands.CellMerge:
                            {
                                checkItem.Checked = GridView.OptionsView.AllowCellMerge;
                                break;
                            }

                        case ToolbarCommands.ColumnAutoWidth:
                            {
                                checkItem.Checked = GridView.OptionsView.ColumnAutoWidth;
                                break;
                            }

                        case ToolbarCommands.RowAutoHeight:
                            {
                                checkItem.Checked = GridView.OptionsView.RowAutoHeight;
                                break;
                            }

                        case ToolbarCommands.CheckBoxSelection:
                            {
                                // CheckBoxSelection and CellSelection both read the same
                                // MultiSelectMode, so at most one of them is checked at a time.
                                checkItem.Checked = GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
                                break;
                            }

                        case ToolbarCommands.CellSelection:
                            {
                                checkItem.Checked = GridView.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;
                                break;
                            }

                        case ToolbarCommands.ScrollBarAnnotations:
                            {
                                // Unlike the copy-header and line options, Default shows as
                                // unchecked here; only an explicit True checks it.
                                checkItem.Checked = GridView.OptionsScrollAnnotations.ShowCustomAnnotations == DevExpress.Utils.DefaultBoolean.True;
                                break;
                            }

                        default:
                            {
                                // Logs only while a debugger is attached, to flag a check-item
                                // enum member that has no case above.
                                if (Debugger.IsAttached)
                                    GlobalProperties.Logger.Error("There is toolbar check item that is not updated: " + checkItem.Caption);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Called with a ribbon item's command name; cmd must be the exact name of a
        /// ToolbarCommands member, because Enum.Parse is case-sensitive here and throws
        /// ArgumentException on an unknown name. An empty or null cmd does nothing, and e is not
        /// used.
        /// </summary>
        public void ExecuteToolbarCommand(string cmd, ItemClickEventArgs e = null)
        {
            if (!string.IsNullOrEmpty(cmd))
            {
                // Convert the string to its corresponding command from the menu items enum
                var command = (ToolbarCommands)(int)System.Enum.Parse(typeof(ToolbarCommands), cmd);
                // Execute the matching command
                ExecuteCommand(command);
                // Re-reads every check item after the command, since one command can change
                // several states, for example switching between check-box and cell selection.
                UpdateRibbonStates();
            }
        }

        /// <summary>
        /// Follows the same path as a button click: bChecked is ignored, ExecuteCommand produces
        /// the new state, and UpdateRibbonStates then sets the checks from the grid. Subclasses can
        /// override this to react differently.
        /// </summary>
        protected virtual void ToolbarButtonCheckStateChanged(string cmd, bool bChecked, ItemClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(cmd))
            {
                var command = (ToolbarCommands)(int)System.Enum.Parse(typeof(ToolbarCommands), cmd);
                ExecuteCommand(command);
                UpdateRibbonStates();
            }

        }

        /// <summary>
        /// Called from the constructor; in design mode it builds nothing and Ribbon stays null.
        /// RibbonMenuHelpers receives the two callbacks above for item clicks and check changes.
        /// </summary>
        public void CreateRibbon()
        {
            if (!SkinHelpers.IsInDesignMode)
            {
                Ribbon = RibbonMenuHelpers.CreateRibbon(this, typeof(ToolbarCommands), ExecuteToolbarCommand, ToolbarButtonCheckStateChanged);
                // Keeps the ribbon expanded, and the states are synced once before the user sees
                // it.
                Ribbon.Minimized = false;
                UpdateRibbonStates();
            }

        }

        #endregion

        #region "Mouse/Key Context Menu Routines"

        /// <summary>
        /// Handles only the right mouse button, and the hit test picks the menu: the row indicator
        /// gets the selection and bookmark menu, a data cell gets the cell menu, and any other area
        /// gets nothing. The menu opens at the click point relative to the GridControl, using the
        /// default look-and-feel skin.
        /// </summary>
        private async void View_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hitInfo = GridView.CalcHitInfo(e.Location);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    var SkinMenuManager = new DevExpress.Utils.Menu.SkinMenuManager(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                    SkinMenuManager.ShowPopupMenu(CreateRowIndicatorContextMenu(), GridView.GridControl, e.Location);
                }
                else if (hitInfo.HitTest == GridHitTest.RowCell)
                {
                    // Both the raw value and the formatted text are captured now, because the menu
                    // actions run later and use these captured values rather than re-reading the
                    // cell.
                    var cellValue = hitInfo.View.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column);
                    var cellText = hitInfo.View.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);
                    var SkinMenuManager = new DevExpress.Utils.Menu.SkinMenuManager(DevExpress.LookAndFeel.UserLookAndFeel.Default);
                    // Waits for the cell menu to be built before showing it at the same click
                    // location.
                    SkinMenuManager.ShowPopupMenu(await CreateCellContextMenu(hitInfo.Column, cellValue, cellText), GridView.GridControl, e.Location);
                }

            }
        }

        /// <summary>
        /// Builds the menu from the ribbon's "Selection" page and the first group of its
        /// "Bookmarks" page, so it needs a ribbon created with both pages.
        /// </summary>
        private DevExpress.Utils.Menu.DXPopupMenu CreateRowIndicatorContextMenu()
        {
            DevExpress.Utils.Menu.DXPopupMenu men = new DevExpress.Utils.Menu.DXPopupMenu();
            ContextMenuHelpers.ImportMenuItemsFromRibbonPage(men, Ribbon.Pages["Selection"]);
            // After import, BeginGroup is cleared on the first item so the menu does not open with
            // a group separator.
            ContextMenuHelpers.ImportMenuItmesFromRibonPageGroup(men, Ribbon.Pages["Bookmarks"].Groups[0]);
            ((DevExpress.Utils.Menu.DXSubMenuItem)men).Items[0].BeginGroup = false;
            return men;
        }

        /// <summary>
        /// Defines the cell menu commands; each member's MenuItem attribute supplies its image,
        /// optional caption and tooltip, and BeginGroup starts a new separated group. A clicked
        /// item's Tag text must parse back to one of these members.
        /// </summary>
        private enum CellContextMenuCommands
        {
            [MenuItem(ImageKey = "Copy")]
            CopyCellValue,
            [MenuItem(ImageKey = "Copy")]
            CopyDisplayText,
            [MenuItem(ImageKey = "Notes")]
            AddCellTextToNotes,
            [MenuItem(ImageKey = "Preview", Caption = "Preview selected rows", BeginGroup = true)]
            PreviewSelection,
            [MenuItem(Caption = "Add selection to Notes", ImageKey = "Notes", ToolTip = "Copy selected data to Notes window")]
            AddSelectionToNotes,
            [MenuItem(ImageKey = "SelectTableRow", BeginGroup = true)]
            SelectRowsWithThisCellValue,
            [MenuItem(ImageKey = "SelectTableColumn")]
            SelectEntireColumn,
            [MenuItem(ImageKey = "Filter", BeginGroup = true)]
            FilterRowsByThisCellValue,
            [MenuItem(ImageKey = "ClearFilter")]
            ClearFilterForThisColumn,
            [MenuItem(ImageKey = "Bookmark", BeginGroup = true)]
            ToggleBookmarksForThisCellValue,
            [MenuItem(ImageKey = "error", BeginGroup = true)]
            MarkErrorsForThisCellValue,
            [MenuItem(ImageKey = "warning")]
            MarkWarningForThisCellValue,
            [MenuItem(ImageKey = "question")]
            MarkQuestionForThisCellValue,
            [MenuItem(ImageKey = "success")]
            MarkSuccessForThisCellValue,
            [MenuItem(ImageKey = "ClearBookmarks", BeginGroup = true)]
            ClearBookmarksForThisCellValue
        }

        /// <summary>
        /// Returns a new menu for a single click; the local handler captures Column, cellValue and
        /// cellText, so each action uses the cell that was right-clicked.
        /// </summary>
        private async Task<DevExpress.Utils.Menu.DXPopupMenu> CreateCellContextMenu(GridColumn Column, object cellValue, string cellText)
        {
            DevExpress.Utils.Menu.DXPopupMenu men = new DevExpress.Utils.Menu.DXPopupMenu(this);
            men.ItemClick += cm_ItemClick;

            // This is an async void handler, so every exception has to be caught inside it; the
            // try/catch below does that.
            async void cm_ItemClick(object s, DXMenuItemEventArgs i)
            {
                void RunCommand()
                {
                    // Converts the clicked item's Tag text back to the enum; a Tag that is not a
                    // member name throws here, inside the guarded call.
                    var command = (CellContextMenuCommands)(int)System.Enum.Parse(typeof(CellContextMenuCommands), i.Item.Tag.ToString());
                    switch (command)
                    {
                        case CellContextMenuCommands.CopyDisplayText:
                            {
                                // Clipboard.SetText throws ArgumentNullException for an empty or
                                // null string, so a blank cell's display text cannot be copied
                                // this way.
                                Clipboard.SetText(cellText);
                                break;
                            }

                        case CellContextMenuCommands.CopyCellValue:
                            {
                                // A null value copies nothing; otherwise the clipboard holds both
                                // the object and its text, so paste targets can take either one.
                                if (cellValue is not null)
                                {
                                    var data = new DataObject(cellValue);
                                    data.SetText(cellValue.ToString());
                                    Clipboard.SetDataObject(data);
                                }

                                break;
                            }

                        case CellContextMenuCommands.AddCellTextToNotes:
                            {
                                GlobalProperties.AppForms.AddToNotes(cellText);
                                break;
                            }

                        case CellContextMenuCommands.AddSelectionToNotes:
                            {
                                AddSelectionToNotes();
                                break;
                            }

                        case CellContextMenuCommands.PreviewSelection:
                            {
                                ExecuteCommand(ToolbarCommands.PreviewSelection);
                                break;
                            }

                        case CellContextMenuCommands.SelectEntireColumn:
                            {
                                // Selects the column's cells from row handle 0 to RowCount - 1,
                                // using the row count of the column's own view.
                                GridView.SelectCells(0, Column, Column.View.RowCount - 1, Column);
                                break;
                            }

                        case CellContextMenuCommands.SelectRowsWithThisCellValue:
                            {
                                // Adds the matching rows to the current selection without clearing
                                // the rows already selected.
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                foreach (int handle in rowHandles)
                                    GridView.SelectRow(handle);
                                break;
                            }

                        case CellContextMenuCommands.FilterRowsByThisCellValue:
                            {
                                // Sets an Equals condition on the column's auto-filter; the next
                                // case passes null with Default to remove it.
                                GridView.SetAutoFilterValue(Column, cellValue, AutoFilterCondition.Equals);
                                break;
                            }

                        case CellContextMenuCommands.ClearFilterForThisColumn:
                            {
                                GridView.SetAutoFilterValue(Column, null, AutoFilterCondition.Default);
                                break;
                            }

                        case CellContextMenuCommands.ToggleBookmarksForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                // A plain bookmark uses Transparent; the mark commands below pass
                                // the skin's error, warning, question and success colors to the
                                // same ToggleBookmarks call.
                                ToggleBookmarks(rowHandles.ToArray(), Color.Transparent);
                                break;
                            }

                        case CellContextMenuCommands.MarkErrorsForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                ToggleBookmarks(rowHandles.ToArray(), SkinHelpers.Instance.ErrorColor);
                                break;
                            }

                        case CellContextMenuCommands.MarkWarningForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                ToggleBookmarks(rowHandles.ToArray(), SkinHelpers.Instance.WarningColor);
                                break;
                            }

                        case CellContextMenuCommands.MarkQuestionForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                ToggleBookmarks(rowHandles.ToArray(), SkinHelpers.Instance.QuestionColor);
                                break;
                            }

                        case CellContextMenuCommands.MarkSuccessForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                ToggleBookmarks(rowHandles.ToArray(), SkinHelpers.Instance.SuccessColor);
                                break;
                            }

                        case CellContextMenuCommands.ClearBookmarksForThisCellValue:
                            {
                                var rowHandles = HelperFunctions.GetRowHandlesByColumnValue(GridView, Column, cellValue);
                                ClearBookmarks(rowHandles.ToArray());
                                break;
                            }
                    }

                }

                // Items with no Tag are ignored, since RunCommand needs a Tag to parse.
                if (i.Item.Tag is null) return;

                try
                {
                    // RunCommand runs through WorkingIndicator with the parent form as owner; any
                    // exception it raises goes to the application exception handler instead of
                    // escaping the async void handler.
                    await WorkingIndicator.Current.Execute(((ContainerControl)this).ParentForm, true, RunCommand, true);
                }
                catch (Exception ex)
                {
                    GlobalProperties.ExceptionHandler.HandleAppException(ex);
                }
            }

            // The enum commands are added first, then items built from the value's text; a null
            // cell value passes null.
            ContextMenuHelpers.ImportMenuItemsFromEnum(men, typeof(CellContextMenuCommands));
            ContextMenuHelpers.ImportMenuItemsForFilePath(men, cellValue?.ToString());
            return men;
        }
        /// <summary>
        /// Attached at Load and detached in Dispose; it currently does nothing.
        /// </summary>
        private void View_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #endregion
    }
}
