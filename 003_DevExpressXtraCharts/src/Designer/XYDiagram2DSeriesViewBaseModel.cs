/*
 * Designer models that expose chart series views as editable property objects. Getters read
 * straight from the wrapped view, and setters send the value through SetProperty by property name.
 * Child option models are rebuilt in Update in a fixed order: first they are recreated from the
 * view's current objects, then the children list is cleared, then it is refilled. Only after that
 * does the base update run.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(XYDiagram2DSeriesViewBase))]
	public abstract class XYDiagram2DSeriesViewBaseModel : SeriesViewBaseModel {
		/// <summary>
		/// Redeclares the base view with a narrower type. The cast holds because the constructor
		/// only accepts an XYDiagram2DSeriesViewBase.
		/// </summary>
		protected new XYDiagram2DSeriesViewBase SeriesView { get { return (XYDiagram2DSeriesViewBase)base.SeriesView; } }

		[Browsable(false)]
		public IndicatorCollectionModel Indicators { get { return this.indicatorModels; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYDiagram2DSeriesViewBase.RangeControlOptions")]
		public RangeControlOptionsModel RangeControlOptions { get { return this.rangeControlOptionsModel; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYDiagram2DSeriesViewBase.AggregateFunction")]
		public SeriesAggregateFunction AggregateFunction { get { return SeriesView.AggregateFunction; } set { SetProperty("AggregateFunction", value); } }

		/// <summary>
		/// Created once in the constructor around the view's Indicators collection and never
		/// replaced. Update refreshes it in place.
		/// </summary>
		readonly IndicatorCollectionModel indicatorModels;
		/// <summary>
		/// Stays null until the first Update call, so AddChildren skips it before then.
		/// </summary>
		RangeControlOptionsModel rangeControlOptionsModel;

		protected internal XYDiagram2DSeriesViewBaseModel(XYDiagram2DSeriesViewBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
			// SeriesView is usable here because the base constructor has already stored the view.
			indicatorModels = new IndicatorCollectionModel(SeriesView.Indicators, null);
		}

		/// <summary>
		/// Builds the children list in this order: indicators, then range control options if they
		/// exist, then the base children.
		/// </summary>
		internal override void AddChildren() {
			Children.Add(indicatorModels);
			if (rangeControlOptionsModel != null)
				Children.Add(rangeControlOptionsModel);
			base.AddChildren();
		}
		/// <summary>
		/// Rebuilding the children after the model is recreated lets AddChildren pick up the new
		/// reference. Clearing first keeps AddChildren from adding duplicate entries.
		/// </summary>
		internal override void Update() {
			indicatorModels.Update();
			rangeControlOptionsModel = CreateModelItem<RangeControlOptionsModel>(SeriesView.RangeControlOptions);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStock", "StockSeriesView")]
	[ModelOf(typeof(StockSeriesView))]
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.StockSeriesViewTypeConverter))]
	[GroupPrefix("View: ")]
	public class StockSeriesViewModel : FinancialSeriesViewBaseModel {
		protected new StockSeriesView SeriesView { get { return (StockSeriesView)base.SeriesView; } }
		/// <summary>
		/// Supplies the string id used to look up this view's localized display name.
		/// </summary>
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStock; } }
		[PropertyForOptions]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StockSeriesView.ShowOpenClose")]
		public StockType ShowOpenClose { get { return SeriesView.ShowOpenClose; } set { SetProperty("ShowOpenClose", value); } }
		protected internal StockSeriesViewModel(StockSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}

	[DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnCandleStick", "CandleStickSeriesView")]
	[ModelOf(typeof(CandleStickSeriesView))]
	[TypeConverter(typeof(DevExpress.XtraCharts.Design.CandleStickSeriesViewTypeConverter))]
	[GroupPrefix("View: ")]
	public class CandleStickSeriesViewModel : FinancialSeriesViewBaseModel {
		protected new CandleStickSeriesView SeriesView { get { return (CandleStickSeriesView)base.SeriesView; } }
		internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnCandleStick; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CandleStickSeriesView.ReductionOptions")]
		public CandleStickReductionOptionsModel ReductionOptions { get { return reductionOptionsModel; } }

		/// <summary>
		/// Null until Update creates it from the view's ReductionOptions. AddChildren skips it
		/// while it is null.
		/// </summary>
		CandleStickReductionOptionsModel reductionOptionsModel;

		protected internal CandleStickSeriesViewModel(CandleStickSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }

		internal override void AddChildren() {
			if (reductionOptionsModel != null)
				Children.Add(reductionOptionsModel);
			base.AddChildren();
		}
		/// <summary>
		/// Follows the same recreate, clear, refill and then base order as the 2D base model. The
		/// result is that reduction options come before the base children.
		/// </summary>
		internal override void Update() {
			reductionOptionsModel = CreateModelItem<CandleStickReductionOptionsModel>(SeriesView.ReductionOptions);
			ClearChildren();
			AddChildren();
			base.Update();
		}
	}

	[ModelOf(typeof(SeriesViewColorEachSupportBase))]
	public abstract class ColorEachSupportSeriesViewBaseModel : XYDiagramSeriesViewBaseModel {
		protected new SeriesViewColorEachSupportBase SeriesView { get { return (SeriesViewColorEachSupportBase)base.SeriesView; } }
		
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesViewColorEachSupportBase.ColorEach")]
		[PropertyForOptions]
		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		public bool ColorEach { get { return SeriesView.ColorEach; } set { SetProperty("ColorEach", value); } } 
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesViewBase.Color")]
		[PropertyForOptions(-1, "Appearance")]
		[DependentUpon("ColorEach")]
		public new Color Color { get { return base.Color; } set { base.Color = value; } } 

		protected internal ColorEachSupportSeriesViewBaseModel(SeriesViewColorEachSupportBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}
}
