namespace DevExpress.XtraCharts.Designer {
	public partial class DetrendedPriceOscillatorOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
