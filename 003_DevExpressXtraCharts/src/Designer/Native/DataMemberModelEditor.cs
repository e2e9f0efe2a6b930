/*
 * Data member editor for chart element models: it maps the designer instance to its underlying
 * chart element before the base editor works on it.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer.Native {
    public class DataMemberModelEditor : DataMemberEditor {

        protected override object GetChartElementInstance(object designerInstance) {
            return ((ChartElementModel)designerInstance).ChartElement;
        }

    }
}
