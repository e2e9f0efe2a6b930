/*
 * Wraps a flat doughnut series view for the chart designer, extending the pie model with
 * HoleRadiusPercent. Reads come straight from the view, while edits pass through SetProperty with
 * the property name as a string. The nested doughnut model builds on this class.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.DoughnutSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnDoughnut", "DoughnutSeriesView"), ModelOf(typeof(DoughnutSeriesView)), GroupPrefix("View: ")]
	public class DoughnutSeriesViewModel : PieSeriesViewModel {
		/// <summary>
		/// Casts the inherited view to DoughnutSeriesView; the constructor only accepts that type,
		/// so the cast matches what was supplied.
		/// </summary>
		protected DoughnutSeriesView SeriesView { get { return (DoughnutSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnDoughnut; }
		}		
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DoughnutSeriesView.HoleRadiusPercent")]
		public int HoleRadiusPercent {
			get { return SeriesView.HoleRadiusPercent; }
			set { SetProperty("HoleRadiusPercent", value); }
		}
		protected internal DoughnutSeriesViewModel(DoughnutSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}
}
