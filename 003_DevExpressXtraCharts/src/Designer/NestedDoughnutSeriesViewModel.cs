/*
 * Wraps a nested doughnut series view for the chart designer, building on the doughnut model so
 * HoleRadiusPercent is inherited. It adds InnerIndent, Weight and Group, each read from the
 * wrapped view and written through SetProperty by name. Only the view cast and localization key
 * are overridden beyond these properties.
 */
using System.ComponentModel;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.NestedDoughnutSeriesViewTypeConverter)), DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnNestedDoughnut", "NestedDoughnutSeriesView"), ModelOf(typeof(NestedDoughnutSeriesView)), GroupPrefix("View: ")]
	public class NestedDoughnutSeriesViewModel : DoughnutSeriesViewModel {
		/// <summary>
		/// Hides the doughnut model's view accessor with a NestedDoughnutSeriesView-typed one; the
		/// constructor's parameter type backs the cast.
		/// </summary>
		protected NestedDoughnutSeriesView SeriesView { get { return (NestedDoughnutSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId {
			get { return ChartStringId.SvnNestedDoughnut; }
		}
		/// <summary>
		/// A double read as-is from the view, with no range check here; any limits are left to
		/// SetProperty and the view.
		/// </summary>
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NestedDoughnutSeriesView.InnerIndent")]
		public double InnerIndent {
			get { return SeriesView.InnerIndent; }
			set { SetProperty("InnerIndent", value); }
		}
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NestedDoughnutSeriesView.Weight")]
		public double Weight {
			get { return SeriesView.Weight; }
			set { SetProperty("Weight", value); }
		}
		/// <summary>
		/// Group is typed as object, so editing relies on the attached SeriesGroupModelEditor, the
		/// StackedGroupControl adapter and ObjectTypeConverter rather than a fixed value type. The
		/// value read back is whatever the view currently holds.
		/// </summary>
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NestedDoughnutSeriesView.Group"), Editor(typeof(SeriesGroupModelEditor), typeof(System.Drawing.Design.UITypeEditor)), UseEditor(typeof(StackedGroupControl), typeof(StackedGroupControlAdapter)), TypeConverter(typeof(ObjectTypeConverter))]
		public object Group {
			get { return SeriesView.Group; }
			set { SetProperty("Group", value); }
		}
		protected internal NestedDoughnutSeriesViewModel(NestedDoughnutSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}
}
