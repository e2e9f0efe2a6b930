/*
 * Builds a designer options panel for a commodity channel index indicator and ties its editors to
 * model properties. The editors sit in three titled layout groups: behavior, layout and misc.
 * InitializeComponent creates the controls, arranges them in a layout tree, and then registers six
 * PropertyLinks. Each link pairs an editor and its label with a property name and type. The pane
 * and Y-axis editors are also exposed to the base class through overridden properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraCharts.Designer.Native {
	[System.ComponentModel.Design.Serialization.DesignerSerializer("DevExpress.XtraCharts.Design.ChartItemSerializer,DevExpress.XtraCharts.v17.1.Extensions", "System.ComponentModel.Design.Serialization.CodeDomSerializer,System.Design")]
	[ModelBinding(typeof(CommodityChannelIndexModel))]
	public class CommodityChannelIndexOptionsControl : SeparatePaneIndicatorControl {
		private System.ComponentModel.IContainer components;
		private UIOptionsBuilder uiOptionsBuilder1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private TitleElement titleElement1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Whole-number editor for PointsCount; IsFloatValue false and mask "N00" keep input
		/// integral to match the int property type.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private TitleElement titleElement2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private PaneControl paneControl1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private AxisControl axisControl1;
		private TitleElement titleElement3;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup BehaviorGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup LayoutGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup MiscGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Gives the base class the pane editor, which InitializeComponent also links to the Pane
		/// property.
		/// </summary>
		protected override PaneControl PaneControl { 
			get { return paneControl1;} 
		}
		/// <summary>
		/// Gives the base class the Y-axis editor; it is set with IsArgumentAxis false and linked
		/// to AxisY.
		/// </summary>
		protected override AxisControl AxisYControl { 
			get { return axisControl1;}
		}
		public CommodityChannelIndexOptionsControl() {
			InitializeComponent();
		}
		/// <summary>
		/// Disposes the components container only on explicit disposal and when it exists, then
		/// always runs the base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// BeginInit and SuspendLayout batch all property settings; the matching EndInit calls and
		/// ResumeLayout at the end must stay paired with them, or initialization stays open.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			PropertyLink propertyLink1 = new PropertyLink();
			PropertyLink propertyLink2 = new PropertyLink();
			PropertyLink propertyLink3 = new PropertyLink();
			PropertyLink propertyLink4 = new PropertyLink();
			PropertyLink propertyLink5 = new PropertyLink();
			PropertyLink propertyLink6 = new PropertyLink();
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
			checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			LayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			titleElement2 = new TitleElement();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
			paneControl1 = new PaneControl();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			axisControl1 = new AxisControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			MiscGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			titleElement3 = new TitleElement();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
			textEdit1 = new DevExpress.XtraEditors.TextEdit();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(uiOptionsBuilder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(BehaviorGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spinEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(LayoutGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(MiscGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(titleElement1);
			layoutControl1.Controls.Add(labelControl1);
			layoutControl1.Controls.Add(spinEdit1);
			layoutControl1.Controls.Add(labelControl2);
			layoutControl1.Controls.Add(checkEdit1);
			layoutControl1.Controls.Add(labelControl3);
			layoutControl1.Controls.Add(checkEdit2);
			layoutControl1.Controls.Add(titleElement2);
			layoutControl1.Controls.Add(labelControl4);
			layoutControl1.Controls.Add(paneControl1);
			layoutControl1.Controls.Add(labelControl5);
			layoutControl1.Controls.Add(axisControl1);
			layoutControl1.Controls.Add(titleElement3);
			layoutControl1.Controls.Add(labelControl6);
			layoutControl1.Controls.Add(textEdit1);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsView.UseParentAutoScaleFactor = true;
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(300, 402);
			layoutControl1.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				BehaviorGroup,
				LayoutGroup,
				MiscGroup,
				emptySpaceItem1});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(300, 402);
			layoutControlGroup1.TextVisible = false;
			// 
			// BehaviorGroup
			// 
			BehaviorGroup.GroupBordersVisible = false;
			BehaviorGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem1,
				simpleSeparator1,
				layoutControlItem2,
				layoutControlItem3,
				layoutControlItem4,
				layoutControlItem5,
				layoutControlItem6,
				layoutControlItem7});
			BehaviorGroup.Location = new System.Drawing.Point(0, 0);
			BehaviorGroup.Name = "BehaviorGroup";
			BehaviorGroup.Size = new System.Drawing.Size(300, 116);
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
			spinEdit1.EditValue = new decimal(new int[] {
				0,
				0,
				0,
				0});
			spinEdit1.Location = new System.Drawing.Point(152, 41);
			spinEdit1.Name = "spinEdit1";
			spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "0", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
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
			// checkEdit1
			// 
			checkEdit1.Location = new System.Drawing.Point(152, 67);
			checkEdit1.Name = "checkEdit1";
			checkEdit1.Properties.Caption = "";
			checkEdit1.Size = new System.Drawing.Size(136, 19);
			checkEdit1.StyleController = layoutControl1;
			checkEdit1.TabIndex = 8;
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
			labelControl2.Text = "Visible:";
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
			layoutControlItem5.Control = checkEdit1;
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
			// checkEdit2
			// 
			checkEdit2.Location = new System.Drawing.Point(152, 93);
			checkEdit2.Name = "checkEdit2";
			checkEdit2.Properties.Caption = "";
			checkEdit2.Size = new System.Drawing.Size(136, 19);
			checkEdit2.StyleController = layoutControl1;
			checkEdit2.TabIndex = 10;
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
			labelControl3.Text = "Show In Legend:";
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
			layoutControlItem7.Control = checkEdit2;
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
			// LayoutGroup
			// 
			LayoutGroup.GroupBordersVisible = false;
			LayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem8,
				simpleSeparator2,
				layoutControlItem9,
				layoutControlItem10,
				layoutControlItem11,
				layoutControlItem12});
			LayoutGroup.Location = new System.Drawing.Point(0, 116);
			LayoutGroup.Name = "LayoutGroup";
			LayoutGroup.Size = new System.Drawing.Size(300, 102);
			// 
			// titleElement2
			// 
			titleElement2.AllowHtmlString = true;
			titleElement2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleElement2.Appearance.Options.UseFont = true;
			titleElement2.Location = new System.Drawing.Point(12, 140);
			titleElement2.Margin = new System.Windows.Forms.Padding(0);
			titleElement2.Name = "titleElement2";
			titleElement2.Size = new System.Drawing.Size(286, 13);
			titleElement2.StyleController = layoutControl1;
			titleElement2.TabIndex = 11;
			titleElement2.Text = "LAYOUT";
			titleElement2.Title = "LAYOUT";
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = titleElement2;
			layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			layoutControlItem8.MaxSize = new System.Drawing.Size(0, 39);
			layoutControlItem8.MinSize = new System.Drawing.Size(40, 39);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 24, 2);
			layoutControlItem8.Size = new System.Drawing.Size(300, 39);
			layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8.TextVisible = false;
			// 
			// simpleSeparator2
			// 
			simpleSeparator2.AllowHotTrack = false;
			simpleSeparator2.Location = new System.Drawing.Point(0, 39);
			simpleSeparator2.Name = "simpleSeparator2";
			simpleSeparator2.Size = new System.Drawing.Size(300, 11);
			simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 9);
			// 
			// paneControl1
			// 
			paneControl1.DiagramModel = null;
			paneControl1.Location = new System.Drawing.Point(152, 169);
			paneControl1.Name = "paneControl1";
			paneControl1.Pane = null;
			paneControl1.Size = new System.Drawing.Size(136, 20);
			paneControl1.TabIndex = 13;
			// 
			// labelControl4
			// 
			labelControl4.Appearance.Options.UseTextOptions = true;
			labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl4.AutoEllipsis = true;
			labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl4.Location = new System.Drawing.Point(12, 169);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(136, 20);
			labelControl4.StyleController = layoutControl1;
			labelControl4.TabIndex = 12;
			labelControl4.Text = "Pane:";
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.Control = labelControl4;
			layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem9.FillControlToClientArea = false;
			layoutControlItem9.Location = new System.Drawing.Point(0, 50);
			layoutControlItem9.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem9.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem9.Size = new System.Drawing.Size(150, 26);
			layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			layoutControlItem10.Control = paneControl1;
			layoutControlItem10.Location = new System.Drawing.Point(150, 50);
			layoutControlItem10.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem10.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem10.Size = new System.Drawing.Size(150, 26);
			layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10.TextVisible = false;
			// 
			// axisControl1
			// 
			axisControl1.Axis = null;
			axisControl1.DiagramModel = null;
			axisControl1.IsArgumentAxis = false;
			axisControl1.Location = new System.Drawing.Point(152, 195);
			axisControl1.Name = "axisControl1";
			axisControl1.Size = new System.Drawing.Size(136, 20);
			axisControl1.TabIndex = 15;
			// 
			// labelControl5
			// 
			labelControl5.Appearance.Options.UseTextOptions = true;
			labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl5.AutoEllipsis = true;
			labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl5.Location = new System.Drawing.Point(12, 195);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(136, 20);
			labelControl5.StyleController = layoutControl1;
			labelControl5.TabIndex = 14;
			labelControl5.Text = "Axis Y:";
			// 
			// layoutControlItem11
			// 
			layoutControlItem11.Control = labelControl5;
			layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem11.FillControlToClientArea = false;
			layoutControlItem11.Location = new System.Drawing.Point(0, 76);
			layoutControlItem11.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem11.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem11.Size = new System.Drawing.Size(150, 26);
			layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem12
			// 
			layoutControlItem12.Control = axisControl1;
			layoutControlItem12.Location = new System.Drawing.Point(150, 76);
			layoutControlItem12.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem12.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem12.Size = new System.Drawing.Size(150, 26);
			layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextVisible = false;
			// 
			// MiscGroup
			// 
			MiscGroup.GroupBordersVisible = false;
			MiscGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem13,
				simpleSeparator3,
				layoutControlItem14,
				layoutControlItem15});
			MiscGroup.Location = new System.Drawing.Point(0, 218);
			MiscGroup.Name = "MiscGroup";
			MiscGroup.Size = new System.Drawing.Size(300, 76);
			// 
			// titleElement3
			// 
			titleElement3.AllowHtmlString = true;
			titleElement3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			titleElement3.Appearance.Options.UseFont = true;
			titleElement3.Location = new System.Drawing.Point(12, 242);
			titleElement3.Margin = new System.Windows.Forms.Padding(0);
			titleElement3.Name = "titleElement3";
			titleElement3.Size = new System.Drawing.Size(286, 13);
			titleElement3.StyleController = layoutControl1;
			titleElement3.TabIndex = 16;
			titleElement3.Text = "MISC";
			titleElement3.Title = "MISC";
			// 
			// layoutControlItem13
			// 
			layoutControlItem13.Control = titleElement3;
			layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			layoutControlItem13.MaxSize = new System.Drawing.Size(0, 39);
			layoutControlItem13.MinSize = new System.Drawing.Size(40, 39);
			layoutControlItem13.Name = "layoutControlItem13";
			layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 24, 2);
			layoutControlItem13.Size = new System.Drawing.Size(300, 39);
			layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13.TextVisible = false;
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
			textEdit1.Location = new System.Drawing.Point(152, 271);
			textEdit1.Name = "textEdit1";
			textEdit1.Size = new System.Drawing.Size(136, 20);
			textEdit1.StyleController = layoutControl1;
			textEdit1.TabIndex = 18;
			// 
			// labelControl6
			// 
			labelControl6.Appearance.Options.UseTextOptions = true;
			labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			labelControl6.AutoEllipsis = true;
			labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			labelControl6.Location = new System.Drawing.Point(12, 271);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(136, 20);
			labelControl6.StyleController = layoutControl1;
			labelControl6.TabIndex = 17;
			labelControl6.Text = "Name:";
			// 
			// layoutControlItem14
			// 
			layoutControlItem14.Control = labelControl6;
			layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
			layoutControlItem14.FillControlToClientArea = false;
			layoutControlItem14.Location = new System.Drawing.Point(0, 50);
			layoutControlItem14.MaxSize = new System.Drawing.Size(150, 0);
			layoutControlItem14.MinSize = new System.Drawing.Size(150, 1);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 3, 3);
			layoutControlItem14.Size = new System.Drawing.Size(150, 26);
			layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem15
			// 
			layoutControlItem15.Control = textEdit1;
			layoutControlItem15.Location = new System.Drawing.Point(150, 50);
			layoutControlItem15.MaxSize = new System.Drawing.Size(0, 26);
			layoutControlItem15.MinSize = new System.Drawing.Size(75, 26);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 3, 3);
			layoutControlItem15.Size = new System.Drawing.Size(150, 26);
			layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem15.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(300, 108);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// CommodityChannelIndexOptionsControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "CommodityChannelIndexOptionsControl";
			propertyLink1.Editor = spinEdit1;
			propertyLink1.PropertyName = "PointsCount";
			propertyLink1.PropertyType = typeof(int);
			propertyLink1.TitleControl = labelControl1;
			propertyLink2.Editor = paneControl1;
			propertyLink2.PropertyName = "Pane";
			propertyLink2.PropertyType = typeof(XYDiagramPaneBaseModel);
			propertyLink2.TitleControl = labelControl4;
			propertyLink3.Editor = axisControl1;
			propertyLink3.PropertyName = "AxisY";
			propertyLink3.PropertyType = typeof(AxisYBaseModel);
			propertyLink3.TitleControl = labelControl5;
			propertyLink4.Editor = checkEdit1;
			propertyLink4.PropertyName = "Visible";
			propertyLink4.PropertyType = typeof(bool);
			propertyLink4.TitleControl = labelControl2;
			propertyLink5.Editor = textEdit1;
			propertyLink5.PropertyName = "Name";
			propertyLink5.PropertyType = typeof(string);
			propertyLink5.TitleControl = labelControl6;
			propertyLink6.Editor = checkEdit2;
			propertyLink6.PropertyName = "ShowInLegend";
			propertyLink6.PropertyType = typeof(bool);
			propertyLink6.TitleControl = labelControl3;
			PropertyLinks.Add(propertyLink1);
			PropertyLinks.Add(propertyLink2);
			PropertyLinks.Add(propertyLink3);
			PropertyLinks.Add(propertyLink4);
			PropertyLinks.Add(propertyLink5);
			PropertyLinks.Add(propertyLink6);
			Size = new System.Drawing.Size(300, 402);
			Titles.Add(titleElement1);
			Titles.Add(titleElement2);
			Titles.Add(titleElement3);
			((System.ComponentModel.ISupportInitialize)(uiOptionsBuilder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(BehaviorGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spinEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(checkEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(LayoutGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(MiscGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			ResumeLayout(false);
		}
	}
}
