namespace DevExpress.XtraCharts.Designer {
	public partial class AverageTrueRangeOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
