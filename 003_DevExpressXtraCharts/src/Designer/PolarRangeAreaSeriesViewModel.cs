/*
 * Reuses the radar range-area designer model for polar range-area views, changing only the view's
 * static type and the localization key. Its paired markers, borders and two value data members are
 * all inherited from RadarRangeAreaSeriesViewModel.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.PolarRangeAreaSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnPolarRangeArea", "PolarRangeAreaSeriesView"), ModelOf(typeof(PolarRangeAreaSeriesView)), GroupPrefix("View: ")]
	public class PolarRangeAreaSeriesViewModel : RadarRangeAreaSeriesViewModel {
		protected PolarRangeAreaSeriesView SeriesView {
			get { return (PolarRangeAreaSeriesView)base.SeriesView; }
		}
		/// <summary>
		/// Display-name key, kept identical to the one in the class attribute.
		/// </summary>
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnPolarRangeArea; }
		}
		protected internal PolarRangeAreaSeriesViewModel(PolarRangeAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
