/*
 * Exposes a chart line style's thickness, dash style and line join to the designer. Each getter
 * reads the wrapped LineStyle, and each setter passes the property name and value to SetProperty
 * instead of writing to the element.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting.Native;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(LineStyle)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LineStyle"),
	TypeConverter(typeof(LocalizableObjectConverter))
	]
	public class LineStyleModel : ChartElementModel {
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LineStyle.Thickness")]
		public int Thickness { get { return LineStyle.Thickness; } set { SetProperty("Thickness", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LineStyle.DashStyle")]
		public DashStyle DashStyle { get { return LineStyle.DashStyle; } set { SetProperty("DashStyle", value); } }
		/// <summary>
		/// LineJoin values are shown through LineJoinTypeConverter, while DashStyle uses the
		/// default conversion.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LineStyle.LineJoin"), TypeConverter(typeof(LineJoinTypeConverter))]
		public LineJoin LineJoin {get { return LineStyle.LineJoin; } set {SetProperty("LineJoin", value);}}
		
		/// <summary>
		/// Casts the element that was given to the constructor. The constructor's LineStyle
		/// parameter keeps the cast valid.
		/// </summary>
		protected LineStyle LineStyle { get { return (LineStyle)ChartElement; } }
		
		protected internal LineStyleModel(LineStyle lineStyle, CustomModelProvider customModelProvider) : base(lineStyle, customModelProvider) { }
	}
}
