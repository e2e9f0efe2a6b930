/*
 * Provides a designer options panel for bar series label settings, bound through its attributes to
 * BarSeriesLabelModel. The constructor first builds the editors and layout groups, then registers
 * dependency rules that tie one model property path to a condition on another. The label
 * visibility value gates almost every other editor, the border visibility further gates border
 * color and thickness, and the fill mode decides which fill-specific editors are visible. Dispose
 * releases the component container before handing off to the base class.
 */
using System.ComponentModel.Design.Serialization;

using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DevExpress.XtraCharts.Designer.Native {
    [DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
    [ModelBinding(typeof(BarSeriesLabelModel))]
    public partial class BarSeriesLabelOptionsControl : ElementsOptionsControlBase {
        /// <summary>
        /// Container for components created with the control; it can stay null, which is why
        /// Dispose checks it before disposing.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// These editor, label and layout fields are assigned by InitializeComponent, which the
        /// constructor calls before anything else.
        /// </summary>
        UIOptionsBuilder uiOptionsBuilder1;
        LayoutControl layoutControl1;
        TitleElement titleElement1;
        LabelControl labelControl1;
        CheckEdit checkEdit1;
        LabelControl labelControl2;
        ComboBoxEdit comboBoxEdit1;
        LabelControl labelControl3;
        SpinEdit spinEdit1;
        LabelControl labelControl4;
        CheckEdit checkEdit2;
        LabelControl labelControl5;
        SpinEdit spinEdit2;
        TitleElement titleElement2;
        LabelControl labelControl6;
        PatternControl patternControl1;
        LabelControl labelControl7;
        ComboBoxEdit comboBoxEdit2;
        LabelControl labelControl8;
        ComboBoxEdit comboBoxEdit3;
        TitleElement titleElement3;
        LabelControl labelControl9;
        ColorPickEdit colorPickEdit1;
        LabelControl labelControl10;
        ColorPickEdit colorPickEdit2;
        LabelControl labelControl11;
        ComboBoxEdit comboBoxEdit4;
        LabelControl labelControl12;
        ComboBoxEdit comboBoxEdit5;
        LabelControl labelControl13;
        ColorPickEdit colorPickEdit3;
        LabelControl labelControl14;
        ComboBoxEdit comboBoxEdit6;
        LabelControl labelControl15;
        ColorPickEdit colorPickEdit4;
        LabelControl labelControl16;
        ComboBoxEdit comboBoxEdit7;
        LabelControl labelControl17;
        ColorPickEdit colorPickEdit5;
        TitleElement titleElement4;
        LabelControl labelControl18;
        CheckEdit checkEdit3;
        LabelControl labelControl19;
        ColorPickEdit colorPickEdit6;
        LabelControl labelControl20;
        SpinEdit spinEdit3;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlGroup GeneralGroup;
        LayoutControlItem layoutControlItem1;
        SimpleSeparator simpleSeparator1;
        LayoutControlItem layoutControlItem2;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        LayoutControlItem layoutControlItem5;
        LayoutControlItem layoutControlItem6;
        LayoutControlItem layoutControlItem7;
        LayoutControlItem layoutControlItem8;
        LayoutControlItem layoutControlItem9;
        LayoutControlItem layoutControlItem10;
        LayoutControlItem layoutControlItem11;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem layoutControlItem12;
        SimpleSeparator simpleSeparator2;
        LayoutControlItem layoutControlItem13;
        LayoutControlItem layoutControlItem14;
        LayoutControlItem layoutControlItem15;
        LayoutControlItem layoutControlItem16;
        LayoutControlItem layoutControlItem17;
        LayoutControlItem layoutControlItem18;
        LayoutControlGroup AppearanceGroup;
        LayoutControlItem layoutControlItem19;
        SimpleSeparator simpleSeparator3;
        LayoutControlItem layoutControlItem20;
        LayoutControlItem layoutControlItem21;
        LayoutControlItem layoutControlItem22;
        LayoutControlItem layoutControlItem23;
        LayoutControlItem layoutControlItem24;
        LayoutControlItem layoutControlItem25;
        LayoutControlItem layoutControlItem26;
        LayoutControlItem layoutControlItem27;
        LayoutControlItem layoutControlItem28;
        LayoutControlItem layoutControlItem29;
        LayoutControlItem layoutControlItem30;
        LayoutControlItem layoutControlItem31;
        LayoutControlItem layoutControlItem32;
        LayoutControlItem layoutControlItem33;
        LayoutControlItem layoutControlItem34;
        LayoutControlItem layoutControlItem35;
        LayoutControlItem layoutControlItem36;
        LayoutControlItem layoutControlItem37;
        LayoutControlGroup BorderGroup;
        LayoutControlItem layoutControlItem38;
        SimpleSeparator simpleSeparator4;
        LayoutControlItem layoutControlItem39;
        LayoutControlItem layoutControlItem40;
        LayoutControlItem layoutControlItem41;
        LayoutControlItem layoutControlItem42;
        LayoutControlItem layoutControlItem43;
        LayoutControlItem layoutControlItem44;
        EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Casts the base model to BarSeriesLabelModel; if the base holds a model of another type,
        /// the cast throws InvalidCastException. The dependency predicates call this when they are
        /// evaluated, so they read the current model rather than one captured at construction.
        /// </summary>
        BarSeriesLabelModel Model {
            get { return (BarSeriesLabelModel)base.Model; }
        }

        public BarSeriesLabelOptionsControl() {
            // Builds the editors and layout before any dependency rule is registered.
            InitializeComponent();

            // Border color and thickness need two conditions at once: border visibility must not
            // be False, so both True and Default pass, and label visibility must be exactly True.
            // For example, with border Default and labels True the predicate yields true, but with
            // labels Default it yields false.
            AddDependence<DevExpress.Utils.DefaultBoolean>("Border.Visibility", "Border.Color", visibility => visibility != DevExpress.Utils.DefaultBoolean.False && Model.LabelsVisibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("Border.Visibility", "Border.Thickness", visibility => visibility != DevExpress.Utils.DefaultBoolean.False && Model.LabelsVisibility == DevExpress.Utils.DefaultBoolean.True);
            // These rules pass only when LabelsVisibility is DefaultBoolean.True; both Default and
            // False fail, so the label editors for position, indent, colors, fill, line, text
            // pattern, orientation, alignment and line length all follow an explicit True. This
            // group passes no EditorActivity, unlike the fill-mode group below.
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "Position", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "Indent", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "TextColor", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "BackColor", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "Border.Visibility", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            // Border color and thickness are registered again from the label-visibility side with
            // the same combined condition as above. A change to either property therefore
            // re-evaluates the same result; with labels True and border False the predicate yields
            // false from both directions.
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "Border.Color", visibility => visibility == DevExpress.Utils.DefaultBoolean.True && Model.Border.Visibility != DevExpress.Utils.DefaultBoolean.False);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "Border.Thickness", visibility => visibility == DevExpress.Utils.DefaultBoolean.True && Model.Border.Visibility != DevExpress.Utils.DefaultBoolean.False);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "FillStyle.FillMode", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "LineVisibility", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "TextPattern", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "TextOrientation", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "TextAlignment", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);
            AddDependence<DevExpress.Utils.DefaultBoolean>("LabelsVisibility", "LineLength", visibility => visibility == DevExpress.Utils.DefaultBoolean.True);

            // Each rule here passes EditorActivity.Visible, so the fill mode decides which
            // fill-specific editors appear. Hatch style and its second color appear only for
            // FillMode.Hatch.
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.HatchStyle", EditorActivity.Visible, fillMode => fillMode == FillMode.Hatch);
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.Color2", EditorActivity.Visible, fillMode => fillMode == FillMode.Hatch);
            // The rectangle gradient mode and its second color appear only for FillMode.Gradient;
            // with Hatch selected they hide while the hatch editors show.
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.GradientMode", EditorActivity.Visible, fillMode => fillMode == FillMode.Gradient);
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.Color2", EditorActivity.Visible, fillMode => fillMode == FillMode.Gradient);
            // A constant false predicate keeps the polygon gradient editors hidden for every fill
            // mode, including Gradient, so only the rectangle gradient editors serve gradient
            // fills on bar labels.
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.GradientMode", EditorActivity.Visible, fillMode => false);
            AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.Color2", EditorActivity.Visible, fillMode => false);
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true and the container
        /// exists, then always calls the base Dispose so the base class runs its own cleanup in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
