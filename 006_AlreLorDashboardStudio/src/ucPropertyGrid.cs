/*
 * Wraps a DevExpress property grid so that a caller can set the object to inspect through
 * Selectedobject. When the grid's data source changes, the exact runtime type name of the selected
 * object chooses one setup method on a PropertyGridHelpers instance built over the same grid. When
 * a debugger is attached, the grid's context menu gains an item that builds a dotted caption path
 * from the clicked row up to its root row. Clicking that item appends the path as an .Add("...")
 * line to a builder kept for the life of the control, then copies every line gathered so far to
 * the clipboard.
 */
using System;
using System.Diagnostics;
using System.Text;
using DevExpress.Utils.Menu;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
    public partial class ucPropertyGrid
    {
        public ucPropertyGrid()
        {
            InitializeComponent();
            // The helper must be built after InitializeComponent, because grdProperties stays null
            // until the designer code assigns it, and that assignment is also what hooks up the
            // two grid event handlers below.
            m_Helpers = new PropertyGridHelpers(grdProperties);
        }

        /// <summary>
        /// Reads and writes the grid's own SelectedObject directly, with no copy held in this
        /// class.
        /// </summary>
        public object Selectedobject
        {
            get
            {
                return grdProperties.SelectedObject;
            }
            set
            {
                grdProperties.SelectedObject = value;
            }
        }

        private void grdProperties_DataSourceChanged(object sender, EventArgs e)
        {
            // "is object" acts as a null check, so with nothing selected no helper method runs.
            if (grdProperties.SelectedObject is object)
            {
                // CompareString with false compares text case-sensitively and returns 0 only on an
                // exact match of the full type name. A subclass of GridView has a different
                // FullName and falls through every case.
                switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraGrid.Views.Grid.GridView", false))
                {
                    case 0:
                        {
                            m_Helpers.SetGridViewPropertiesObject();
                            break;
                        }

                    // Each default branch tries the next name in a fixed order: GridColumn,
                    // ChartControl, PivotGridControl, PivotGridField and finally
                    // TreeMapFlatDataAdapter.
                    default:
                        {
                            switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraGrid.Columns.GridColumn", false))
                            {
                                case 0:
                                    {
                                        m_Helpers.SetGridCoulumnPropertiesObject();
                                        break;
                                    }

                                default:
                                    {
                                        switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraCharts.ChartControl", false))
                                        {
                                            case 0:
                                                {
                                                    m_Helpers.SetChartControlPropertiesObject();
                                                    break;
                                                }

                                            default:
                                                {
                                                    switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraPivotGrid.PivotGridControl", false))
                                                    {
                                                        case 0:
                                                            {
                                                                m_Helpers.SetPivotGridPropertiesObject();
                                                                break;
                                                            }

                                                        default:
                                                            {
                                                                switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraPivotGrid.PivotGridField", false))
                                                                {
                                                                    case 0:
                                                                        {
                                                                            m_Helpers.SetPivotGridFieldPropertiesObject();
                                                                            break;
                                                                        }

                                                                    default:
                                                                        {
                                                                            // This is the last check. A type that matches none
                                                                            // of the six names leaves the grid without any
                                                                            // helper setup.
                                                                            switch (Operators.CompareString(grdProperties.SelectedObject.GetType().FullName, "DevExpress.XtraTreeMap.TreeMapFlatDataAdapter", false))
                                                                            {
                                                                                case 0:
                                                                                    {
                                                                                        m_Helpers.SetTreeMapFlatDataAdapterPropertiesObject();
                                                                                        break;
                                                                                    }
                                                                            }

                                                                            break;
                                                                        }
                                                                }

                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }
                                        }

                                        break;
                                    }
                            }

                            break;
                        }
                }
            }
        }

        private void grdProperties_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The extra menu item is added only under an attached debugger, so ordinary runs show
            // the grid's menu unchanged.
            if (Debugger.IsAttached)
            {
                var item = new DXMenuItem("DEV ONLY: Add to ignore list", OnPropertyMenuClick);
                var behavRow = e.Row;
                var Strings = new System.Collections.Stack();
                // The walk goes from the clicked row up through ParentRow. The stack reverses the
                // order, so the root caption is popped first. For example, clicking "Font" under
                // "Row" under "Appearance" pushes Font, Row, Appearance and pops them back as
                // "Appearance.Row.Font". A null e.Row leaves the stack empty and gives an empty
                // path.
                while (behavRow is object)
                {
                    Strings.Push(behavRow.Properties.Caption);
                    behavRow = behavRow.ParentRow;
                }

                // The flag keeps a dot from being placed before the first caption.
                bool first = true;
                var ignoreString = new StringBuilder();
                while (Strings.Count > 0)
                {
                    {
                        if (!first)
                            ignoreString.Append(".");
                        ignoreString.Append(Strings.Pop());
                        first = false;
                    }
                }

                // The path rides on the menu item's Tag, which is how OnPropertyMenuClick learns
                // which row was clicked.
                item.Tag = ignoreString.ToString();
                e.Menu.Items.Add(item);
            }
        }

        private void OnPropertyMenuClick(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            Interaction.MsgBox("Add to ognore list: " + item.Tag, MsgBoxStyle.OkOnly);
            // Each click appends one line of the form .Add("path") followed by CRLF. Clicking the
            // same row twice adds the same line twice.
            propGridIgnoredPropertiesBuilder.Append(".Add(\"" + item.Tag + "\")" + "\r\n");
            // The clipboard is overwritten with the whole accumulated text, not just the newest
            // line.
            System.Windows.Forms.Clipboard.SetText(propGridIgnoredPropertiesBuilder.ToString());
        }

        private PropertyGridHelpers m_Helpers;
        /// <summary>
        /// Lives as long as the control instance, so lines from every click in this session keep
        /// building up here.
        /// </summary>
        private StringBuilder propGridIgnoredPropertiesBuilder = new StringBuilder();
    }
}
