namespace DevExpress.XtraCharts.Designer {
	public partial class TypicalPriceOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
