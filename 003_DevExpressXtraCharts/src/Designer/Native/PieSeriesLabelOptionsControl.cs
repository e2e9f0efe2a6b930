/*
 * A chart designer options panel for pie series labels, bound to a PieSeriesLabelModel. The
 * constructor builds the layout and then registers dependency rules: each rule names a source
 * property path, a target property path and a predicate on the source value, so that changing the
 * source turns the target editor on or off. One group of rules gates nearly every label setting on
 * LabelsVisibility. Another group switches fill-option editors by fill mode, and Dispose releases
 * the component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DevExpress.XtraCharts.Designer.Native {
	[System.ComponentModel.Design.Serialization.DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	[ModelBindingAttribute(typeof(PieSeriesLabelModel))]
	public partial class PieSeriesLabelOptionsControl : ElementsOptionsControlBase {
		/// <summary>
		/// Container for the non-visual components the layout creates; Dispose releases it only
		/// when it was created.
		/// </summary>
		IContainer components;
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
		TitleElement titleElement3;
		LabelControl labelControl8;
		ColorPickEdit colorPickEdit1;
		LabelControl labelControl9;
		ColorPickEdit colorPickEdit2;
		LabelControl labelControl10;
		ComboBoxEdit comboBoxEdit3;
		LabelControl labelControl11;
		ComboBoxEdit comboBoxEdit4;
		LabelControl labelControl12;
		ColorPickEdit colorPickEdit3;
		LabelControl labelControl13;
		ComboBoxEdit comboBoxEdit5;
		LabelControl labelControl14;
		ColorPickEdit colorPickEdit4;
		LabelControl labelControl15;
		ComboBoxEdit comboBoxEdit6;
		LabelControl labelControl16;
		ColorPickEdit colorPickEdit5;
		TitleElement titleElement4;
		LabelControl labelControl17;
		CheckEdit checkEdit3;
		LabelControl labelControl18;
		ColorPickEdit colorPickEdit6;
		LabelControl labelControl19;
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
		LayoutControlGroup AppearanceGroup;
		LayoutControlItem layoutControlItem17;
		SimpleSeparator simpleSeparator3;
		LayoutControlItem layoutControlItem18;
		LayoutControlItem layoutControlItem19;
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
		LayoutControlGroup BorderGroup;
		LayoutControlItem layoutControlItem36;
		SimpleSeparator simpleSeparator4;
		LayoutControlItem layoutControlItem37;
		LayoutControlItem layoutControlItem38;
		LayoutControlItem layoutControlItem39;
		LayoutControlItem layoutControlItem40;
		LayoutControlItem layoutControlItem41;
		LayoutControlItem layoutControlItem42;
		EmptySpaceItem emptySpaceItem1;

		/// <summary>
		/// Casts the base model to the label model type named in ModelBindingAttribute; any other
		/// model type throws InvalidCastException, and a null model yields null.
		/// </summary>
		PieSeriesLabelModel Model {
			get { return (PieSeriesLabelModel)base.Model; }
		}
		/// <summary>
		/// Layout setup runs first; the rules after it refer to model properties by string path, so
		/// a renamed model property breaks a rule without a compile error.
		/// </summary>
		public PieSeriesLabelOptionsControl() {
			InitializeComponent();

			// Border color and thickness need both Border.Visibility and LabelsVisibility to
			// differ from False, so the same rule is registered from each source and a change to
			// either re-evaluates it. With LabelsVisibility = Default and Border.Visibility =
			// False, color is off; setting Border.Visibility to True turns it on. The lambda reads
			// the other property from Model when it runs, not when it is registered.
			AddDependence("Border.Visibility", "Border.Color", visibility => visibility != DefaultBoolean.False && Model.LabelsVisibility != DefaultBoolean.False); 
			AddDependence("Border.Visibility", "Border.Thickness", visibility => visibility != DefaultBoolean.False && Model.LabelsVisibility != DefaultBoolean.False);

			// Only False hides labels here, so both True and Default leave these editors active.
			AddDependence("LabelsVisibility", "Position", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "ColumnIndent", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "TextColor", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "BackColor", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "Border.Visibility", visibility => visibility != DefaultBoolean.False);
			// Same combined condition as above, seen from the LabelsVisibility side: the current
			// Border.Visibility is read from the model.
			AddDependence("LabelsVisibility", "Border.Color", visibility => visibility != DefaultBoolean.False && Model.Border.Visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "Border.Thickness", visibility => visibility != DefaultBoolean.False && Model.Border.Visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "FillStyle.FillMode", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "LineVisibility", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "TextPattern", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "TextAlignment", visibility => visibility != DefaultBoolean.False);
			AddDependence("LabelsVisibility", "LineLength", visibility => visibility != DefaultBoolean.False);

			// This overload takes EditorActivity.Visible, which shows or hides the target editor.
			// Hatch options appear only for FillMode.Hatch.
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.HatchStyle", EditorActivity.Visible, 
				fillMode => fillMode == FillMode.Hatch);
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.HatchFillOptionsModel.Color2", EditorActivity.Visible,
				fillMode => fillMode == FillMode.Hatch);

			// Rectangle-gradient options appear only for FillMode.Gradient. This Color2 path
			// differs from the hatch Color2 path, so at most one of the two Color2 editors is
			// visible for a given fill mode.
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.GradientMode", EditorActivity.Visible,
				fillMode => fillMode == FillMode.Gradient);
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.RectangleGradientFillOptionsModel.Color2", EditorActivity.Visible,
				fillMode => fillMode == FillMode.Gradient);

			// The predicate ignores its input and returns false, so the polygon-gradient editors
			// stay hidden for every fill mode.
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.GradientMode", EditorActivity.Visible,
				fillMode => false);
			AddDependence<FillMode>("FillStyle.FillMode", "FillStyle.PolygonGradientFillOptionsModel.Color2", EditorActivity.Visible,
				fillMode => false);
		}
		/// <summary>
		/// The components container is disposed only on explicit disposal and only if it exists;
		/// base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
