/*
 * Reuses the radar line designer model for polar line views, changing only the view's static type
 * and the localization key. All editable settings are inherited from RadarLineSeriesViewModel.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.PolarLineSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnPolarLine", "PolarLineSeriesView"), ModelOf(typeof(PolarLineSeriesView)), GroupPrefix("View: ")]
	public class PolarLineSeriesViewModel : RadarLineSeriesViewModel {
		protected PolarLineSeriesView SeriesView {
			get { return (PolarLineSeriesView)base.SeriesView; }
		}
		/// <summary>
		/// Display-name key, kept in step with the DXDisplayName attribute above.
		/// </summary>
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnPolarLine; }
		}
		protected internal PolarLineSeriesViewModel(PolarLineSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
