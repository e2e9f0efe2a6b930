/*
 * Event handler delegate types for chart structure updates and for chart element highlighting.
 * Each takes a sender and typed event arguments.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace DevExpress.XtraCharts.Designer {
    public delegate void ChartStructureUpdatingEventHandler(object sender, ChartStructureChangingEventArgs e);
    public delegate void ChartElementHighlightingEventHandler(object sender, ChartElementHighlightingEventArgs e);
}
