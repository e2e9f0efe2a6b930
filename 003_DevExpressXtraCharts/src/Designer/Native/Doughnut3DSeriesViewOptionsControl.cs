/*
 * Builds a designer options panel for a 3D doughnut series view, with a "GENERAL" title over three
 * labeled editors arranged in a LayoutControl. InitializeComponent creates and places the
 * controls. It then adds one property link per editor, pairing it with a property name, type and
 * label, to the inherited PropertyLinks collection.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace DevExpress.XtraCharts.Designer.Native {
	[DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design"), ModelBinding(typeof(Doughnut3DSeriesViewModel))]
	public class Doughnut3DSeriesViewOptionsControl : ElementsOptionsControlBase {
		private IContainer components;
		private UIOptionsBuilder uiOptionsBuilder1;
		private LayoutControl layoutControl1;
		private TitleElement titleElement1;
		private LabelControl labelControl1;
		/// <summary>
		/// Edits HoleRadiusPercent as a whole number, since IsFloatValue is false and the mask is
		/// N00; it starts at 0.
		/// </summary>
		private SpinEdit spinEdit1;
		private LabelControl labelControl2;
		/// <summary>
		/// Edits Depth the same way as spinEdit1.
		/// </summary>
		private SpinEdit spinEdit2;
		private LabelControl labelControl3;
		/// <summary>
		/// Offers only Counterclockwise and Clockwise, with typing disabled, and starts on
		/// Counterclockwise.
		/// </summary>
		private ComboBoxEdit comboBoxEdit1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlGroup GeneralGroup;
		private LayoutControlItem layoutControlItem1;
		private SimpleSeparator simpleSeparator1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private EmptySpaceItem emptySpaceItem1;

		public Doughnut3DSeriesViewOptionsControl() {
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every part is put into BeginInit or SuspendLayout before its properties are set and is
		/// released afterwards, so layout is not recalculated after each assignment.
		/// </summary>
		private void InitializeComponent() {
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			EnumElementPresentation enumElementPresentation1 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation2 = new EnumElementPresentation();
			PropertyLink propertyLink1 = new PropertyLink();
			PropertyLink propertyLink2 = new PropertyLink();
			PropertyLink propertyLink3 = new PropertyLink();
			uiOptionsBuilder1 = new UIOptionsBuilder();
			layoutControl1 = new LayoutControl();
			layoutControlGroup1 = new LayoutControlGroup();
			GeneralGroup = new LayoutControlGroup();
			titleElement1 = new TitleElement();
			layoutControlItem1 = new LayoutControlItem();
			simpleSeparator1 = new SimpleSeparator();
			spinEdit1 = new SpinEdit();
			labelControl1 = new LabelControl();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			spinEdit2 = new SpinEdit();
			labelControl2 = new LabelControl();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			comboBoxEdit1 = new ComboBoxEdit();
			labelControl3 = new LabelControl();
			layoutControlItem6 = new LayoutControlItem();
			layoutControlItem7 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)uiOptionsBuilder1).BeginInit();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)GeneralGroup).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)simpleSeparator1).BeginInit();
			((ISupportInitialize)spinEdit1.Properties).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)spinEdit2.Properties).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem5).BeginInit();
			((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
			((ISupportInitialize)layoutControlItem6).BeginInit();
			((ISupportInitialize)layoutControlItem7).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// layoutControl1
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(titleElement1);
			layoutControl1.Controls.Add(labelControl1);
			layoutControl1.Controls.Add(spinEdit1);
			layoutControl1.Controls.Add(labelControl2);
			layoutControl1.Controls.Add(spinEdit2);
			layoutControl1.Controls.Add(labelControl3);
			layoutControl1.Controls.Add(comboBoxEdit1);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsView.UseParentAutoScaleFactor = true;
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(300, 187);
			layoutControl1.TabIndex = 0;
			// layoutControlGroup1
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { GeneralGroup, emptySpaceItem1 });
			layoutControlGroup1.Location = new Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new Size(300, 187);
			layoutControlGroup1.TextVisible = false;
			// GeneralGroup
			GeneralGroup.GroupBordersVisible = false;
			GeneralGroup.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, simpleSeparator1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7 });
			GeneralGroup.Location = new Point(0, 0);
			GeneralGroup.Name = "GeneralGroup";
			GeneralGroup.Size = new Size(300, 128);
			// titleElement1
			titleElement1.AllowHtmlString = true;
			titleElement1.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			titleElement1.Appearance.Options.UseFont = true;
			titleElement1.Location = new Point(12, 24);
			titleElement1.Margin = new Padding(0);
			titleElement1.Name = "titleElement1";
			titleElement1.Prefix = "VIEW: ";
			titleElement1.Size = new Size(286, 13);
			titleElement1.StyleController = layoutControl1;
			titleElement1.TabIndex = 4;
			titleElement1.Text = "VIEW: GENERAL";
			titleElement1.Title = "GENERAL";
			// layoutControlItem1
			layoutControlItem1.Control = titleElement1;
			layoutControlItem1.Location = new Point(0, 0);
			layoutControlItem1.MaxSize = new Size(0, 39);
			layoutControlItem1.MinSize = new Size(40, 39);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 24, 2);
			layoutControlItem1.Size = new Size(300, 39);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// simpleSeparator1
			simpleSeparator1.AllowHotTrack = false;
			simpleSeparator1.Location = new Point(0, 39);
			simpleSeparator1.Name = "simpleSeparator1";
			simpleSeparator1.Size = new Size(300, 11);
			simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
			// spinEdit1
			spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinEdit1.Location = new Point(152, 53);
			spinEdit1.Name = "spinEdit1";
			spinEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "0", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, false) });
			spinEdit1.Properties.IsFloatValue = false;
			spinEdit1.Properties.Mask.EditMask = "N00";
			spinEdit1.Size = new Size(136, 20);
			spinEdit1.StyleController = layoutControl1;
			spinEdit1.TabIndex = 6;
			// labelControl1
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			labelControl1.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			labelControl1.AutoEllipsis = true;
			labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl1.Location = new Point(12, 53);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(136, 20);
			labelControl1.StyleController = layoutControl1;
			labelControl1.TabIndex = 5;
			labelControl1.Text = "Hole Radius Percent:";
			// layoutControlItem2
			layoutControlItem2.Control = labelControl1;
			layoutControlItem2.ControlAlignment = ContentAlignment.MiddleRight;
			layoutControlItem2.FillControlToClientArea = false;
			layoutControlItem2.Location = new Point(0, 50);
			layoutControlItem2.MaxSize = new Size(150, 0);
			layoutControlItem2.MinSize = new Size(150, 1);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem2.Size = new Size(150, 26);
			layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// layoutControlItem3
			layoutControlItem3.Control = spinEdit1;
			layoutControlItem3.Location = new Point(150, 50);
			layoutControlItem3.MaxSize = new Size(0, 26);
			layoutControlItem3.MinSize = new Size(75, 26);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem3.Size = new Size(150, 26);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// spinEdit2
			spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinEdit2.Location = new Point(152, 79);
			spinEdit2.Name = "spinEdit2";
			spinEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "0", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, false) });
			spinEdit2.Properties.IsFloatValue = false;
			spinEdit2.Properties.Mask.EditMask = "N00";
			spinEdit2.Size = new Size(136, 20);
			spinEdit2.StyleController = layoutControl1;
			spinEdit2.TabIndex = 8;
			// labelControl2
			labelControl2.Appearance.Options.UseTextOptions = true;
			labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			labelControl2.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			labelControl2.AutoEllipsis = true;
			labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl2.Location = new Point(12, 79);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(136, 20);
			labelControl2.StyleController = layoutControl1;
			labelControl2.TabIndex = 7;
			labelControl2.Text = "Depth:";
			// layoutControlItem4
			layoutControlItem4.Control = labelControl2;
			layoutControlItem4.ControlAlignment = ContentAlignment.MiddleRight;
			layoutControlItem4.FillControlToClientArea = false;
			layoutControlItem4.Location = new Point(0, 76);
			layoutControlItem4.MaxSize = new Size(150, 0);
			layoutControlItem4.MinSize = new Size(150, 1);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem4.Size = new Size(150, 26);
			layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// layoutControlItem5
			layoutControlItem5.Control = spinEdit2;
			layoutControlItem5.Location = new Point(150, 76);
			layoutControlItem5.MaxSize = new Size(0, 26);
			layoutControlItem5.MinSize = new Size(75, 26);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem5.Size = new Size(150, 26);
			layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// comboBoxEdit1
			enumElementPresentation1.EnumType = typeof(PieSweepDirection);
			enumElementPresentation1.Name = "Counterclockwise";
			enumElementPresentation1.Value = PieSweepDirection.Counterclockwise;
			comboBoxEdit1.EditValue = enumElementPresentation1;
			comboBoxEdit1.Location = new Point(152, 105);
			comboBoxEdit1.Name = "comboBoxEdit1";
			comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			enumElementPresentation2.EnumType = typeof(PieSweepDirection);
			enumElementPresentation2.Name = "Clockwise";
			enumElementPresentation2.Value = PieSweepDirection.Clockwise;
			comboBoxEdit1.Properties.Items.AddRange(new object[] { enumElementPresentation1, enumElementPresentation2 });
			comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			comboBoxEdit1.Size = new Size(136, 20);
			comboBoxEdit1.StyleController = layoutControl1;
			comboBoxEdit1.TabIndex = 10;
			comboBoxEdit1.Tag = "SweepDirection";
			// labelControl3
			labelControl3.Appearance.Options.UseTextOptions = true;
			labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			labelControl3.Appearance.TextOptions.VAlignment = VertAlignment.Center;
			labelControl3.AutoEllipsis = true;
			labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
			labelControl3.Location = new Point(12, 105);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(136, 20);
			labelControl3.StyleController = layoutControl1;
			labelControl3.TabIndex = 9;
			labelControl3.Text = "Sweep Direction:";
			// layoutControlItem6
			layoutControlItem6.Control = labelControl3;
			layoutControlItem6.ControlAlignment = ContentAlignment.MiddleRight;
			layoutControlItem6.FillControlToClientArea = false;
			layoutControlItem6.Location = new Point(0, 102);
			layoutControlItem6.MaxSize = new Size(150, 0);
			layoutControlItem6.MinSize = new Size(150, 1);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem6.Size = new Size(150, 26);
			layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem6.TextSize = new Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// layoutControlItem7
			layoutControlItem7.Control = comboBoxEdit1;
			layoutControlItem7.Location = new Point(150, 102);
			layoutControlItem7.MaxSize = new Size(0, 26);
			layoutControlItem7.MinSize = new Size(75, 26);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem7.Size = new Size(150, 26);
			layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem7.TextSize = new Size(0, 0);
			layoutControlItem7.TextVisible = false;
			// emptySpaceItem1
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(0, 128);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(300, 59);
			emptySpaceItem1.TextSize = new Size(0, 0);
			// Doughnut3DSeriesViewOptionsControl
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "Doughnut3DSeriesViewOptionsControl";
			propertyLink1.Editor = spinEdit1;
			propertyLink1.PropertyName = "HoleRadiusPercent";
			propertyLink1.PropertyType = typeof(int);
			propertyLink1.TitleControl = labelControl1;
			propertyLink2.Editor = spinEdit2;
			propertyLink2.PropertyName = "Depth";
			propertyLink2.PropertyType = typeof(int);
			propertyLink2.TitleControl = labelControl2;
			propertyLink3.Editor = comboBoxEdit1;
			propertyLink3.PropertyName = "SweepDirection";
			propertyLink3.PropertyType = typeof(PieSweepDirection);
			propertyLink3.TitleControl = labelControl3;
			PropertyLinks.Add(propertyLink1);
			PropertyLinks.Add(propertyLink2);
			PropertyLinks.Add(propertyLink3);
			Size = new Size(300, 187);
			Titles.Add(titleElement1);
			((ISupportInitialize)uiOptionsBuilder1).EndInit();
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)GeneralGroup).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)simpleSeparator1).EndInit();
			((ISupportInitialize)spinEdit1.Properties).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)spinEdit2.Properties).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem5).EndInit();
			((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
			((ISupportInitialize)layoutControlItem6).EndInit();
			((ISupportInitialize)layoutControlItem7).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
