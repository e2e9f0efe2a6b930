/*
 * Exposes a stock series' reduction options to the designer as color, level, visibility and color
 * mode. A candlestick subclass adds a fill mode on top of these. Both classes read through a
 * private cast of the one wrapped ChartElement and send writes to SetProperty by name. ColorMode
 * and FillMode have no PropertyForOptions marker, while the other three properties do.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	using System.ComponentModel;
	using DevExpress.Utils;
	using System.Drawing;
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts.Designer.Native.Localization;
	using DevExpress.XtraPrinting.Native;
	using DevExpress.XtraCharts.Designer.NativeWrappers;

	[ModelOf(typeof(ReductionStockOptions)), TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ReductionStockOptions")]
	public class ReductionStockOptionsModel : ChartElementModel {
		/// <summary>
		/// Private, so the subclass keeps its own cast of ChartElement rather than reusing this
		/// one.
		/// </summary>
		ReductionStockOptions ReductionStockOptions { get { return (ReductionStockOptions)ChartElement; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ReductionStockOptions.Color"), PropertyForOptions]
		public Color Color { get { return ReductionStockOptions.Color; } set { SetProperty("Color", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ReductionStockOptions.Level"), PropertyForOptions]
		public StockLevel Level { get { return ReductionStockOptions.Level; } set { SetProperty("Level", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ReductionStockOptions.Visible"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool Visible { get { return ReductionStockOptions.Visible; } set { SetProperty("Visible", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ReductionStockOptions.ColorMode")]
		public ReductionColorMode ColorMode { get { return ReductionStockOptions.ColorMode; } set { SetProperty("ColorMode", value); } }
		protected internal ReductionStockOptionsModel(ReductionStockOptions reductionStockOptions, CustomModelProvider customModelProvider) : base(reductionStockOptions, customModelProvider) { }
	}
	[ModelOf(typeof(CandleStickReductionOptions)), TypeConverter(typeof(LocalizableObjectConverter)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CandleStickReductionOptions")]
	public class CandleStickReductionOptionsModel : ReductionStockOptionsModel {
		/// <summary>
		/// Casts ChartElement directly to the candlestick options. The instance passed to the
		/// constructor must really be CandleStickReductionOptions, or reading FillMode throws an
		/// InvalidCastException.
		/// </summary>
		CandleStickReductionOptions CandleStickReductionOptions { get { return (CandleStickReductionOptions)ChartElement; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CandleStickReductionOptions.FillMode")]
		public CandleStickFillMode FillMode { get { return CandleStickReductionOptions.FillMode; } set { SetProperty("FillMode", value); } }
		/// <summary>
		/// Declared with the base ReductionStockOptions type, so the parameter type alone does not
		/// enforce the precondition stated on the accessor above.
		/// </summary>
		protected internal CandleStickReductionOptionsModel(ReductionStockOptions reductionStockOptions, CustomModelProvider customModelProvider) : base(reductionStockOptions, customModelProvider) { }
	}
}
