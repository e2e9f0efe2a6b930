namespace DevExpress.XtraCharts.Designer {
	public partial class TextAnnotationOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
