/*
 * Designer models for chart titles, layered to follow the title classes. Each level adds the
 * options of its title type, ending with LegendTitleModel for legend titles. Every getter reads
 * straight from the wrapped title, while every setter goes through SetProperty with the property's
 * name rather than writing the title itself. Attributes on each property supply its display name,
 * category, converter or editor, and its options metadata. LegendTitleModel also owns a child
 * model for the title's margins, which is rebuilt together with the child list on each Update.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(TitleBase))]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public abstract class TitleBaseModel : ChartElementModel {
        /// <summary>
        /// Each level below hides this with a narrower cast of the same element. The typed
        /// constructor parameters at each level make those casts hold.
        /// </summary>
        protected TitleBase Title { get { return (TitleBase)ChartElement; } }

        /// <summary>
        /// The name passed to SetProperty here and in every setter is a plain string with no
        /// compile-time check, so renaming a property means renaming its literal too.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.Font"), LocalizableCategory(DesignerCategories.Appearance), TypeConverter(typeof(FontTypeConverter))]
        public Font Font { get { return Title.Font; } set { SetProperty("Font", value); } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.EnableAntialiasing"), LocalizableCategory(DesignerCategories.Behavior)]
        public DefaultBoolean EnableAntialiasing { get { return Title.EnableAntialiasing; } set { SetProperty("EnableAntialiasing", value); } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.Visible"), LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions(0, "Behavior", -1)]
        public bool Visible { get { return Title.Visible; } set { SetProperty("Visible", value); } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.TextColor"), LocalizableCategory(DesignerCategories.Appearance), DependentUpon("Visible"), PropertyForOptions(0, "Behavior", 0)]
        public Color TextColor { get { return Title.TextColor; } set { SetProperty("TextColor", value); } }

        protected internal TitleBaseModel(TitleBase title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
    }

    [ModelOf(typeof(Title))]
    public abstract class TitleModel : TitleBaseModel {
        protected new Title Title { get { return (Title)base.Title; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Title.Text"), LocalizableCategory(DesignerCategories.Behavior), DependentUpon("Visible"), PropertyForOptions(100, "General")]
        public string Text { get { return Title.Text; } set { SetProperty("Text", value); } }

        protected internal TitleModel(Title title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
    }

    [ModelOf(typeof(MultilineTitle))]
    public abstract class MultilineTitleModel : TitleModel {
        protected new MultilineTitle Title { get { return (MultilineTitle)base.Title; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MultilineTitle.Lines"), LocalizableCategory(DesignerCategories.Behavior), PropertyForOptions(100, "General"), Editor(typeof(StringCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerDisplayName("Text")]
        public string[] Lines { get { return Title.Lines; } set { SetProperty("Lines", value); } }

        protected internal MultilineTitleModel(MultilineTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendTitle")]
    [ModelOf(typeof(LegendTitle))]
    public class LegendTitleModel : MultilineTitleModel {
        private LegendTitle LegendTitle { get { return (LegendTitle)Title; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendTitle.WordWrap"), LocalizableCategory(DesignerCategories.Behavior), DependentUpon("Visible"), PropertyForOptions, TypeConverter(typeof(BooleanTypeConverter))]
        public bool WordWrap { get { return LegendTitle.WordWrap; } set { SetProperty("WordWrap", value); } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendTitle.MaxLineCount"), LocalizableCategory(DesignerCategories.Behavior)]
        public int MaxLineCount { get { return LegendTitle.MaxLineCount; } set { SetProperty("MaxLineCount", value); } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendTitle.Alignment"), LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(StringAlignmentTypeConvertor))]
        public StringAlignment Alignment { get { return LegendTitle.Alignment; } set { SetProperty("Alignment", value); } }

        /// <summary>
        /// Text, Visible and Lines are redeclared with new only to attach different attributes.
        /// Their get and set delegate to the base property, so values flow exactly as before.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Title.Text"), LocalizableCategory(DesignerCategories.Behavior), DependentUpon("Visible"), PropertyForOptions(0, "Title")]
        public new string Text { get { return base.Text; } set { base.Text = value; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TitleBase.Visible"), LocalizableCategory(DesignerCategories.Behavior), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions(-1, "Title")]
        public new bool Visible { get { return base.Visible; } set { base.Visible = value; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.MultilineTitle.Lines"), LocalizableCategory(DesignerCategories.Behavior), Editor(typeof(StringCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public new string[] Lines { get { return base.Lines; } set { base.Lines = value; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.LegendTitle.Margins"), LocalizableCategory(DesignerCategories.Layout)]
        public RectangleIndentsModel Margins { get { return marginsModel; } }

        /// <summary>
        /// Hidden from the property grid. Through a LegendTitleModel reference it always reads
        /// Default and ignores writes, but a TitleBaseModel reference still reaches the base
        /// property, because new hides it rather than overriding it.
        /// </summary>
        [Browsable(false)]
        public new DefaultBoolean EnableAntialiasing { get { return DefaultBoolean.Default; } set { } }

        /// <summary>
        /// Field initializers run before the base constructor, so this stays null until the
        /// constructor's Update call assigns it.
        /// </summary>
        private RectangleIndentsModel marginsModel = null;

        /// <summary>
        /// Calling Update here means the margins model and the child list exist as soon as
        /// construction finishes.
        /// </summary>
        protected internal LegendTitleModel(LegendTitle title, CustomModelProvider customModelProvider) : base(title, customModelProvider) {
            Update();
        }

        internal override void AddChildren() {
            // The null check covers any call made before Update has created the margins model, and
            // the margins model is placed ahead of the base children.
            if (marginsModel != null)
                Children.Add(marginsModel);

            base.AddChildren();
        }

        internal override void Update() {
            // Update builds a fresh margins model each time, replacing the previous one rather
            // than refreshing it.
            marginsModel = CreateModelItem<RectangleIndentsModel>(LegendTitle.Margins);

            // Children are cleared and re-added only after marginsModel is assigned, so the new
            // model, not the old one, ends up in the list.
            ClearChildren();
            AddChildren();

            base.Update();
        }
    }
}
