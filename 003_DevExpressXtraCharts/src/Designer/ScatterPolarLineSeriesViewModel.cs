/*
 * Reuses the polar line designer model for scatter polar line views, overriding only the view's
 * static type and the localization key. Its editable settings therefore trace back through
 * PolarLineSeriesViewModel to the radar line model.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.ScatterPolarLineSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnScatterPolarLine", "ScatterPolarLineSeriesView"), ModelOf(typeof(ScatterPolarLineSeriesView)), GroupPrefix("View: ")]
	public class ScatterPolarLineSeriesViewModel : PolarLineSeriesViewModel {
		/// <summary>
		/// Narrows the view to ScatterPolarLineSeriesView; the constructor's parameter type backs
		/// the cast.
		/// </summary>
		protected ScatterPolarLineSeriesView SeriesView {
			get { return (ScatterPolarLineSeriesView)base.SeriesView; }
		}
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnScatterPolarLine; }
		}
		protected internal ScatterPolarLineSeriesViewModel(ScatterPolarLineSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
		}
	}
}
