/*
 * Wraps a 3D doughnut series view for the chart designer by extending the 3D pie model with one
 * setting, HoleRadiusPercent. The getter reads the wrapped view directly, and the setter hands the
 * new value to SetProperty along with the property name as a string.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.Doughnut3DSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnDoughnut3D", "Doughnut3DSeriesView"), ModelOf(typeof(Doughnut3DSeriesView)), GroupPrefix("View: ")]
	public class Doughnut3DSeriesViewModel : Pie3DSeriesViewModel {
		/// <summary>
		/// Re-types the inherited view as Doughnut3DSeriesView so the hole radius can be read. The
		/// cast lines up with the constructor, which accepts only that view type.
		/// </summary>
		protected Doughnut3DSeriesView SeriesView { get { return (Doughnut3DSeriesView)base.SeriesView; } }
		/// <summary>
		/// Localization key for the model's display name; it is the same key the class's
		/// DXDisplayName attribute names.
		/// </summary>
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnDoughnut3D; }
		}
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Doughnut3DSeriesView.HoleRadiusPercent")]
		public int HoleRadiusPercent {
			get { return SeriesView.HoleRadiusPercent; }
			set { SetProperty("HoleRadiusPercent", value); }
		}
		protected internal Doughnut3DSeriesViewModel(Doughnut3DSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}
}
