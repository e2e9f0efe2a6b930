/*
 * Offers a parameterless constructor and one that takes an alignment value, a string and an
 * object.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class GalleryElement {
		public GalleryElement() { }
		public GalleryElement(DevExpress.XtraCharts.Designer.LegendAlignment arg0, string arg1, object arg2) { }
	}
}
