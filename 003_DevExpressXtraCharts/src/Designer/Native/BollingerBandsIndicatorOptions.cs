/*
 * Builds a chart-designer options panel for a Bollinger Bands indicator. The panel is a layout
 * control with label and editor rows grouped under Behavior, Appearance and Misc. Each editor is
 * paired with a model property name and type through a PropertyLink added to the inherited
 * PropertyLinks collection, and the three section headers are registered in Titles. All
 * construction happens in InitializeComponent, which the constructor calls.
 */
using DevExpress.XtraCharts.Designer.Native.Utils.UI.Elements;
using DevExpress.XtraCharts.Designer.Native.Service;
using DevExpress.XtraCharts.Native;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts;
using DevExpress.Data.ChartDataSources;
using DevExpress.Charts.Model;
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.Utils.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraCharts.Designer.Native {
	/// <summary>
	/// The serializer is named by assembly-qualified strings, so it is resolved by name at design
	/// time rather than through a compile-time reference.
	/// </summary>
	[DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	[ModelBinding(typeof(BollingerBandsModel))]
	public class BollingerBandsIndicatorOptions : ElementsOptionsControlBase {
		private System.ComponentModel.IContainer components;
		private UIOptionsBuilder uiOptionsBuilder1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private TitleElement titleElement1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Integer-only spinner (IsFloatValue false, mask N00), linked as an int to PointsCount.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Lists the eight ValueLevel members, and ValueLevel.Value is selected initially.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		/// <summary>
		/// Steps by 0.1. The decimal bits {1,0,0,65536} put scale 1 in the flags word, so the 1
		/// becomes 0.1. The value is linked as a double to StandardDeviationMultiplier.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private TitleElement titleElement2;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ColorPickEdit colorPickEdit1;
		private TitleElement titleElement3;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		/// <summary>
		/// The groups stack vertically: Behavior at 0–168, Appearance at 168–244, Misc at 244–320.
		/// An 11-pixel empty item follows, filling out the control height of 331.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlGroup BehaviorGroup;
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
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlGroup AppearanceGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlGroup MiscGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public BollingerBandsIndicatorOptions() {
			InitializeComponent();
		}

		/// <summary>
		/// Releases the container only on explicit disposal, then lets the base control dispose.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every component enters BeginInit and layout is suspended before any property is set.
		/// EndInit and ResumeLayout run only after all settings are applied, so the layout is
		/// computed once from the finished values.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			EnumElementPresentation enumElementPresentation1 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation2 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation3 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation4 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation5 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation6 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation7 = new EnumElementPresentation();
			EnumElementPresentation enumElementPresentation8 = new EnumElementPresentation();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			PropertyLink propertyLink1 = new PropertyLink();
			PropertyLink propertyLink2 = new PropertyLink();
			PropertyLink propertyLink3 = new PropertyLink();
			PropertyLink propertyLink4 = new PropertyLink();
			PropertyLink propertyLink5 = new PropertyLink();
			PropertyLink propertyLink6 = new PropertyLink();
			PropertyLink propertyLink7 = new PropertyLink();
			uiOptionsBuilder1 = new UIOptionsBuilder();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			BehaviorGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			titleElement1 = new TitleElement();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			AppearanceGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			titleElement2 = new TitleElement();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			colorPickEdit1 = new DevExpress.XtraEditors.ColorPickEdit();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			MiscGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			titleElement3 = new TitleElement();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)uiOptionsBuilder1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)BehaviorGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)AppearanceGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
			((System.ComponentModel.ISupportInitialize)colorPickEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)MiscGroup).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator3).BeginInit();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(titleElement1);
			layoutControl1.Controls.Add(labelControl1);
			layoutControl1.Controls.Add(spinEdit1);
			layoutControl1.Controls.Add(labelControl2);
			layoutControl1.Controls.Add(comboBoxEdit1);
			layoutControl1.Controls.Add(labelControl3);
			layoutControl1.Controls.Add(spinEdit2);
			layoutControl1.Controls.Add(labelControl4);
			layoutControl1.Controls.Add(checkEdit1);
			layoutControl1.Controls.Add(labelControl5);
			layoutControl1.Controls.Add(checkEdit2);
			layoutControl1.Controls.Add(titleElement2);
			layoutControl1.Controls.Add(labelControl6);
			layoutControl1.Controls.Add(colorPickEdit1);
			layoutControl1.Controls.Add(titleElement3);
			layoutControl1.Controls.Add(labelControl7);
			layoutControl1.Controls.Add(textEdit1);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsView.UseParentAutoScaleFactor = true;
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(300, 331);
			layoutControl1.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { BehaviorGroup, AppearanceGroup, MiscGroup, emptySpaceItem1 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(300, 331);
			layoutControlGroup1.TextVisible = false;
			// 
			// BehaviorGroup
			// 
			BehaviorGroup.GroupBordersVisible = false;
			BehaviorGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, simpleSeparator1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11 });
			BehaviorGroup.Location = new System.Drawing.Point(0, 0);
			BehaviorGroup.Name = "BehaviorGroup";
			BehaviorGroup.Size = new System.Drawing.Size(300, 168);
			// 
			// titleElement1
			// 
			titleElement1.AllowHtmlString = true;
			titleElement1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleElement1.Appearance.Options.UseFont = true;
			titleElement1.Location = new System.Drawing.Point(12, 12);
			titleElement1.Margin = new System.Windows.Forms.Padding(0);
			titleElement1.Name = "titleElement1";
			titleElement1.Size = new System.Drawing.Size(286, 13);
			titleElement1.StyleController = layoutControl1;
			titleElement1.TabIndex = 4;
			titleElement1.Text = "BEHAVIOR";
			titleElement1.Title = "BEHAVIOR";
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = titleElement1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.MaxSize = new System.Drawing.Size(0, 27);
			layoutControlItem1.MinSize = new System.Drawing.Size(40, 27);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 12, 2);
			layoutControlItem1.Size = new System.Drawing.Size(300, 27);
			layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// simpleSeparator1
			// 
			simpleSeparator1.AllowHotTrack = false;
			simpleSeparator1.Location = new System.Drawing.Point(0, 27);
			simpleSeparator1.Name = "simpleSeparator1";
			simpleSeparator1.Size = new System.Drawing.Size(300, 11);
			simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
			// 
			// spinEdit1
			// 
			spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinEdit1.Location = new System.Drawing.Point(152, 41);
			spinEdit1.Name = "spinEdit1";
			spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "0", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false) });
			spinEdit1.Properties.IsFloatValue = false;
			spinEdit1.Properties.Mask.EditMask = "N00";
			spinEdit1.Size = new System.Drawing.Size(136, 20);
			spinEdit1.StyleController = layoutControl1;
			spinEdit1.TabIndex = 6;
			// 
			// labelControl1
			// 
			labelControl1.Appearance.Options.UseTextOptions = true;
			labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl1.AutoEllipsis = true;
			labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl1.Location = new System.Drawing.Point(12, 41);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(136, 20);
			labelControl1.StyleController = layoutControl1;
			labelControl1.TabIndex = 5;
			labelControl1.Text = "Points Count:";
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = labelControl1;
			layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem2.FillControlToClientArea = false;
			layoutControlItem2.Location = new System.Drawing.Point(0, 38);
			layoutControlItem2.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem2.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem2.Size = new System.Drawing.Size(150, 26);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = spinEdit1;
			layoutControlItem3.Location = new System.Drawing.Point(150, 38);
			layoutControlItem3.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem3.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem3.Size = new System.Drawing.Size(150, 26);
			layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// comboBoxEdit1
			// 
			enumElementPresentation1.EnumType = typeof(ValueLevel);
			enumElementPresentation1.Name = "Value";
			enumElementPresentation1.Value = ValueLevel.Value;
			comboBoxEdit1.EditValue = enumElementPresentation1;
			comboBoxEdit1.Location = new System.Drawing.Point(152, 67);
			comboBoxEdit1.Name = "comboBoxEdit1";
			comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			enumElementPresentation2.EnumType = typeof(ValueLevel);
			enumElementPresentation2.Name = "Value_1";
			enumElementPresentation2.Value = ValueLevel.Value_1;
			enumElementPresentation3.EnumType = typeof(ValueLevel);
			enumElementPresentation3.Name = "Value_2";
			enumElementPresentation3.Value = ValueLevel.Value_2;
			enumElementPresentation4.EnumType = typeof(ValueLevel);
			enumElementPresentation4.Name = "Low";
			enumElementPresentation4.Value = ValueLevel.Low;
			enumElementPresentation5.EnumType = typeof(ValueLevel);
			enumElementPresentation5.Name = "High";
			enumElementPresentation5.Value = ValueLevel.High;
			enumElementPresentation6.EnumType = typeof(ValueLevel);
			enumElementPresentation6.Name = "Open";
			enumElementPresentation6.Value = ValueLevel.Open;
			enumElementPresentation7.EnumType = typeof(ValueLevel);
			enumElementPresentation7.Name = "Close";
			enumElementPresentation7.Value = ValueLevel.Close;
			enumElementPresentation8.EnumType = typeof(ValueLevel);
			enumElementPresentation8.Name = "Weight";
			enumElementPresentation8.Value = ValueLevel.Weight;
			comboBoxEdit1.Properties.Items.AddRange(new object[] { enumElementPresentation1, enumElementPresentation2, enumElementPresentation3, enumElementPresentation4, enumElementPresentation5, enumElementPresentation6, enumElementPresentation7, enumElementPresentation8 });
			comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			comboBoxEdit1.Size = new System.Drawing.Size(136, 20);
			comboBoxEdit1.StyleController = layoutControl1;
			comboBoxEdit1.TabIndex = 8;
			comboBoxEdit1.Tag = "ValueLevel";
			// 
			// labelControl2
			// 
			labelControl2.Appearance.Options.UseTextOptions = true;
			labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl2.AutoEllipsis = true;
			labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl2.Location = new System.Drawing.Point(12, 67);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(136, 20);
			labelControl2.StyleController = layoutControl1;
			labelControl2.TabIndex = 7;
			labelControl2.Text = "Value Level:";
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = labelControl2;
			layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem4.FillControlToClientArea = false;
			layoutControlItem4.Location = new System.Drawing.Point(0, 64);
			layoutControlItem4.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem4.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem4.Size = new System.Drawing.Size(150, 26);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = comboBoxEdit1;
			layoutControlItem5.Location = new System.Drawing.Point(150, 64);
			layoutControlItem5.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem5.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem5.Size = new System.Drawing.Size(150, 26);
			layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// 
			// spinEdit2
			// 
			spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spinEdit2.Location = new System.Drawing.Point(152, 93);
			spinEdit2.Name = "spinEdit2";
			spinEdit2.Properties.Appearance.Options.UseTextOptions = true;
			spinEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "0", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false) });
			spinEdit2.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			spinEdit2.Size = new System.Drawing.Size(136, 20);
			spinEdit2.StyleController = layoutControl1;
			spinEdit2.TabIndex = 10;
			// 
			// labelControl3
			// 
			labelControl3.Appearance.Options.UseTextOptions = true;
			labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl3.AutoEllipsis = true;
			labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl3.Location = new System.Drawing.Point(12, 93);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(136, 20);
			labelControl3.StyleController = layoutControl1;
			labelControl3.TabIndex = 9;
			labelControl3.Text = "Standard Deviation Multiplier:";
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = labelControl3;
			layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem6.FillControlToClientArea = false;
			layoutControlItem6.Location = new System.Drawing.Point(0, 90);
			layoutControlItem6.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem6.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem6.Size = new System.Drawing.Size(150, 26);
			layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = spinEdit2;
			layoutControlItem7.Location = new System.Drawing.Point(150, 90);
			layoutControlItem7.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem7.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem7.Size = new System.Drawing.Size(150, 26);
			layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7.TextVisible = false;
			// 
			// checkEdit1
			// 
			checkEdit1.Location = new System.Drawing.Point(152, 119);
			checkEdit1.Name = "checkEdit1";
			checkEdit1.Properties.Caption = "";
			checkEdit1.Size = new System.Drawing.Size(136, 19);
			checkEdit1.StyleController = layoutControl1;
			checkEdit1.TabIndex = 12;
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Options.UseTextOptions = true;
			labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl4.AutoEllipsis = true;
			labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl4.Location = new System.Drawing.Point(12, 119);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(136, 20);
			labelControl4.StyleController = layoutControl1;
			labelControl4.TabIndex = 11;
			labelControl4.Text = "Visible:";
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = labelControl4;
			layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem8.FillControlToClientArea = false;
			layoutControlItem8.Location = new System.Drawing.Point(0, 116);
			layoutControlItem8.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem8.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem8.Size = new System.Drawing.Size(150, 26);
			layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.Control = checkEdit1;
			layoutControlItem9.Location = new System.Drawing.Point(150, 116);
			layoutControlItem9.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem9.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem9.Size = new System.Drawing.Size(150, 26);
			layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9.TextVisible = false;
			// 
			// checkEdit2
			// 
			checkEdit2.Location = new System.Drawing.Point(152, 145);
			checkEdit2.Name = "checkEdit2";
			checkEdit2.Properties.Caption = "";
			checkEdit2.Size = new System.Drawing.Size(136, 19);
			checkEdit2.StyleController = layoutControl1;
			checkEdit2.TabIndex = 14;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Options.UseTextOptions = true;
			labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl5.AutoEllipsis = true;
			labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl5.Location = new System.Drawing.Point(12, 145);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(136, 20);
			labelControl5.StyleController = layoutControl1;
			labelControl5.TabIndex = 13;
			labelControl5.Text = "Show In Legend:";
			// 
			// layoutControlItem10
			// 
			layoutControlItem10.Control = labelControl5;
			layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem10.FillControlToClientArea = false;
			layoutControlItem10.Location = new System.Drawing.Point(0, 142);
			layoutControlItem10.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem10.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem10.Size = new System.Drawing.Size(150, 26);
			layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			layoutControlItem11.Control = checkEdit2;
			layoutControlItem11.Location = new System.Drawing.Point(150, 142);
			layoutControlItem11.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem11.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem11.Size = new System.Drawing.Size(150, 26);
			layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11.TextVisible = false;
			// 
			// AppearanceGroup
			// 
			AppearanceGroup.GroupBordersVisible = false;
			AppearanceGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem12, simpleSeparator2, layoutControlItem13, layoutControlItem14 });
			AppearanceGroup.Location = new System.Drawing.Point(0, 168);
			AppearanceGroup.Name = "AppearanceGroup";
			AppearanceGroup.Size = new System.Drawing.Size(300, 76);
			// 
			// titleElement2
			// 
			titleElement2.AllowHtmlString = true;
			titleElement2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleElement2.Appearance.Options.UseFont = true;
			titleElement2.Location = new System.Drawing.Point(12, 192);
			titleElement2.Margin = new System.Windows.Forms.Padding(0);
			titleElement2.Name = "titleElement2";
			titleElement2.Size = new System.Drawing.Size(286, 13);
			titleElement2.StyleController = layoutControl1;
			titleElement2.TabIndex = 15;
			titleElement2.Text = "APPEARANCE";
			titleElement2.Title = "APPEARANCE";
			// 
			// layoutControlItem12
			// 
			layoutControlItem12.Control = titleElement2;
			layoutControlItem12.Location = new System.Drawing.Point(0, 0);
			layoutControlItem12.MaxSize = new System.Drawing.Size(0, 39);
			layoutControlItem12.MinSize = new System.Drawing.Size(40, 39);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 24, 2);
			layoutControlItem12.Size = new System.Drawing.Size(300, 39);
			layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextVisible = false;
			// 
			// simpleSeparator2
			// 
			simpleSeparator2.AllowHotTrack = false;
			simpleSeparator2.Location = new System.Drawing.Point(0, 39);
			simpleSeparator2.Name = "simpleSeparator2";
			simpleSeparator2.Size = new System.Drawing.Size(300, 11);
			simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
			// 
			// colorPickEdit1
			// 
			colorPickEdit1.EditValue = System.Drawing.Color.Empty;
			colorPickEdit1.Location = new System.Drawing.Point(152, 221);
			colorPickEdit1.Name = "colorPickEdit1";
			colorPickEdit1.Properties.AutomaticColor = System.Drawing.Color.Empty;
			colorPickEdit1.Size = new System.Drawing.Size(136, 20);
			colorPickEdit1.StyleController = layoutControl1;
			colorPickEdit1.TabIndex = 17;
			// 
			// labelControl6
			// 
			labelControl6.Appearance.Options.UseTextOptions = true;
			labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl6.AutoEllipsis = true;
			labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl6.Location = new System.Drawing.Point(12, 221);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(136, 20);
			labelControl6.StyleController = layoutControl1;
			labelControl6.TabIndex = 16;
			labelControl6.Text = "Bands Color:";
			// 
			// layoutControlItem13
			// 
			layoutControlItem13.Control = labelControl6;
			layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem13.FillControlToClientArea = false;
			layoutControlItem13.Location = new System.Drawing.Point(0, 50);
			layoutControlItem13.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem13.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem13.Size = new System.Drawing.Size(150, 26);
			layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			layoutControlItem14.Control = colorPickEdit1;
			layoutControlItem14.Location = new System.Drawing.Point(150, 50);
			layoutControlItem14.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem14.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem14.Size = new System.Drawing.Size(150, 26);
			layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14.TextVisible = false;
			// 
			// MiscGroup
			// 
			MiscGroup.GroupBordersVisible = false;
			MiscGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem15, simpleSeparator3, layoutControlItem16, layoutControlItem17 });
			MiscGroup.Location = new System.Drawing.Point(0, 244);
			MiscGroup.Name = "MiscGroup";
			MiscGroup.Size = new System.Drawing.Size(300, 76);
			// 
			// titleElement3
			// 
			titleElement3.AllowHtmlString = true;
			titleElement3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleElement3.Appearance.Options.UseFont = true;
			titleElement3.Location = new System.Drawing.Point(12, 268);
			titleElement3.Margin = new System.Windows.Forms.Padding(0);
			titleElement3.Name = "titleElement3";
			titleElement3.Size = new System.Drawing.Size(286, 13);
			titleElement3.StyleController = layoutControl1;
			titleElement3.TabIndex = 18;
			titleElement3.Text = "MISC";
			titleElement3.Title = "MISC";
			// 
			// layoutControlItem15
			// 
			layoutControlItem15.Control = titleElement3;
			layoutControlItem15.Location = new System.Drawing.Point(0, 0);
			layoutControlItem15.MaxSize = new System.Drawing.Size(0, 39);
			layoutControlItem15.MinSize = new System.Drawing.Size(40, 39);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 24, 2);
			layoutControlItem15.Size = new System.Drawing.Size(300, 39);
			layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem15.TextVisible = false;
			// 
			// simpleSeparator3
			// 
			simpleSeparator3.AllowHotTrack = false;
			simpleSeparator3.Location = new System.Drawing.Point(0, 39);
			simpleSeparator3.Name = "simpleSeparator3";
			simpleSeparator3.Size = new System.Drawing.Size(300, 11);
			simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
			// 
			// textEdit1
			// 
			textEdit1.Location = new System.Drawing.Point(152, 297);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new System.Drawing.Size(136, 20);
			textEdit1.StyleController = layoutControl1;
			textEdit1.TabIndex = 20;
			// 
			// labelControl7
			// 
			labelControl7.Appearance.Options.UseTextOptions = true;
			labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl7.AutoEllipsis = true;
			labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl7.Location = new System.Drawing.Point(12, 297);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(136, 20);
			labelControl7.StyleController = layoutControl1;
			labelControl7.TabIndex = 19;
			labelControl7.Text = "Name:";
			// 
			// layoutControlItem16
			// 
			layoutControlItem16.Control = labelControl7;
			layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem16.FillControlToClientArea = false;
			layoutControlItem16.Location = new System.Drawing.Point(0, 50);
			layoutControlItem16.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem16.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem16.Size = new System.Drawing.Size(150, 26);
			layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem16.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			layoutControlItem17.Control = textEdit1;
			layoutControlItem17.Location = new System.Drawing.Point(150, 50);
			layoutControlItem17.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem17.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem17.Size = new System.Drawing.Size(150, 26);
			layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem17.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 320);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(300, 11);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// BollingerBandsIndicatorOptions
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "BollingerBandsIndicatorOptions";
			propertyLink1.Editor = spinEdit1;
			propertyLink1.PropertyName = "PointsCount";
			propertyLink1.PropertyType = typeof(int);
			propertyLink1.TitleControl = labelControl1;
			propertyLink2.Editor = comboBoxEdit1;
			propertyLink2.PropertyName = "ValueLevel";
			propertyLink2.PropertyType = typeof(ValueLevel);
			propertyLink2.TitleControl = labelControl2;
			propertyLink3.Editor = colorPickEdit1;
			propertyLink3.PropertyName = "BandsColor";
			propertyLink3.PropertyType = typeof(System.Drawing.Color);
			propertyLink3.TitleControl = labelControl6;
			propertyLink4.Editor = spinEdit2;
			propertyLink4.PropertyName = "StandardDeviationMultiplier";
			propertyLink4.PropertyType = typeof(double);
			propertyLink4.TitleControl = labelControl3;
			propertyLink5.Editor = checkEdit1;
			propertyLink5.PropertyName = "Visible";
			propertyLink5.PropertyType = typeof(bool);
			propertyLink5.TitleControl = labelControl4;
			propertyLink6.Editor = textEdit1;
			propertyLink6.PropertyName = "Name";
			propertyLink6.PropertyType = typeof(string);
			propertyLink6.TitleControl = labelControl7;
			propertyLink7.Editor = checkEdit2;
			propertyLink7.PropertyName = "ShowInLegend";
			propertyLink7.PropertyType = typeof(bool);
			propertyLink7.TitleControl = labelControl5;
			PropertyLinks.Add(propertyLink1);
			PropertyLinks.Add(propertyLink2);
			PropertyLinks.Add(propertyLink3);
			PropertyLinks.Add(propertyLink4);
			PropertyLinks.Add(propertyLink5);
			PropertyLinks.Add(propertyLink6);
			PropertyLinks.Add(propertyLink7);
			Size = new System.Drawing.Size(300, 331);
			Titles.Add(titleElement1);
			Titles.Add(titleElement2);
			Titles.Add(titleElement3);
			((System.ComponentModel.ISupportInitialize)uiOptionsBuilder1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)BehaviorGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
			((System.ComponentModel.ISupportInitialize)spinEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)spinEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)AppearanceGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
			((System.ComponentModel.ISupportInitialize)colorPickEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)MiscGroup).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator3).EndInit();
			((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
