/*
 * Designer models that wrap each kind of chart series label and present its settings in a property
 * grid. Each model's constructor takes the label and a CustomModelProvider and passes both up the
 * chain to SeriesLabelBaseModel, then re-exposes the label through its own SeriesLabel property
 * cast to the matching label type. Visible properties read straight from that label and write
 * through SetProperty with the property's name, so reads show the label's current state while
 * changes go through the base class. Members marked Browsable(false) are plain auto-properties
 * stored on the model itself: they are hidden from the grid and never read from or write to the
 * label.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    /// <summary>
    /// Model for funnel series labels; Funnel3DSeriesLabelModel derives from it, so the Position
    /// and TextOrientation members below are inherited by the 3D funnel model too.
    /// </summary>
    [TypeConverter(typeof(FunnelSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSeriesLabel")]
    [ModelOf(typeof(FunnelSeriesLabel))]
    public class FunnelSeriesLabelModel : SeriesLabelBaseModel {
        /// <summary>
        /// Hides the base SeriesLabel with a typed view; the cast throws InvalidCastException if
        /// base.SeriesLabel is not a FunnelSeriesLabel, and the constructor's parameter type passes
        /// only such a label to the base.
        /// </summary>
        protected FunnelSeriesLabel SeriesLabel {
            get {
                return (FunnelSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Held only on the model and hidden from the grid: it starts at default(TextOrientation),
        /// and setting it changes nothing on the label.
        /// </summary>
        [Browsable(false)]
        public TextOrientation TextOrientation { get; set; }

        /// <summary>
        /// Shown in the Behavior category under the localized name looked up by the given key; the
        /// property's getter and setter below forward to the label rather than storing a value
        /// here.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSeriesLabel.Position"),
            PropertyForOptions,
            DependentUpon("LabelsVisibility"),
            LocalizableCategory(DesignerCategories.Behavior),
		]
        public FunnelSeriesLabelPosition Position {
            get { return SeriesLabel.Position; }
            // The first argument is a plain string, so it has to stay equal to the property's name
            // if the property is renamed; the compiler does not check it.
            set { SetProperty("Position", value); }
        }

        /// <summary>
        /// Protected internal, so only this assembly or derived models can create it;
        /// Funnel3DSeriesLabelModel chains through here with its own label.
        /// </summary>
        protected internal FunnelSeriesLabelModel(FunnelSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Model for 3D funnel labels; it keeps the inherited Position, which reads the label through
    /// the cast in FunnelSeriesLabelModel, and adds a hidden Shadow.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Funnel3DSeriesLabel")]
    [ModelOf(typeof(Funnel3DSeriesLabel))]
    [TypeConverter(typeof(Funnel3DSeriesLabelTypeConverter))]
    public class Funnel3DSeriesLabelModel : FunnelSeriesLabelModel {
        /// <summary>
        /// Typed view of the same label; a Funnel3DSeriesLabel also passes the FunnelSeriesLabel
        /// cast in the parent, which is why the inherited Position works.
        /// </summary>
        protected Funnel3DSeriesLabel SeriesLabel {
            get {
                return (Funnel3DSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Model-only value hidden from the grid; it is null until something assigns it.
        /// </summary>
        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        protected internal Funnel3DSeriesLabelModel(Funnel3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Model for 3D line labels and the base of the stacked-line and area 3D models, which inherit
    /// its hidden Shadow.
    /// </summary>
    [TypeConverter(typeof(Line3DSeriesLabelTypeConverter))]
    [ModelOf(typeof(Line3DSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Line3DSeriesLabel")]
    public class Line3DSeriesLabelModel : SeriesLabelBaseModel {
        /// <summary>
        /// Typed view used by this class; derived models hide it again with their own narrower
        /// cast.
        /// </summary>
        protected Line3DSeriesLabel SeriesLabel {
            get {
                return (Line3DSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Hidden model-only slot, null until assigned; it has no link to the label's shadow.
        /// </summary>
        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        protected internal Line3DSeriesLabelModel(Line3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Adds no members of its own, only the typed SeriesLabel, the attributes for its label type
    /// and converter, and inherits Shadow from Line3DSeriesLabelModel.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedLine3DSeriesLabel")]
    [ModelOf(typeof(StackedLine3DSeriesLabel))]
    [TypeConverter(typeof(StackedLine3DSeriesLabelTypeConverter))]
    public class StackedLine3DSeriesLabelModel : Line3DSeriesLabelModel {
        protected StackedLine3DSeriesLabel SeriesLabel {
            get {
                return (StackedLine3DSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal StackedLine3DSeriesLabelModel(StackedLine3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Builds on PointSeriesLabelModel, so its visible properties come from that class; this class
    /// only narrows the label type.
    /// </summary>
    [TypeConverter(typeof(StackedLineSeriesLabelTypeConverter))]
    [ModelOf(typeof(StackedLineSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedLineSeriesLabel")]
    public class StackedLineSeriesLabelModel : PointSeriesLabelModel {
        /// <summary>
        /// The cast assumes the wrapped label is a StackedLineSeriesLabel, which the constructor
        /// below guarantees by its parameter type.
        /// </summary>
        protected StackedLineSeriesLabel SeriesLabel {
            get {
                return (StackedLineSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal StackedLineSeriesLabelModel(StackedLineSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Model for pie labels; the doughnut, nested-doughnut, 3D pie and 3D doughnut models all
    /// derive from it and inherit Position and ColumnIndent.
    /// </summary>
    [ModelOf(typeof(PieSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSeriesLabel")]
    [TypeConverter(typeof(PieSeriesLabelTypeConverter))]
    public class PieSeriesLabelModel : SeriesLabelBaseModel {
        /// <summary>
        /// Because derived models pass narrower label types up the chain, this cast succeeds for
        /// every model below that extends this class.
        /// </summary>
        protected PieSeriesLabel SeriesLabel {
            get {
                return (PieSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Same hidden, model-only pattern as the funnel model: the label's text orientation is not
        /// changed through this member.
        /// </summary>
        [Browsable(false)]
        public TextOrientation TextOrientation { get; set; }

        /// <summary>
        /// Position reads and writes the label; the PieSeriesLabelPosition type limits the grid to
        /// that enum's values.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSeriesLabel.Position"),
            PropertyForOptions,
            DependentUpon("LabelsVisibility"),
            LocalizableCategory(DesignerCategories.Behavior),
		]
        public PieSeriesLabelPosition Position {
            get { return SeriesLabel.Position; }
            set { SetProperty("Position", value); }
        }

        /// <summary>
        /// ColumnIndent is a plain int with no range check here; any value given is handed to
        /// SetProperty as is.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PieSeriesLabel.ColumnIndent"),
            PropertyForOptions,
            DependentUpon("LabelsVisibility"),
            LocalizableCategory(DesignerCategories.Behavior),
		]
        public int ColumnIndent {
            get { return SeriesLabel.ColumnIndent; }
            set { SetProperty("ColumnIndent", value); }
        }

        /// <summary>
        /// Constructor shared by the pie family; each derived constructor sends its own label type
        /// through here to SeriesLabelBaseModel.
        /// </summary>
        protected internal PieSeriesLabelModel(PieSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Doughnut labels reuse all pie label settings; this class only narrows the label type and
    /// picks its own converter and display name.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.DoughnutSeriesLabel")]
    [TypeConverter(typeof(DoughnutSeriesLabelTypeConverter))]
    [ModelOf(typeof(DoughnutSeriesLabel))]
    public class DoughnutSeriesLabelModel : PieSeriesLabelModel {
        /// <summary>
        /// Hides PieSeriesLabelModel.SeriesLabel; code in PieSeriesLabelModel still uses its own
        /// cast to PieSeriesLabel on the same object.
        /// </summary>
        protected DoughnutSeriesLabel SeriesLabel {
            get {
                return (DoughnutSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal DoughnutSeriesLabelModel(DoughnutSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Third level of the pie chain (pie, doughnut, nested doughnut), with no new members.
    /// </summary>
    [TypeConverter(typeof(NestedDoughnutSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.NestedDoughnutSeriesLabel")]
    [ModelOf(typeof(NestedDoughnutSeriesLabel))]
    public class NestedDoughnutSeriesLabelModel : DoughnutSeriesLabelModel {
        /// <summary>
        /// A NestedDoughnutSeriesLabel must pass the casts of all three levels for the inherited
        /// properties to work.
        /// </summary>
        protected NestedDoughnutSeriesLabel SeriesLabel {
            get {
                return (NestedDoughnutSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal NestedDoughnutSeriesLabelModel(NestedDoughnutSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Derives from Line3DSeriesLabelModel rather than from an area model, so it inherits that
    /// class's hidden Shadow.
    /// </summary>
    [TypeConverter(typeof(Area3DSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Area3DSeriesLabel")]
    [ModelOf(typeof(Area3DSeriesLabel))]
    public class Area3DSeriesLabelModel : Line3DSeriesLabelModel {
        protected Area3DSeriesLabel SeriesLabel {
            get {
                return (Area3DSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal Area3DSeriesLabelModel(Area3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Abstract, so only its subclasses are created: the side-by-side, 3D, stacked 3D and stacked
    /// bar models here; it has no TypeConverter or display name of its own.
    /// </summary>
    [ModelOf(typeof(BarSeriesLabel))]
    public abstract class BarSeriesLabelModel : SeriesLabelBaseModel {
        protected BarSeriesLabel SeriesLabel {
            get {
                return (BarSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Unlike Position and Indent, this one has no PropertyForOptions or DependentUpon, and
        /// BooleanTypeConverter handles how the grid shows and parses the bool.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarSeriesLabel.ShowForZeroValues"),
            LocalizableCategory(DesignerCategories.Behavior),
            TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool ShowForZeroValues {
            get { return SeriesLabel.ShowForZeroValues; }
            set { SetProperty("ShowForZeroValues", value); }
        }

        /// <summary>
        /// Forwards to the label; the 3D and stacked 3D bar models hide it with a model-only
        /// property of the same name.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarSeriesLabel.Position"),
            PropertyForOptions,
            DependentUpon("LabelsVisibility"),
            LocalizableCategory(DesignerCategories.Behavior),
		]
        public BarSeriesLabelPosition Position {
            get { return SeriesLabel.Position; }
            set { SetProperty("Position", value); }
        }

        /// <summary>
        /// Indent is an int passed through unchecked, for example 5 goes to SetProperty("Indent",
        /// 5) as is.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.BarSeriesLabel.Indent"),
            PropertyForOptions,
            DependentUpon("LabelsVisibility"),
            LocalizableCategory(DesignerCategories.Behavior),
		]
        public int Indent {
            get { return SeriesLabel.Indent; }
            set { SetProperty("Indent", value); }
        }

        /// <summary>
        /// Protected internal and abstract class, so this runs only as part of constructing a
        /// concrete bar model.
        /// </summary>
        protected internal BarSeriesLabelModel(BarSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// 3D bar labels keep ShowForZeroValues from the bar base but hide Position and Indent from the
    /// grid.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Bar3DSeriesLabel")]
    [ModelOf(typeof(Bar3DSeriesLabel))]
    [TypeConverter(typeof(Bar3DSeriesLabelTypeConverter))]
    public class Bar3DSeriesLabelModel : BarSeriesLabelModel {
        protected Bar3DSeriesLabel SeriesLabel {
            get {
                return (Bar3DSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// The new modifier hides BarSeriesLabelModel.Position: through a Bar3DSeriesLabelModel
        /// reference this is a model-held value, while through a BarSeriesLabelModel reference the
        /// base property still reads and writes the label.
        /// </summary>
        [Browsable(false)]
        public new BarSeriesLabelPosition Position { get; set; }

        /// <summary>
        /// Same hiding as Position: a value set here stays on the model and does not reach the
        /// label.
        /// </summary>
        [Browsable(false)]
        public new int Indent { get; set; }

        /// <summary>
        /// Hidden model-only slot, null until assigned.
        /// </summary>
        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        protected internal Bar3DSeriesLabelModel(Bar3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// 3D pie labels inherit Position and ColumnIndent from the pie model and add a hidden Shadow;
    /// Doughnut3DSeriesLabelModel derives from this.
    /// </summary>
    [ModelOf(typeof(Pie3DSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Pie3DSeriesLabel")]
    [TypeConverter(typeof(Pie3DSeriesLabelTypeConverter))]
    public class Pie3DSeriesLabelModel : PieSeriesLabelModel {
        /// <summary>
        /// The Pie3DSeriesLabel cast also has to hold as a PieSeriesLabel for the inherited
        /// members, which a Pie3DSeriesLabel passed through the constructor satisfies.
        /// </summary>
        protected Pie3DSeriesLabel SeriesLabel {
            get {
                return (Pie3DSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        protected internal Pie3DSeriesLabelModel(Pie3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Sits under the 3D pie model rather than the 2D doughnut model, so it gets Shadow but none of
    /// DoughnutSeriesLabelModel's members.
    /// </summary>
    [TypeConverter(typeof(Doughnut3DSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Doughnut3DSeriesLabel")]
    [ModelOf(typeof(Doughnut3DSeriesLabel))]
    public class Doughnut3DSeriesLabelModel : Pie3DSeriesLabelModel {
        protected Doughnut3DSeriesLabel SeriesLabel {
            get {
                return (Doughnut3DSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal Doughnut3DSeriesLabelModel(Doughnut3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Stacked 3D area labels derive straight from SeriesLabelBaseModel, so they share nothing with
    /// the 3D line and area models above; the four hidden members are declared here again.
    /// </summary>
    [TypeConverter(typeof(StackedArea3DSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedArea3DSeriesLabel")]
    [ModelOf(typeof(StackedArea3DSeriesLabel))]
    public class StackedArea3DSeriesLabelModel : SeriesLabelBaseModel {
        protected StackedArea3DSeriesLabel SeriesLabel {
            get {
                return (StackedArea3DSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        /// <summary>
        /// LineLength, LineColor and LineStyle are model-only, hidden values: LineLength starts at
        /// 0, LineColor at default(Color) (Color.Empty) and LineStyle at null.
        /// </summary>
        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        protected internal StackedArea3DSeriesLabelModel(StackedArea3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Inherits the four hidden members of StackedArea3DSeriesLabelModel and adds no members of its
    /// own.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedArea3DSeriesLabel")]
    [ModelOf(typeof(FullStackedArea3DSeriesLabel))]
    [TypeConverter(typeof(FullStackedArea3DSeriesLabelTypeConverter))]
    public class FullStackedArea3DSeriesLabelModel : StackedArea3DSeriesLabelModel {
        protected FullStackedArea3DSeriesLabel SeriesLabel {
            get {
                return (FullStackedArea3DSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal FullStackedArea3DSeriesLabelModel(FullStackedArea3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// 2D full-stacked area labels have only the hidden line members; there is no Shadow here,
    /// unlike the 3D stacked area model.
    /// </summary>
    [ModelOf(typeof(FullStackedAreaSeriesLabel))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedAreaSeriesLabel")]
    [TypeConverter(typeof(FullStackedAreaSeriesLabelTypeConverter))]
    public class FullStackedAreaSeriesLabelModel : SeriesLabelBaseModel {
        protected FullStackedAreaSeriesLabel SeriesLabel {
            get {
                return (FullStackedAreaSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        protected internal FullStackedAreaSeriesLabelModel(FullStackedAreaSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Radar point labels inherit their visible properties from PointSeriesLabelModel, like the
    /// stacked line model.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarPointSeriesLabel")]
    [ModelOf(typeof(RadarPointSeriesLabel))]
    [TypeConverter(typeof(RadarPointSeriesLabelTypeConverter))]
    public class RadarPointSeriesLabelModel : PointSeriesLabelModel {
        protected RadarPointSeriesLabel SeriesLabel {
            get {
                return (RadarPointSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal RadarPointSeriesLabelModel(RadarPointSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Range bar labels get their own Kind, Position and Indent that forward to the label, with the
    /// line members hidden as model-only values.
    /// </summary>
    [TypeConverter(typeof(RangeBarSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeBarSeriesLabel")]
    [ModelOf(typeof(RangeBarSeriesLabel))]
    public class RangeBarSeriesLabelModel : SeriesLabelBaseModel {
        protected RangeBarSeriesLabel SeriesLabel {
            get {
                return (RangeBarSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        /// <summary>
        /// Kind is written through SetProperty under the name "Kind"; the getter reads the label's
        /// current kind.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeBarSeriesLabel.Kind"),
            LocalizableCategory(DesignerCategories.Behavior),
            PropertyForOptions,
            DependentUpon("LabelsVisibility")
         ]
        public RangeBarLabelKind Kind {
            get { return SeriesLabel.Kind; }
            set {
                SetProperty("Kind", value);
            }
        }

        /// <summary>
        /// This Position is a RangeBarLabelPosition and is separate from the bar models' Position,
        /// since this class does not derive from BarSeriesLabelModel.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeBarSeriesLabel.Position"),
            LocalizableCategory(DesignerCategories.Behavior),
            PropertyForOptions,
            DependentUpon("LabelsVisibility")
        ]
        public RangeBarLabelPosition Position {
            get {
                return SeriesLabel.Position;
            }
            set {
                SetProperty("Position", value);
            }
        }

        /// <summary>
        /// Indent is forwarded unchecked, so the label receives whatever int is set.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeBarSeriesLabel.Indent"),
            LocalizableCategory(DesignerCategories.Behavior),
            PropertyForOptions,
            DependentUpon("LabelsVisibility")
        ]
        public int Indent {
            get {
                return SeriesLabel.Indent;
            }
            set {
                SetProperty("Indent", value);
            }
        }

        protected internal RangeBarSeriesLabelModel(RangeBarSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Side-by-side bar labels keep every bar property visible, including Position and Indent,
    /// which forward to the label.
    /// </summary>
    [TypeConverter(typeof(SideBySideBarSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideBarSeriesLabel")]
    [ModelOf(typeof(SideBySideBarSeriesLabel))]
    public class SideBySideBarSeriesLabelModel : BarSeriesLabelModel {
        protected SideBySideBarSeriesLabel SeriesLabel {
            get {
                return (SideBySideBarSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal SideBySideBarSeriesLabelModel(SideBySideBarSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Stacked 3D bar labels hide the bar Position and Indent the same way the 3D bar model does
    /// and add hidden Shadow and line members.
    /// </summary>
    [TypeConverter(typeof(StackedBar3DSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedBar3DSeriesLabel")]
    [ModelOf(typeof(StackedBar3DSeriesLabel))]
    public class StackedBar3DSeriesLabelModel : BarSeriesLabelModel {
        protected StackedBar3DSeriesLabel SeriesLabel {
            get {
                return (StackedBar3DSeriesLabel)base.SeriesLabel;
            }
        }

        /// <summary>
        /// Hides the base Position; only a BarSeriesLabelModel-typed reference still reaches the
        /// label-backed version.
        /// </summary>
        [Browsable(false)]
        public new BarSeriesLabelPosition Position { get; set; }

        [Browsable(false)]
        public new int Indent { get; set; }

        [Browsable(false)]
        public ShadowModel Shadow { get; set; }

        /// <summary>
        /// Model-only line settings, hidden from the grid and not linked to the label's own values.
        /// </summary>
        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        protected internal StackedBar3DSeriesLabelModel(StackedBar3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Inherits all hidden and visible members of StackedBar3DSeriesLabelModel; only the label
    /// type, converter and display name differ.
    /// </summary>
    [TypeConverter(typeof(FullStackedBar3DSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedBar3DSeriesLabel")]
    [ModelOf(typeof(FullStackedBar3DSeriesLabel))]
    public class FullStackedBar3DSeriesLabelModel : StackedBar3DSeriesLabelModel {
        protected FullStackedBar3DSeriesLabel SeriesLabel {
            get {
                return (FullStackedBar3DSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal FullStackedBar3DSeriesLabelModel(FullStackedBar3DSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Stacked 2D bar labels keep the visible bar Position and Indent and add the three hidden line
    /// members.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedBarSeriesLabel")]
    [ModelOf(typeof(StackedBarSeriesLabel))]
    [TypeConverter(typeof(StackedBarSeriesLabelTypeConverter))]
    public class StackedBarSeriesLabelModel : BarSeriesLabelModel {
        protected StackedBarSeriesLabel SeriesLabel {
            get {
                return (StackedBarSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        protected internal StackedBarSeriesLabelModel(StackedBarSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Adds nothing to StackedBarSeriesLabelModel beyond the narrower label type.
    /// </summary>
    [TypeConverter(typeof(FullStackedBarSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedBarSeriesLabel")]
    [ModelOf(typeof(FullStackedBarSeriesLabel))]
    public class FullStackedBarSeriesLabelModel : StackedBarSeriesLabelModel {
        protected FullStackedBarSeriesLabel SeriesLabel {
            get {
                return (FullStackedBarSeriesLabel)base.SeriesLabel;
            }
        }

        protected internal FullStackedBarSeriesLabelModel(FullStackedBarSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }

    /// <summary>
    /// Stock labels derive from SeriesLabelBaseModel and add only the hidden line members, so the
    /// grid shows nothing beyond what the base model exposes.
    /// </summary>
    [TypeConverter(typeof(StockSeriesLabelTypeConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StockSeriesLabel")]
    [ModelOf(typeof(StockSeriesLabel))]
    public class StockSeriesLabelModel : SeriesLabelBaseModel {
        protected StockSeriesLabel SeriesLabel {
            get {
                return (StockSeriesLabel)base.SeriesLabel;
            }
        }

        [Browsable(false)]
        public int LineLength { get; set; }

        [Browsable(false)]
        public Color LineColor { get; set; }

        [Browsable(false)]
        public LineStyleModel LineStyle { get; set; }

        /// <summary>
        /// Like every constructor here, it passes the label and provider on unchanged and does no
        /// work of its own.
        /// </summary>
        protected internal StockSeriesLabelModel(StockSeriesLabel seriesLabel, CustomModelProvider customModelProvider)
            : base(seriesLabel, customModelProvider) {
        }
    }
}
