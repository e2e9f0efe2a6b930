namespace DevExpress.XtraCharts.Designer {
	public partial class RadarAxisXOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
