#pragma warning disable 1591
namespace DevExpress.XtraCharts.Designer.Native {
	using System.Drawing;
	using System.ComponentModel;
	using DevExpress.XtraEditors;
	using DevExpress.Utils;
	using DevExpress.Utils.Controls;
	using DevExpress.Utils.Drawing;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Designer.Localization;
	using DevExpress.XtraEditors.ModeControls;
	using DevExpress.Charts.Model;
	using DevExpress.Charts.Native;
	using DevExpress.Utils.About;

	[
	ModelBindingAttribute(typeof(PointSeriesLabelModel))
	]
	[
	System.ComponentModel.Design.Serialization.DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")
	]
	
	public partial class PointSeriesLabelOptionsControl : ElementsOptionsControlBase {
		/// <summary>
		/// Container for designer-created components that need disposal; it stays null when none
		/// are registered, which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UIOptionsBuilder uiOptionsBuilder1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private TitleElement titleElement1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SpinEdit spinEdit1;
		private TitleElement titleElement2;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private PatternControl patternControl1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
		private TitleElement titleElement3;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit5;
		private TitleElement titleElement4;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit6;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.SpinEdit spinEdit2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup GeneralGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlGroup AppearanceGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.LayoutControlGroup BorderGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		/// <summary>
		/// Casts the base model to the label model type named in the ModelBinding attribute. The
		/// explicit cast throws InvalidCastException if a model of another type is bound, and
		/// passes null through unchanged.
		/// </summary>
		private PointSeriesLabelModel Model {
			get { return (PointSeriesLabelModel)base.Model; }
		}
		/// <summary>
		/// The predicates below read Model only when they are invoked, not when they are
		/// registered, so they see whichever model is bound at that moment rather than the state
		/// during construction.
		/// </summary>
		public PointSeriesLabelOptionsControl() {
			InitializeComponent();
			// Border color depends on two properties, so it has a rule from each source, and each
			// rule reads the other value from Model. For example, with LabelsVisibility True and
			// Border.Visibility Default, Default != False holds and the result is true.
			// Border.Visibility False gives false, and LabelsVisibility False gives false whatever
			// the border setting.
			this.AddDependence<DefaultBoolean>("Border.Visibility", "Border.Color", (DefaultBoolean visibility) => visibility != DefaultBoolean.False && Model.LabelsVisibility == DefaultBoolean.True);
			// Same two-source condition as the border color rule above, applied to border
			// thickness, so color and thickness always agree.
			this.AddDependence<DefaultBoolean>("Border.Visibility", "Border.Thickness", (DefaultBoolean visibility) => visibility != DefaultBoolean.False && Model.LabelsVisibility == DefaultBoolean.True);
			// Labels count as shown only when LabelsVisibility is exactly True, so Default hides
			// the dependent editors. Border visibility works the other way: its Default counts as
			// shown because its rules test != False.
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "Position", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "TextColor", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "BackColor", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			// The border visibility editor depends on labels alone, while its own value in turn
			// gates border color and thickness through the rules above and below.
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "Border.Visibility", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			// Mirror of the Border.Visibility-sourced rule for color. It fires when
			// LabelsVisibility changes and reads the border setting from Model, so either order of
			// edits reaches the same result. For example, switching labels to True while the
			// border is False still gives false.
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "Border.Color", (DefaultBoolean visibility) => visibility == DefaultBoolean.True && Model.Border.Visibility != DefaultBoolean.False);
			// Mirror rule for thickness, matching the color rule on the line above.
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "Border.Thickness", (DefaultBoolean visibility) => visibility == DefaultBoolean.True && Model.Border.Visibility != DefaultBoolean.False);
			// The fill mode editor is gated on labels here, while the fill sub-option editors are
			// gated on the fill mode value by the rules that follow.
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "FillStyle.FillMode", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "LineVisibility", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "TextPattern", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "TextOrientation", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "TextAlignment", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);
			this.AddDependence<DefaultBoolean>("LabelsVisibility", "LineLength", (DefaultBoolean visibility) => visibility == DefaultBoolean.True);

			// These overloads pass EditorActivity.Visible, so the predicate result controls
			// whether the editor is shown. Hatch mode shows the hatch style and its second color.
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.HatchStyle", EditorActivity.Visible, (fillMode) => fillMode == FillMode.Hatch);
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.Color2", EditorActivity.Visible, (fillMode) => fillMode == FillMode.Hatch);
			// Gradient mode shows the rectangle gradient direction and second color. Any mode
			// other than Hatch or Gradient hides all four editors set up by these rules.
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.GradientMode", EditorActivity.Visible, (fillMode) => fillMode == FillMode.Gradient);
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.Color2", EditorActivity.Visible, (fillMode) => fillMode == FillMode.Gradient);
			// These predicates return false for every fill mode, including Gradient, so the
			// polygon gradient editors stay hidden. Only the rectangle gradient options are
			// offered for labels.
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.GradientMode", EditorActivity.Visible, (fillMode) => false);
			this.AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.Color2", EditorActivity.Visible, (fillMode) => false);
		}

		/// <summary>
		/// Disposes the component container before the base control, and only on an explicit
		/// dispose call. On the finalizer path (disposing false), only the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
#pragma warning restore 1591
