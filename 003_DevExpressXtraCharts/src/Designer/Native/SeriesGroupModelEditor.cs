/*
 * Series group editor for chart element models; it maps the designer instance to its chart
 * element, which must be a series view owned by a series.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer.Native {
    public class SeriesGroupModelEditor : SeriesGroupTypeEditor {
        protected override object GetChartElementInstance(object designerInstance) {
            return ((ChartElementModel)designerInstance).ChartElement;
        }
    }
}
