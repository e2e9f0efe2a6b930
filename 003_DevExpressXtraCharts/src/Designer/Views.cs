/*
 * Design-time models for chart series views (Gantt, point-based, the area family and 3D XY views)
 * that expose view settings as editable properties. Each model gets its view through its
 * constructor and passes it to the base class, then reads it back through a typed SeriesView
 * property that casts base.SeriesView. Getters read straight from the view, while setters hand the
 * property name and value to the inherited SetProperty instead of assigning to the view.
 * PointSeriesViewBaseModel also keeps a child model for its animation and rebuilds it on each
 * Update. Stacked area models hide several inherited members behind non-browsable auto-properties.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using System.Drawing.Design;
    using DevExpress.Accessibility;
    using DevExpress.Utils;
    using DevExpress.Utils.Design;
    using DevExpress.XtraCharts.Design;
    using DevExpress.XtraCharts.Designer.Localization;
    using DevExpress.XtraCharts.Designer.Native;
    using DevExpress.XtraCharts.Localization;

    /// <summary>
    /// The ChartStringId named in DXDisplayName is the same value that LocalizationStringId
    /// returns, so a change to one should be matched in the other.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnOverlappedGantt", "OverlappedGanttSeriesView"), TypeConverter(typeof(OverlappedGanttSeriesViewTypeConverter)), ModelOf(typeof(OverlappedGanttSeriesView)), GroupPrefix("View: ")]
    public class OverlappedGanttSeriesViewModel : GanttSeriesViewModel {
        /// <summary>
        /// Hides the inherited SeriesView with a typed cast; the constructor only accepts an
        /// OverlappedGanttSeriesView, so the cast holds for the view it was given, and any other
        /// view type would throw InvalidCastException here.
        /// </summary>
        protected OverlappedGanttSeriesView SeriesView { get { return (OverlappedGanttSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnOverlappedGantt; } }

        /// <summary>
        /// Adds no state of its own; all storage and child handling stay in GanttSeriesViewModel.
        /// </summary>
        protected internal OverlappedGanttSeriesViewModel(OverlappedGanttSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #region Gantt
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSideBySideGantt", "SideBySideGanttSeriesView"), TypeConverter(typeof(SideBySideGanttSeriesViewTypeConverter)), ModelOf(typeof(SideBySideGanttSeriesView)), GroupPrefix("View: ")]
    public class SideBySideGanttSeriesViewModel : GanttSeriesViewModel {
        /// <summary>
        /// Same typed cast pattern as the other models; BarDistance, BarDistanceFixed and
        /// EqualBarWidth below read through it.
        /// </summary>
        protected SideBySideGanttSeriesView SeriesView { get { return (SideBySideGanttSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSideBySideGantt; } }


        /// <summary>
        /// BarDistance is a double and BarDistanceFixed an int; neither setter checks a range here,
        /// so any limits are left to SetProperty or the view.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideGanttSeriesView.BarDistance")]
        public double BarDistance {
            get { return SeriesView.BarDistance; }
            // The string passed to SetProperty equals this property's own name, so renaming the
            // property means changing the string too; the same pairing holds for every setter in
            // this file.
            set { SetProperty("BarDistance", value); }
        }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideGanttSeriesView.BarDistanceFixed")]
        public int BarDistanceFixed {
            get { return SeriesView.BarDistanceFixed; }
            set { SetProperty("BarDistanceFixed", value); }
        }

        /// <summary>
        /// BooleanTypeConverter controls how the flag is shown and parsed in the editor; the value
        /// itself still comes straight from the view.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SideBySideGanttSeriesView.EqualBarWidth"), TypeConverter(typeof(BooleanTypeConverter))]
        public bool EqualBarWidth {
            get { return SeriesView.EqualBarWidth; }
            set { SetProperty("EqualBarWidth", value); }
        }

        protected internal SideBySideGanttSeriesViewModel(SideBySideGanttSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #endregion

    #region PointSeriesViewBaseModel
    /// <summary>
    /// Abstract base for point-based view models; unlike the pass-through properties elsewhere, its
    /// animation property returns a cached child model and not a value read from the view.
    /// </summary>
    [ModelOf(typeof(PointSeriesViewBase))]
    public abstract class PointSeriesViewBaseModel : ColorEachSupportSeriesViewBaseModel {
        protected PointSeriesViewBase SeriesView { get { return (PointSeriesViewBase)base.SeriesView; } }

        /// <summary>
        /// Cached wrapper for the view's SeriesPointAnimation; it stays null until the first Update
        /// and is replaced on every later Update.
        /// </summary>
        XYMarkerAnimationBaseModel seriesPointAnimationModel;

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PointSeriesViewBase.SeriesPointAnimation")]
        [Editor(typeof(XYMarkerAnimationModelPickerEditor), typeof(UITypeEditor))]
        public XYMarkerAnimationBaseModel SeriesPointAnimation {
            // Returns the cached model, so after a set the getter shows the new animation only
            // once Update has rebuilt the field.
            get { return seriesPointAnimationModel; }
            set { SetProperty("SeriesPointAnimation", value); }
        }

        protected internal PointSeriesViewBaseModel(PointSeriesViewBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }

        /// <summary>
        /// Puts the animation model ahead of whatever the base class adds, and skips it while the
        /// field is still null, as it is before the first Update.
        /// </summary>
        internal override void AddChildren() {
            if (seriesPointAnimationModel != null)
                Children.Add(seriesPointAnimationModel);
            base.AddChildren();
        }
        /// <summary>
        /// Order matters: the model must be created before ClearChildren and AddChildren, or
        /// AddChildren would add the old or null model; base.Update runs last, after the child list
        /// is rebuilt.
        /// </summary>
        internal override void Update() {
            seriesPointAnimationModel = CreateModelItem<XYMarkerAnimationBaseModel>(SeriesView.SeriesPointAnimation);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
    #endregion

    #region Area
    /// <summary>
    /// Adds nothing beyond the typed view and its ChartStringId; the other area models derive from
    /// it.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnArea", "AreaSeriesView"), TypeConverter(typeof(AreaSeriesViewTypeConverter)), ModelOf(typeof(AreaSeriesView)), GroupPrefix("View: ")]
    public class AreaSeriesViewModel : AreaSeriesViewBaseModel {
        protected AreaSeriesView SeriesView { get { return (AreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnArea; } }

        protected internal AreaSeriesViewModel(AreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedArea", "StackedAreaSeriesView"), TypeConverter(typeof(StackedAreaSeriesViewTypeConverter)), ModelOf(typeof(StackedAreaSeriesView)), GroupPrefix("View: ")]
    public class StackedAreaSeriesViewModel : AreaSeriesViewModel {
        /// <summary>
        /// Typed cast to StackedAreaSeriesView; FullStackedAreaSeriesViewModel and the stacked step
        /// and spline models all derive from this class.
        /// </summary>
        protected StackedAreaSeriesView SeriesView { get { return (StackedAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedArea; } }


        /// <summary>
        /// These four auto-properties hide the inherited members of the same names; their private
        /// setters are never assigned here, so they keep their defaults (null, the default
        /// DefaultBoolean, false, null), and Browsable(false) with EditorBrowsable(Never) keeps
        /// them out of the property grid and code completion.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public MarkerModel MarkerOptions { get; private set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public DefaultBoolean MarkerVisibility { get; private set; }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool ColorEach { get; private set; }

        /// <summary>
        /// Hides the point animation property, so through this type callers get a null
        /// auto-property and not the cached child model.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public XYMarkerAnimationBaseModel SeriesPointAnimation { get; private set; }

        protected internal StackedAreaSeriesViewModel(StackedAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedArea", "FullStackedAreaSeriesView"), TypeConverter(typeof(FullStackedAreaSeriesViewTypeConverter)), ModelOf(typeof(FullStackedAreaSeriesView)), GroupPrefix("View: ")]
    public class FullStackedAreaSeriesViewModel : StackedAreaSeriesViewModel {
        protected FullStackedAreaSeriesView SeriesView { get { return (FullStackedAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedArea; } }

        /// <summary>
        /// Plain auto-property that is not tied to SeriesView; Browsable(false) keeps it off the
        /// property grid.
        /// </summary>
        [Browsable(false)]
        public CustomBorderModel Border { get; set; }

        protected internal FullStackedAreaSeriesViewModel(FullStackedAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #endregion
    #region Step Area
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStepArea", "StepAreaSeriesView"), TypeConverter(typeof(StepAreaSeriesViewTypeConverter)), ModelOf(typeof(StepAreaSeriesView)), GroupPrefix("View: ")]
    public class StepAreaSeriesViewModel : AreaSeriesViewModel {
        /// <summary>
        /// Step area adds only InvertedStep to the plain area model.
        /// </summary>
        protected StepAreaSeriesView SeriesView { get { return (StepAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStepArea; } }

        /// <summary>
        /// PropertyForOptions is applied to each InvertedStep and LineTensionPercent property in
        /// this file, and only to those.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StepAreaSeriesView.InvertedStep"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
        public bool InvertedStep {
            get { return SeriesView.InvertedStep; }
            set {
                SetProperty("InvertedStep", value);
            }
        }

        protected internal StepAreaSeriesViewModel(StepAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    /// <summary>
    /// Derives from StackedAreaSeriesViewModel and not from StepAreaSeriesViewModel, so it keeps
    /// the hidden marker members and has to declare InvertedStep itself.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnStackedStepArea", "StackedStepAreaSeriesView"), TypeConverter(typeof(StackedStepAreaSeriesViewTypeConverter)), ModelOf(typeof(StackedStepAreaSeriesView)), GroupPrefix("View: ")]
    public class StackedStepAreaSeriesViewModel : StackedAreaSeriesViewModel {
        protected StackedStepAreaSeriesView SeriesView { get { return (StackedStepAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnStackedStepArea; } }

        /// <summary>
        /// Reads InvertedStep from StackedStepAreaSeriesView and not from StepAreaSeriesView, since
        /// the two classes do not share this property.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedStepAreaSeriesView.InvertedStep"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
        public bool InvertedStep {
            get { return SeriesView.InvertedStep; }
            set {
                SetProperty("InvertedStep", value);
            }
        }

        protected internal StackedStepAreaSeriesViewModel(StackedStepAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    /// <summary>
    /// Also derives from StackedAreaSeriesViewModel, not from FullStackedAreaSeriesViewModel, so it
    /// declares its own Border and InvertedStep.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFullStackedStepArea", "FullStackedStepAreaSeriesView"), TypeConverter(typeof(FullStackedStepAreaSeriesViewTypeConverter)), ModelOf(typeof(FullStackedStepAreaSeriesView)), GroupPrefix("View: ")]
    public class FullStackedStepAreaSeriesViewModel : StackedAreaSeriesViewModel {
        protected FullStackedStepAreaSeriesView SeriesView { get { return (FullStackedStepAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFullStackedStepArea; } }
        /// <summary>
        /// Same non-browsable, unbound Border as in FullStackedAreaSeriesViewModel; it is declared
        /// again because that class is not a base of this one.
        /// </summary>
        [Browsable(false)]
        public CustomBorderModel Border { get; set; }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedStepAreaSeriesView.InvertedStep"), TypeConverter(typeof(BooleanTypeConverter)), PropertyForOptions]
        public bool InvertedStep {
            get { return SeriesView.InvertedStep; }
            set {
                SetProperty("InvertedStep", value);
            }
        }

        protected internal FullStackedStepAreaSeriesViewModel(FullStackedStepAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #endregion

    #region Spline Area
    /// <summary>
    /// Spline area adds LineTensionPercent to the plain area model.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSplineArea", "SplineAreaSeriesView"), TypeConverter(typeof(SplineAreaSeriesViewTypeConverter)), ModelOf(typeof(SplineAreaSeriesView)), GroupPrefix("View: ")]
    public class SplineAreaSeriesViewModel : AreaSeriesViewModel {
        protected SplineAreaSeriesView SeriesView { get { return (SplineAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSplineArea; } }

        /// <summary>
        /// An int passed through unchanged; no percent range is enforced here, so a value such as
        /// 150 or -5 reaches SetProperty as it is.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SplineAreaSeriesView.LineTensionPercent"), PropertyForOptions]
        public int LineTensionPercent {
            get { return SeriesView.LineTensionPercent; }
            set { SetProperty("LineTensionPercent", value); }
        }

        protected internal SplineAreaSeriesViewModel(SplineAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    /// <summary>
    /// Note the mismatch between names: the class and view are StackedSpline while the
    /// ChartStringId and type converter are SplineStacked, and both forms must stay as written.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSplineStackedArea", "StackedSplineAreaSeriesView"), TypeConverter(typeof(SplineStackedAreaSeriesViewTypeConverter)), ModelOf(typeof(StackedSplineAreaSeriesView)), GroupPrefix("View: ")]
    public class StackedSplineAreaSeriesViewModel : StackedAreaSeriesViewModel {
        protected StackedSplineAreaSeriesView SeriesView { get { return (StackedSplineAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSplineStackedArea; } }

        /// <summary>
        /// Declared separately from the other spline models because each reads from its own view
        /// type.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.StackedSplineAreaSeriesView.LineTensionPercent"), PropertyForOptions]
        public int LineTensionPercent {
            get { return SeriesView.LineTensionPercent; }
            set { SetProperty("LineTensionPercent", value); }
        }

        protected internal StackedSplineAreaSeriesViewModel(StackedSplineAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }

    /// <summary>
    /// Derives from FullStackedAreaSeriesViewModel, so it inherits Border and the hidden stacked
    /// members from there and adds only LineTensionPercent.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnSplineFullStackedArea", "FullStackedSplineAreaSeriesView"), TypeConverter(typeof(SplineFullStackedAreaSeriesViewTypeConverter)), ModelOf(typeof(FullStackedSplineAreaSeriesView)), GroupPrefix("View: ")]
    public class FullStackedSplineAreaSeriesViewModel : FullStackedAreaSeriesViewModel {
        protected FullStackedSplineAreaSeriesView SeriesView { get { return (FullStackedSplineAreaSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnSplineFullStackedArea; } }

        /// <summary>
        /// Same unchecked int pass-through as the other LineTensionPercent properties.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FullStackedSplineAreaSeriesView.LineTensionPercent"), PropertyForOptions]
        public int LineTensionPercent {
            get { return SeriesView.LineTensionPercent; }
            set { SetProperty("LineTensionPercent", value); }
        }

        protected internal FullStackedSplineAreaSeriesViewModel(FullStackedSplineAreaSeriesView seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #endregion

    #region XYDiagram3DSeriesViewBaseModel
    /// <summary>
    /// Abstract base for 3D XY view models; it derives from SeriesViewBaseModel directly, so it has
    /// none of the point animation child handling above.
    /// </summary>
    [ModelOf(typeof(XYDiagram3DSeriesViewBase))]
    public abstract class XYDiagram3DSeriesViewBaseModel : SeriesViewBaseModel {
        protected XYDiagram3DSeriesViewBase SeriesView { get { return (XYDiagram3DSeriesViewBase)base.SeriesView; } }

        /// <summary>
        /// As a byte, Transparency can only hold values from 0 to 255; anything outside that range
        /// has to be converted before it reaches this setter.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYDiagram3DSeriesViewBase.Transparency")]
        public byte Transparency {
            get { return SeriesView.Transparency; }
            set { SetProperty("Transparency", value); }
        }

        /// <summary>
        /// Passes the view's SeriesAggregateFunction enum value through unchanged; the enum type
        /// restricts what the editor offers.
        /// </summary>
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYDiagram3DSeriesViewBase.AggregateFunction")]
        public SeriesAggregateFunction AggregateFunction {
            get { return SeriesView.AggregateFunction; }
            set { SetProperty("AggregateFunction", value); }
        }

        /// <summary>
        /// Adds no state; the typed SeriesView cast holds because only an XYDiagram3DSeriesViewBase
        /// can be passed in.
        /// </summary>
        protected internal XYDiagram3DSeriesViewBaseModel(XYDiagram3DSeriesViewBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) {
        }
    }
    #endregion
}
