/*
 * Reuses the radar area designer model for polar area views, overriding only the view's static
 * type and the localization key. Properties, children and updates all come from
 * RadarAreaSeriesViewModel.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.PolarAreaSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnPolarArea", "PolarAreaSeriesView"), ModelOf(typeof(PolarAreaSeriesView)), GroupPrefix("View: ")]
	public class PolarAreaSeriesViewModel : RadarAreaSeriesViewModel {
		protected PolarAreaSeriesView SeriesView {
			get { return (PolarAreaSeriesView)base.SeriesView; }
		}
		/// <summary>
		/// Key used to localize the display name, matching the class attribute.
		/// </summary>
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnPolarArea; }
		}
		protected internal PolarAreaSeriesViewModel(PolarAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
