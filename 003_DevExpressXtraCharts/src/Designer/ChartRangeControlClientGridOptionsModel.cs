/*
 * Exposes a chart range control client's grid options to the designer as a model. Getters read the
 * wrapped options element directly, and setters send each change through SetProperty with the
 * property's name. The abstract base holds the grid, snap and label settings shared by both kinds
 * of options. The date-time model adds grid and snap alignment, and the numeric model adds only a
 * narrower typed accessor. Each level reaches the same element by casting the base ChartElement.
 */
namespace DevExpress.XtraCharts.Designer {
	using System;
	using System.ComponentModel;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Design;

	[TypeConverter(typeof(ChartRangeControlClientGridOptionsTypeConverter))]
	[ModelOf(typeof(ChartRangeControlClientGridOptions))]
	public abstract class ChartRangeControlClientGridOptionsModel : ChartElementModel {
		/// <summary>
		/// Casts ChartElement on every read, so the getters below reflect the current element and
		/// the model holds no copy of any value.
		/// </summary>
		protected ChartRangeControlClientGridOptions RangeControlClientGridOptions { get { return (ChartRangeControlClientGridOptions)ChartElement; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.GridMode")]
		[PropertyForOptions]
		public ChartRangeControlClientGridMode GridMode {
			get { return RangeControlClientGridOptions.GridMode; }
			// Each setter passes the property name as a string literal equal to the C# name.
			// Nothing ties the two together at compile time, so renaming a property means renaming
			// its literal as well.
			set { SetProperty("GridMode", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.SnapMode")]
		[PropertyForOptions]
		public ChartRangeControlClientSnapMode SnapMode {
			get { return RangeControlClientGridOptions.SnapMode; }
			set { SetProperty("SnapMode", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.GridSpacing")]
		[PropertyForOptions]
		public double GridSpacing {
			get { return RangeControlClientGridOptions.GridSpacing; }
			// Spacing and offset values go to SetProperty as given. The model makes no range
			// check, so zero or negative values are passed on unchanged.
			set { SetProperty("GridSpacing", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.SnapSpacing")]
		[PropertyForOptions]
		public double SnapSpacing {
			get { return RangeControlClientGridOptions.SnapSpacing; }
			set { SetProperty("SnapSpacing", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.GridOffset")]
		[PropertyForOptions]
		public double GridOffset {
			get { return RangeControlClientGridOptions.GridOffset; }
			set { SetProperty("GridOffset", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.SnapOffset")]
		[PropertyForOptions]
		public double SnapOffset {
			get { return RangeControlClientGridOptions.SnapOffset; }
			set { SetProperty("SnapOffset", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.LabelFormat")]
		[PropertyForOptions]
		public string LabelFormat {
			get { return RangeControlClientGridOptions.LabelFormat; }
			set { SetProperty("LabelFormat", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientGridOptions.LabelFormatProvider")]
		[PropertyForOptions]
		public IFormatProvider LabelFormatProvider {
			get { return RangeControlClientGridOptions.LabelFormatProvider; }
			// The provider is handed over as the object given, and a null value goes to
			// SetProperty just like any other.
			set { SetProperty("LabelFormatProvider", value); }
		}

		/// <summary>
		/// Declared protected internal, so instances can only be created inside the assembly or by
		/// subclasses. The parameter type limits what can be wrapped to grid options.
		/// </summary>
		protected internal ChartRangeControlClientGridOptionsModel(ChartRangeControlClientGridOptions rangeControlClientGridOptions, CustomModelProvider customModelProvider)
			: base(rangeControlClientGridOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(ChartRangeControlClientDateTimeGridOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientDateTimeGridOptions")]
	public class ChartRangeControlClientDateTimeGridOptionsModel : ChartRangeControlClientGridOptionsModel {
		/// <summary>
		/// Hides the base accessor of the same name. Members declared here see the date-time type,
		/// while inherited members such as GridMode still use the base-typed accessor. Both cast
		/// the same ChartElement.
		/// </summary>
		protected ChartRangeControlClientDateTimeGridOptions RangeControlClientGridOptions { get { return (ChartRangeControlClientDateTimeGridOptions)base.RangeControlClientGridOptions; } }

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientDateTimeGridOptions.GridAlignment")]
		[PropertyForOptions]
		public DateTimeGridAlignment GridAlignment {
			// Grid and snap alignment exist only on the date-time options type, so they are
			// declared here rather than in the abstract base.
			get { return RangeControlClientGridOptions.GridAlignment; }
			set { SetProperty("GridAlignment", value); }
		}

		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientDateTimeGridOptions.SnapAlignment")]
		[PropertyForOptions]
		public DateTimeGridAlignment SnapAlignment {
			get { return RangeControlClientGridOptions.SnapAlignment; }
			set { SetProperty("SnapAlignment", value); }
		}

		protected internal ChartRangeControlClientDateTimeGridOptionsModel(ChartRangeControlClientDateTimeGridOptions rangeControlClientGridOptions, CustomModelProvider customModelProvider)
			: base(rangeControlClientGridOptions, customModelProvider) {
		}
	}

	[ModelOf(typeof(ChartRangeControlClientNumericGridOptions))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartRangeControlClientNumericGridOptions")]
	public class ChartRangeControlClientNumericGridOptionsModel : ChartRangeControlClientGridOptionsModel {
		/// <summary>
		/// Narrows the accessor to the numeric options type. The inherited grid, snap and label
		/// properties keep using the base-typed accessor, and both name one ChartElement.
		/// </summary>
		protected ChartRangeControlClientNumericGridOptions RangeControlClientGridOptions { get { return (ChartRangeControlClientNumericGridOptions)base.RangeControlClientGridOptions; } }

		protected internal ChartRangeControlClientNumericGridOptionsModel(ChartRangeControlClientNumericGridOptions rangeControlClientGridOptions, CustomModelProvider customModelProvider)
			: base(rangeControlClientGridOptions, customModelProvider) {
		}
	}
}
