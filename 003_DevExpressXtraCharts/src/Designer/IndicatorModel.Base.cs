/*
 * Designer model registered through ModelOf for Indicator elements. It exposes the wrapped
 * indicator along with virtual hooks for data control support and data member assignment; here
 * support reports false and assigning a data member has no effect, so subclasses override them.
 */
namespace DevExpress.XtraCharts.Designer {
	[DevExpress.XtraCharts.Designer.Native.ModelOf(typeof(DevExpress.XtraCharts.Indicator))]
	public partial class IndicatorModel : DevExpress.XtraCharts.Designer.ChartElementModel {
		protected internal IndicatorModel(object element, DevExpress.XtraCharts.Designer.CustomModelProvider customModelProvider) : base(element, customModelProvider) {
		}
		internal virtual bool IsSupportsDataControl(bool isDesignTime) { return default(bool); }
		internal virtual void SetDataMember(DevExpress.XtraCharts.Designer.DataMemberInfo dataMemberInfo, string dataMember) { }
		public DevExpress.XtraCharts.Indicator Indicator { get { return (DevExpress.XtraCharts.Indicator)ChartElement; } }
	}
}
