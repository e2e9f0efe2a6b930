/*
 * Specializes the shared collection editor form for indicator collections, with Indicator as the
 * item type and its own title.
 */
namespace DevExpress.XtraCharts.Design {
	public class IndicatorsCollectionForm : CollectionEditorForm {
		public IndicatorsCollectionForm(IndicatorCollection collection)
			: base(collection, typeof(Indicator)) {
			Text = "Indicator Collection Editor";
		}
	}
}
