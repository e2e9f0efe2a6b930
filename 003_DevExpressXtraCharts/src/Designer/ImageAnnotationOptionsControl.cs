namespace DevExpress.XtraCharts.Designer {
	public partial class ImageAnnotationOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
