/*
 * Designer-side models wrap chart annotation anchor points. An abstract base exposes the wrapped
 * element as an AnnotationAnchorPoint. A derived model for ChartAnchorPoint shows its X and Y as
 * editable integers in the General category. Reads come straight from the wrapped anchor point,
 * while writes go through SetProperty by property name.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Serializing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Design;
using System.ComponentModel;
namespace DevExpress.XtraCharts.Designer {
	[TypeConverter(typeof(AnnotationAnchorPointTypeConverter))]
	[ModelOf(typeof(AnnotationAnchorPoint))]
	[GenerateHeritableProperties]
	public abstract class AnnotationAnchorPointModel : ChartElementModel {
		protected internal AnnotationAnchorPoint AnchorPoint {
			get { return (AnnotationAnchorPoint)ChartElement; }
		}
		protected internal AnnotationAnchorPointModel(AnnotationAnchorPoint anchorPoint, CustomModelProvider customModelProvider)
			: base(anchorPoint, customModelProvider) { }
	}
	[ModelOf(typeof(ChartAnchorPoint))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartAnchorPoint")]
	[TypeConverter(typeof(ChartAnchorPointTypeConverter))]
	public class ChartAnchorPointModel : AnnotationAnchorPointModel {
		/// <summary>
		/// Hides the base property with new to narrow the type. The cast throws
		/// InvalidCastException if the wrapped element is not a ChartAnchorPoint, which this
		/// class's constructor parameter rules out.
		/// </summary>
		protected new ChartAnchorPoint AnchorPoint {
			get { return (ChartAnchorPoint)base.AnchorPoint; }
		}
		[
		PropertyForOptions,
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartAnchorPoint.X"),
		LocalizableCategory(DesignerCategories.General)
		]
		public int X {
			get { return AnchorPoint.X; }
			// The name string passed to SetProperty matches this property, and Y follows the same
			// pattern.
			set { SetProperty("X", value); }
		}
		[
		PropertyForOptions,
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartAnchorPoint.Y"),
		LocalizableCategory(DesignerCategories.General)]
		public int Y {
			get { return AnchorPoint.Y; }
			set { SetProperty("Y", value); }
		}
		protected internal ChartAnchorPointModel(ChartAnchorPoint anchorPoint, CustomModelProvider customModelProvider)
			: base(anchorPoint, customModelProvider) { }
	}
}
