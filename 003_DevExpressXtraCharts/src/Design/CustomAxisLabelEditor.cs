/*
 * Collection editor for custom axis labels. The base class does the chart wiring; this subclass
 * only names the transaction and opens a CustomAxisLabelCollectionEditorForm.
 */
using System.Text;
using DevExpress.XtraCharts.Native;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class CustomAxisLabelEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionLabel); } }

		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new CustomAxisLabelCollectionEditorForm((CustomAxisLabelCollection)collection);
		}
	}
}
