/*
 * Designer model for a step line view that adds a single flag, InvertedStep, to the line model.
 * Its getter reads the view, and its setter routes the value by name through the inherited
 * SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Design;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	using System.ComponentModel;

	[ModelOf(typeof(StepLineSeriesView))]
	[GroupPrefix("View: ")]
	[TypeConverter(typeof(StepLineSeriesViewTypeConverter))]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStepLine", "StepLineSeriesView")]
	public class StepLineSeriesViewModel : LineSeriesViewModel {
		protected StepLineSeriesView SeriesView { get { return (StepLineSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStepLine; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StepLineSeriesView.InvertedStep")]
		[PropertyForOptions]
		[TypeConverter(typeof(BooleanTypeConverter))]
		public bool InvertedStep { get { return SeriesView.InvertedStep; } set { SetProperty("InvertedStep", value); } }

		protected internal StepLineSeriesViewModel(StepLineSeriesView seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
