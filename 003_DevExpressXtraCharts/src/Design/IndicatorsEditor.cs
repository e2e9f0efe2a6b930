/*
 * Collection editor for indicator collections. The base class does the chart wiring; this subclass
 * names the transaction and opens an IndicatorsCollectionForm.
 */
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class IndicatorsEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionSeriesIndicators); } }
		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new IndicatorsCollectionForm((IndicatorCollection)collection);
		}
	}
}
