/*
 * Tree element for a node that stands for a collection. By default it offers no gallery and no
 * popup control for adding items.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class ChartTreeCollectionElement : ChartTreeElement {
		public ChartCollectionBaseModel CollectionModel { get { return ChartModel as ChartCollectionBaseModel; } }
		public virtual bool HasGalleryForElementAdding { get { return false; } }
		public ChartTreeCollectionElement(ChartCollectionBaseModel collectionModel)
			: base(collectionModel) {
		}
		public virtual ChartStructurePopupUserControl GetUserControlForPopup(ChartDesignerController controller) {
			return null;
		}
		public override bool AreModelsEquals(ChartTreeElement treeElement) {
			ChartTreeCollectionElement element = treeElement as ChartTreeCollectionElement;
			// Two collection nodes count as equal when they wrap the same underlying chart
			// collection, even if their model objects differ.
			return element != null && element.CollectionModel.ChartCollection == CollectionModel.ChartCollection;
		}
	}
}
