/*
 * Overridable hooks that each return null here. The two GetDataSource overloads differ only in
 * whether scaleType is a nullable ScaleType, and none changes its ref arguments.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class DataMemberEditor {
		protected virtual object GetDataSource(object obj, ref DevExpress.XtraCharts.ScaleType scaleType, ref string dataMember, ref DevExpress.XtraCharts.Native.IChartContainer container) { return default(object); }
		protected virtual object GetChartElementInstance(object designerInstance) { return default(object); }
		protected virtual object GetDataSource(object obj, ref DevExpress.XtraCharts.ScaleType? scaleType, ref string dataMember, ref DevExpress.XtraCharts.Native.IChartContainer container) { return default(object); }
	}
}
