/*
 * Represents the indicator collection as a tree node that adds items through a gallery. Each
 * request for a popup returns a newly created AddIndicatorUserControl.
 */
using DevExpress.XtraCharts.Designer.Native;
namespace DevExpress.XtraCharts.Designer.Native
{
	public class ChartTreeIndicatorCollectionElement : ChartTreeCollectionElement
	{
		public override bool HasGalleryForElementAdding
		{
			get
			{
				return true;
			}
		}
		public ChartTreeIndicatorCollectionElement(ChartCollectionBaseModel collectionModel) : base(collectionModel) { }

		public override ChartStructurePopupUserControl GetUserControlForPopup(ChartDesignerController controller)
		{
			return new AddIndicatorUserControl();
		}

	}
}
