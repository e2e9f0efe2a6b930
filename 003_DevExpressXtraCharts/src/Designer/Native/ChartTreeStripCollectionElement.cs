/*
 * Represents a tree node for a strip collection, with a fixed NodeIndex of 1 instead of the base
 * -1.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeStripCollectionElement : ChartTreeCollectionElement {
		public override int NodeIndex {
			get { return 1; }
		}
		public ChartTreeStripCollectionElement(StripCollectionModel collectionModel)
			: base(collectionModel) {
		}
	}
}
