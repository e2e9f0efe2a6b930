/*
 * Lets a designer pick the series point that an anchor refers to. CreateForm takes the current
 * SeriesPoint from Value, either directly or through an AnchorPointSeriesPointItem. It then opens
 * a SeriesPointListForm over the chart's series with that point preselected. AfterShowDialog
 * stores the chosen point back into Value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer;

namespace DevExpress.XtraCharts.Design {
	public class AnchorPointSeriesPointEditor : ChartEditorBase {
		SeriesPoint point;

		protected override bool ShouldCreateTransaction { get { return false; } }

		protected override Form CreateForm() {
			point = Value as SeriesPoint;
			if(point == null) {
				AnchorPointSeriesPointItem item = Value as AnchorPointSeriesPointItem;
				if(item == null) return null;
				point = item.Point;
				if(point == null) return null;
			}
			Chart chart = point.ChartContainer.Chart;
			if(chart == null) return null;
			SeriesPointListForm form = new SeriesPointListForm(chart.Series);
			form.LookAndFeel.ParentLookAndFeel = chart.Container.RenderProvider.LookAndFeel;
			form.EditValue = point;
			return form;
		}
		protected override void AfterShowDialog(Form form, System.Windows.Forms.DialogResult dialogResult) {
			if(dialogResult == DialogResult.OK) {
				SeriesPoint selectedPoint = ((SeriesPointListForm)form).EditValue;
				// A cancelled dialog or an empty selection leaves Value untouched.
				if(selectedPoint != null)
					Value = selectedPoint;
			}
		}
	}
}
