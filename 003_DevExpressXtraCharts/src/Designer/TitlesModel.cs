/*
 * Defines designer models for axis titles and constant-line titles on top of TitleModel.
 * AxisTitleModel re-declares several TitleModel members with new, so the axis title gets its own
 * display names and options attributes. Its getters read the wrapped AxisTitle and its setters go
 * through SetProperty, except Text, which forwards to the base. The X and Y axis models only
 * narrow the title type, and ConstantLineTitleModel adds the constant line's alignment and
 * below-line placement.
 */
using System.Drawing;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts.Designer {
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.AxisTitleTypeConverter)),
	ModelOf(typeof(AxisTitle))
	]
	public class AxisTitleModel : TitleModel {
		/// <summary>
		/// Hides the base Title with the AxisTitle type. The X and Y subclasses hide it again with
		/// AxisTitleX or AxisTitleY, and all of these return the same object.
		/// </summary>
		protected AxisTitle Title { get { return (AxisTitle)base.Title; } }

		/// <summary>
		/// A stored flag, hidden from the property grid and not linked to Visibility, which holds
		/// the title's DefaultBoolean setting.
		/// </summary>
		[Browsable(false)]
		public bool Visible {get;set;}
		[TypeConverter(typeof(StringAlignmentTypeConvertor)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitle.Alignment")]
		public StringAlignment Alignment { get { return Title.Alignment; } set { SetProperty("Alignment", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.TextColor")]
		public new Color TextColor { get { return Title.TextColor; } set { SetProperty("TextColor", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Title.Text"), DependentUpon("Visibility"), PropertyForOptions(100, "General")]
		public new string Text { get { return base.Text; } set { base.Text = value; } }
		[PropertyForOptions("Behavior"), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitle.Visibility")]
		public new DefaultBoolean Visibility { get { return Title.Visibility; } set { SetProperty("Visibility", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitle.WordWrap"), DependentUpon("Visibility"), PropertyForOptions, LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(BooleanTypeConverter))]
		public new bool WordWrap { get { return Title.WordWrap; } set { SetProperty("WordWrap", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitle.MaxLineCount"), DependentUpon("Visibility"), PropertyForOptions, LocalizableCategory(DesignerCategories.Behavior)]
		public new int MaxLineCount { get { return Title.MaxLineCount; } set { SetProperty("MaxLineCount", value); } }

		protected internal AxisTitleModel(AxisTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitleX"),
	ModelOf(typeof(AxisTitleX))
	]
	public class AxisTitleXModel : AxisTitleModel { 
		protected AxisTitleX Title { get { return (AxisTitleX)base.Title; } }
		protected internal AxisTitleXModel(AxisTitleX title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
	[
	ModelOf(typeof(AxisTitleY)),
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisTitleY")
	]
	public class AxisTitleYModel : AxisTitleModel { 
		protected AxisTitleY Title { get { return (AxisTitleY)base.Title; } }
		protected internal AxisTitleYModel(AxisTitleY title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ConstantLineTitle"),
	ModelOf(typeof(ConstantLineTitle))
	]
	public class ConstantLineTitleModel : TitleModel {
		protected ConstantLineTitle Title { get { return (ConstantLineTitle)base.Title; } }
		/// <summary>
		/// Uses ConstantLineTitleAlignment rather than StringAlignment, so this is a separate
		/// property from AxisTitleModel's Alignment.
		/// </summary>
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ConstantLineTitle.Alignment"), DependentUpon("Visible"), PropertyForOptions]
		public ConstantLineTitleAlignment Alignment { get { return Title.Alignment; } set { SetProperty("Alignment", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ConstantLineTitle.ShowBelowLine"), DependentUpon("Visible"), PropertyForOptions, TypeConverter(typeof(BooleanTypeConverter))]
		public bool ShowBelowLine { get { return Title.ShowBelowLine; } set { SetProperty("ShowBelowLine", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.TextColor")]
		public new Color TextColor { get { return base.TextColor; } set { base.TextColor = value; } }
		protected internal ConstantLineTitleModel(ConstantLineTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
}
