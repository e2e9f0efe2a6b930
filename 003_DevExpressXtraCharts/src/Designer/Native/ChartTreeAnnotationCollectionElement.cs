/*
 * Represents the annotation collection as a tree node that adds items through a gallery. Each
 * request for a popup returns a newly created AddAnnotationUserControl.
 */
using DevExpress.XtraCharts.Designer.Native;
namespace DevExpress.XtraCharts.Designer.Native
{
	public class ChartTreeAnnotationCollectionElement : ChartTreeCollectionElement
	{
		public override bool HasGalleryForElementAdding
		{
			get
			{
				return true;
			}
		}
		public ChartTreeAnnotationCollectionElement(ChartCollectionBaseModel collectionModel) : base(collectionModel) { }

		public override ChartStructurePopupUserControl GetUserControlForPopup(ChartDesignerController controller)
		{
			return new AddAnnotationUserControl();
		}
	}
}
