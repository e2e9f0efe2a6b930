/*
 * Reuses the radar point designer model for polar point views, overriding only the view's static
 * type and the localization key. Everything the designer shows comes from
 * RadarPointSeriesViewModel.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.PolarPointSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnPolarPoint", "PolarPointSeriesView"), ModelOf(typeof(PolarPointSeriesView)), GroupPrefix("View: ")]
	public class PolarPointSeriesViewModel : RadarPointSeriesViewModel {
		protected PolarPointSeriesView SeriesView {
			get { return (PolarPointSeriesView)base.SeriesView; }
		}
		/// <summary>
		/// Display-name key, matching the class-level DXDisplayName attribute.
		/// </summary>
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnPolarPoint; }
		}
		protected internal PolarPointSeriesViewModel(PolarPointSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
