namespace DevExpress.XtraCharts.Designer {
	public partial class MedianPriceOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
