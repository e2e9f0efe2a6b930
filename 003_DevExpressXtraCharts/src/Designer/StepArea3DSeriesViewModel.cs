/*
 * Wraps a StepArea3DSeriesView for the designer, adding the InvertedStep flag to the 3D area
 * model. The getter reads the view directly, and the setter routes the new value through
 * SetProperty by name.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts.Designer.Native;
	using System.ComponentModel;
	using DevExpress.XtraCharts.Localization;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.Utils.Localization;
	using DevExpress.Data.Helpers;
	using DevExpress.XtraCharts.Design;
	using DevExpress.Utils.Design;
	using DevExpress.Data;
	using DevExpress.Data.Filtering;

	[ModelOf(typeof(StepArea3DSeriesView))]
	[GroupPrefix("View: ")]
	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStepArea3D", "StepArea3DSeriesView")]
	[TypeConverter(typeof(StepArea3DSeriesViewTypeConverter))]
	public class StepArea3DSeriesViewModel : Area3DSeriesViewModel {		
		/// <summary>
		/// Narrowing cast that throws InvalidCastException if the base holds another view type.
		/// </summary>
		protected StepArea3DSeriesView SeriesView { get { return (StepArea3DSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStepArea3D; } }
		
		/// <summary>
		/// Carries both PropertyForOptions and a BooleanTypeConverter; the converter sets how the
		/// grid converts this bool.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StepArea3DSeriesView.InvertedStep")]
		[PropertyForOptions]
		[TypeConverter(typeof(BooleanTypeConverter))]
		public bool InvertedStep { 
			get { return SeriesView.InvertedStep; }
			set { SetProperty("InvertedStep", value); }
		}
		protected internal StepArea3DSeriesViewModel(StepArea3DSeriesView seriesView, CustomModelProvider customModelProvider) : 
			base(seriesView, customModelProvider) {
		}
	}
}
