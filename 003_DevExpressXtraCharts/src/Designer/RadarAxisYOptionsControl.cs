namespace DevExpress.XtraCharts.Designer {
	public partial class RadarAxisYOptionsControl : DevExpress.XtraCharts.Designer.Native.ElementsOptionsControlBase {
	}
}
