/*
 * Declares the delegate types raised when the chart tree's selection changes and when its
 * highlighted item changes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Wizard.Localization;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using System.ComponentModel.Design;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using SD = System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace DevExpress.XtraCharts.Designer.Native {
    /// <summary>
    /// Unlike the usual event pattern, both delegates take only the event arguments and have no
    /// sender parameter.
    /// </summary>
    public delegate void ChartTreeSelectionChanged(ChartTreeSelectionChangedEventArgs e);
    public delegate void ChartTreeHighlightedItemChanged(ChartTreeHighlightedItemChangedEventArgs e);
}
