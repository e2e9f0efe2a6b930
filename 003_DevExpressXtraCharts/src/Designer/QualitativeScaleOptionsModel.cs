/*
 * Presents qualitative scale grid options to the designer as a model. Its getters read the wrapped
 * element, and its setters hand named changes to SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.ComponentModel;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Design;

	[ModelOf(typeof(QualitativeScaleOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.QualitativeScaleOptions")]
	[TypeConverter(typeof(ScaleOptionBaseConverter))]
	public class QualitativeScaleOptionsModel : ChartElementModel {
		/// <summary>
		/// Casts on every access, so the wrapped element has to be a QualitativeScaleOptions.
		/// </summary>
		protected QualitativeScaleOptions ScaleOptions { get { return (QualitativeScaleOptions)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.GridSpacing")]
		[PropertyForOptions("Behavior")]
		public double GridSpacing {
			get { return ScaleOptions.GridSpacing; }
			set { SetProperty("GridSpacing", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.AutoGrid")]
		[PropertyForOptions("Behavior")]
		[TypeConverter(typeof(DevExpress.Utils.Design.BooleanTypeConverter))]
		public bool AutoGrid {
			get { return ScaleOptions.AutoGrid; }
			set { SetProperty("AutoGrid", value); }
		}

		[PropertyForOptions("Behavior")]
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ScaleGridOptionsBase.GridOffset")]
		public double GridOffset {
			get { return ScaleOptions.GridOffset; }
			set { SetProperty("GridOffset", value); }
		}

		protected internal QualitativeScaleOptionsModel(QualitativeScaleOptions scaleOptions, CustomModelProvider customModelProvider)
			: base(scaleOptions, customModelProvider) {
		}
	}
}
