/*
 * Represents a tree node for a scale break collection, with a fixed NodeIndex of 2 instead of the
 * base -1.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public class ChartTreeScaleBreakCollectionElement : ChartTreeCollectionElement {
		public override int NodeIndex {
			get { return 2; }
		}
		public ChartTreeScaleBreakCollectionElement(ScaleBreakCollectionModel collectionModel)
			: base(collectionModel) {
		}
	}
}
