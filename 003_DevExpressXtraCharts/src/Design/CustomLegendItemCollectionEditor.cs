/*
 * Collection editor for custom legend items that opens a CustomLegendItemCollectionEditorForm. Its
 * RestoreSelection reselects the collection's owner through the Chart property, the same chart the
 * base version uses.
 */
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Design {
	public class CustomLegendItemCollectionEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionLegendItem); } }

		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new CustomLegendItemCollectionEditorForm((CustomLegendItemCollection)collection);
		}
		protected override void RestoreSelection() {
			ChartDesignHelper.SelectObject(Chart, ((ChartCollectionBase)Value).Owner);
		}
	}
}
