/*
 * Builds designer models for titles that dock to the chart or to a series. DockableTitleModel
 * exposes the title's visibility, text, lines, wrapping, docking and alignment over the wrapped
 * DockableTitle. It reads values straight from the title and sends most edits through SetProperty
 * by name, while Lines and TextColor forward to the MultilineTitleModel members. SeriesTitleModel
 * and ChartTitleModel each add an options-control flag, a tree image key, localized tree text and
 * a plain ChartTreeElement for their node.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;
using System.Drawing;
using DevExpress.Utils.Design;
using System.Drawing.Design;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Designer.Localization;

namespace DevExpress.XtraCharts.Designer {
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.SeriesTitleTypeConverter)),
	ModelOf(typeof(SeriesTitle)),
	HasOptionsControl
	]
	public class SeriesTitleModel : DockableTitleModel {
		/// <summary>
		/// Both concrete title models return true here, which agrees with the HasOptionsControl
		/// attribute on the class.
		/// </summary>
		internal override bool HasOptionsControl { get { return true; } }
		protected SeriesTitle Title { get { return (SeriesTitle)base.Title; } }
		/// <summary>
		/// Key of the image shown for this node in the chart tree. The chart title model returns a
		/// different key, "Title".
		/// </summary>
		protected internal override string ChartTreeImageKey {
			get { return "SeriesTitle"; }
		}
		/// <summary>
		/// The text comes from the designer localizer by string id, so the tree label follows the
		/// designer's current localization.
		/// </summary>
		protected internal override string ChartTreeText {
			get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_SeriesTitle); }
		}

		protected internal SeriesTitleModel(SeriesTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
		/// <summary>
		/// Creates a new tree node on every call and links this model to the given parent
		/// collection.
		/// </summary>
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeElement(this, parentCollection);
		}
	}
	[
	TypeConverter(typeof(DevExpress.XtraCharts.Design.ChartTitleTypeConverter)),
	ModelOf(typeof(ChartTitle)),
	HasOptionsControl
	]
	public class ChartTitleModel : DockableTitleModel {
		internal override bool HasOptionsControl { get { return true; } }
		protected ChartTitle Title { get { return (ChartTitle)base.Title; } }
		protected internal override string ChartTreeImageKey {
			get { return "Title"; }
		}
		protected internal override string ChartTreeText {
			get { return ChartDesignerLocalizer.GetString(ChartDesignerStringId.Tree_ChartTitle); }
		}

		protected internal ChartTitleModel(ChartTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeElement(this, parentCollection);
		}
	}
	[
	ModelOf(typeof(DockableTitle))
	]
	public abstract class DockableTitleModel : MultilineTitleModel, ISupportModelVisibility {
		/// <summary>
		/// Hides the base Title with the narrower DockableTitle type. The cast holds because the
		/// constructor passes a DockableTitle to the base.
		/// </summary>
		protected DockableTitle Title { get { return (DockableTitle)base.Title; } }

		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.Visibility"), LocalizableCategory(DesignerCategories.Behavior)]
		public DefaultBoolean Visibility { get { return Title.Visibility; } set { SetProperty("Visibility", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Title.Text"), LocalizableCategory(DesignerCategories.Behavior)]
		public string Text { get { return Title.Text; } set { SetProperty("Text", value); } }
		[
		DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MultilineTitle.Lines"),
		PropertyForOptions(100, "General"),
		DependentUpon("Visibility"),
		LocalizableCategory(DesignerCategories.Behavior),
		DesignerDisplayName("Text"),
		Editor(typeof(DevExpress.XtraCharts.Design.StringCollectionEditor), typeof(UITypeEditor))
		]
		public string[] Lines { get { return base.Lines; } set { base.Lines = value; } }
		
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.TextColor"), LocalizableCategory(DesignerCategories.Appearance)]
		public Color TextColor { get { return base.TextColor; } set { base.TextColor = value; } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.WordWrap"), DependentUpon("Visibility"), LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
		public bool WordWrap { get { return Title.WordWrap; } set { SetProperty("WordWrap", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.MaxLineCount"), DependentUpon("Visibility"), LocalizableCategory(DesignerCategories.Behavior), PropertyForOptions]
		public int MaxLineCount { get { return Title.MaxLineCount; } set { SetProperty("MaxLineCount", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.Dock"), DependentUpon("Visibility"), LocalizableCategory(DesignerCategories.Behavior), PropertyForOptions]
		public ChartTitleDockStyle Dock { get { return Title.Dock; } set { SetProperty("Dock", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.Alignment"), DependentUpon("Visibility"), LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(DevExpress.Utils.Design.StringAlignmentTypeConvertor)), PropertyForOptions]
		public StringAlignment Alignment { get { return Title.Alignment; } set { SetProperty("Alignment", value); } }
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DockableTitle.Indent"), DependentUpon("Visibility"), LocalizableCategory(DesignerCategories.Behavior), PropertyForOptions]
		public int Indent { get { return Title.Indent; } set { SetProperty("Indent", value); } }

		/// <summary>
		/// Explicit interface member derived from Visibility. Default and True both read as
		/// visible, and only False reads as hidden. Setting it stores True or False and never
		/// Default, so setting true on a title whose Visibility is Default changes the stored value
		/// to True.
		/// </summary>
		bool ISupportModelVisibility.Visible {
			get { return Visibility != DefaultBoolean.False; }
			set { Visibility = (value) ? DefaultBoolean.True : DefaultBoolean.False; }
		}
		/// <summary>
		/// A separate stored flag, hidden from the property grid. It is not linked to Visibility,
		/// so calls through ISupportModelVisibility and calls on this class can see different
		/// values.
		/// </summary>
		[Browsable(false)]
		public bool Visible { get; set; }
		protected internal DockableTitleModel(DockableTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
}
