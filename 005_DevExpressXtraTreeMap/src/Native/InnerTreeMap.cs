/*
 * The engine behind a tree map control. It creates and wires together the data, view, colorizer,
 * hit-test, interaction, selection and group controllers, and it exposes their settings as
 * serializable properties. Appearance setters call ProcessChanged so the view refreshes, mouse
 * events are forwarded to the interaction controller, and hit info and tooltips come from hit
 * testing. A saved layout is loaded into a temporary instance and copied in with Assign between
 * the container's Changing and Changed calls. Printing and export go through a printer created on
 * demand and disposed when a print job finishes.
 */
using DevExpress.Skins;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.XtraTreeMap.Printing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap.Native {
	[SerializationContext(typeof(TreeMapSerializationContext))]
	public class InnerTreeMap : TreeMapElement, ITreeMapStyleOwner, Skins.ISkinProvider, IAppearanceProvider, ISupportInitialize, IHitTestableElementsContainer, ISupportSelectionContainer, IPatternHolder, IXtraSupportCreateContentPropertyValue, IXtraSupportAfterDeserialize, DevExpress.XtraPrinting.IPrintable, DevExpress.XtraPrinting.IBasePrintable {
		private const bool DefaultLeafBorderVisibility = true, DefaultGroupBorderVisibility = true;
		internal const bool DefaultShowToolTips = true;
		internal const string DefaultToolTipLeafPattern = "{L}: {V}";
		internal const string DefaultToolTipGroupPattern = "{L}: {V}";
		internal const string DefaultLeafTextPattern = "{L}";
		internal const string DefaultGroupHeaderTextPattern = "{L}";
		internal static readonly Color DefaultBackColor = Color.Transparent;
		internal static readonly Size DefaultMapControlSize = new Size(400, 200);
		bool leafBorderVisible = DefaultLeafBorderVisibility;
		bool groupBorderVisible = DefaultGroupBorderVisibility;
		bool showToolTips = DefaultShowToolTips;
		string toolTipLeafPattern = DefaultToolTipLeafPattern;
		string toolTipGroupPattern = DefaultToolTipGroupPattern;
		string leafTextPattern = DefaultLeafTextPattern;
		string groupHeaderTextPattern = DefaultGroupHeaderTextPattern;
		Color backColor = DefaultBackColor;
		readonly ITreeMapContainer container;
		readonly IRenderer renderer;
		readonly ViewController viewController;
		readonly DataController dataController;
		readonly ColorizerController colorizerController;
		readonly TreeMapView view;
		readonly HitTestController hitTestController;
		readonly InteractionController interactionController;
		readonly SelectionController selectionController;
		InsideRectangularBorder borderOptions;
		Padding padding;
		TreeMapItemLeafStyle leafStyle;
		TreeMapItemGroupStyle groupStyle;
		string actualSkinName;
		/// <summary>
		/// Created by the view controller in the constructor and handed to the view.
		/// </summary>
		IDefaultStyleProvider defaultStyleProvider;
		/// <summary>
		/// Taken from the container at construction and replaced only through SetClientRectangle.
		/// It is only stored here.
		/// </summary>
		Rectangle clientRectangle;
		/// <summary>
		/// Created lazily by Printer or by IBasePrintable.Initialize, and disposed and cleared by
		/// Finalize.
		/// </summary>
		TreeMapPrinter printer;
		PrintOptions printOptions;
		GroupInfoManager groupInfoManager;
		/// <summary>
		/// Set by HandleLookAndFeelChanged. A null or empty name makes IsSkinActive false and is
		/// also what the ISkinProvider member reports.
		/// </summary>
		protected internal string ActualSkinName {
			get { return actualSkinName; }
			set { actualSkinName = value; }
		}
		protected internal TreeMapView View { get { return view; } }
		protected internal DataController DataController { get { return dataController; } }
		protected internal ColorizerController ColorizerController { get { return colorizerController; } }
		protected internal HitTestController HitTestController { get { return hitTestController; } }
		protected internal InteractionController InteractionController { get { return interactionController; } }
		protected internal SelectionController SelectionController { get { return selectionController; } }
		protected internal Rectangle ClientRectangle { get { return clientRectangle; } }
		public ITreeMapContainer Container { get { return container; } }
		internal PrintOptions PrintOptions { get { return printOptions; } }
		/// <summary>
		/// Creates the printer on first access, so the print and export methods work without a
		/// prior Initialize.
		/// </summary>
		public TreeMapPrinter Printer {
			get {
				if(printer == null)
					printer = CreatePrinter();
				return printer;
			}
		}
		#region Public Properties
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public InsideRectangularBorder BorderOptions { get { return borderOptions; } }
		[XtraSerializableProperty]
		public bool LeafBorderVisible {
			get { return leafBorderVisible; }
			// Unlike the text pattern setters, this refreshes the appearance even when the value
			// is unchanged.
			set {
				leafBorderVisible = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[XtraSerializableProperty]
		public bool GroupBorderVisible {
			get { return groupBorderVisible; }
			set {
				groupBorderVisible = value;
				ProcessChanged(UpdateType.Appearance);
			}
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemLeafStyle LeafStyle { get { return leafStyle; } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public TreeMapItemGroupStyle GroupStyle { get { return groupStyle; } }
		/// <summary>
		/// A skin counts as active only if the container reports skins active and a skin name has
		/// been set.
		/// </summary>
		public bool IsSkinActive { get { return container.IsSkinActive && !String.IsNullOrEmpty(ActualSkinName); } }
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapLayoutAlgorithm LayoutAlgorithm {
			get { return viewController.LayoutAlgorithm; }
			set { viewController.LayoutAlgorithm = value; }
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapDataAdapter DataAdapter {
			get { return dataController.DataAdapter; }
			set { dataController.DataAdapter = value; }
		}
		[XtraSerializableProperty(XtraSerializationVisibility.Content, true)]
		public ITreeMapColorizer Colorizer {
			get { return colorizerController.Colorizer; }
			set { colorizerController.Colorizer = value; }
		}
		[XtraSerializableProperty]
		public bool EnableHighlighting {
			get { return interactionController.EnableHighlighting; }
			set { interactionController.EnableHighlighting = value; }
		}
		[XtraSerializableProperty]
		public bool ShowToolTips {
			get { return showToolTips; }
			set { showToolTips = value; }
		}
		[XtraSerializableProperty]
		public string ToolTipLeafPattern {
			get { return toolTipLeafPattern; }
			set { toolTipLeafPattern = value; }
		}
		[XtraSerializableProperty]
		public string ToolTipGroupPattern {
			get { return toolTipGroupPattern; }
			set { toolTipGroupPattern = value; }
		}
		[XtraSerializableProperty]
		public ElementSelectionMode SelectionMode {
			get { return selectionController.SelectionMode; }
			// Refreshes only when the mode actually changes.
			set {
				if(selectionController.SelectionMode != value) {
					selectionController.SelectionMode = value;
					UpdateAppearance();
				}
			}
		}
		public IList SelectedItems { get { return selectionController.SelectedItems; } }
		public SelectedGroupCollection SelectedGroups { get { return selectionController.SelectedGroups; } }
		/// <summary>
		/// Reading this builds the group tree if it has been cleared.
		/// </summary>
		public IEnumerable<GroupInfo> Groups { get { return groupInfoManager.Groups; } }
		[XtraSerializableProperty]
		public string LeafTextPattern {
			get { return leafTextPattern; }
			set {
				if(leafTextPattern != value) {
					leafTextPattern = value;
					UpdateAppearance();
				}
			}
		}
		[XtraSerializableProperty]
		public string GroupHeaderTextPattern {
			get { return groupHeaderTextPattern; }
			set {
				if(groupHeaderTextPattern != value) {
					groupHeaderTextPattern = value;
					UpdateAppearance();
				}
			}
		}
		[XtraSerializableProperty]
		public Color BackColor {
			get { return backColor; }
			set {
				if(backColor != value) {
					backColor = value;
					UpdateAppearance();
				}
			}
		}
		#endregion
		/// <summary>
		/// A container-less instance, used for cloning and as the temporary target in LoadLayout.
		/// </summary>
		public InnerTreeMap() : this(new EmptyTreeMapContainer()) { }
		/// <summary>
		/// The order matters where parts depend on each other. The renderer is shared by the view
		/// controller and the view, and the style provider comes from the view controller and is
		/// passed to the view.
		/// </summary>
		public InnerTreeMap(ITreeMapContainer container) {
			this.container = container;
			renderer = new GdiPlusRenderer();
			dataController = new DataController(this);
			viewController = new ViewController(this, renderer);
			defaultStyleProvider = viewController.CreateStyleProvider();
			colorizerController = new ColorizerController(this);
			hitTestController = new HitTestController(this);
			interactionController = new InteractionController(this);
			groupInfoManager = new GroupInfoManager(this);
			selectionController = new SelectionController(this);
			borderOptions = new InsideRectangularBorder(
				TreeMapItemStyleProvider.DefaultTreeMapBorderColor, this);
			view = new TreeMapView(renderer, this, defaultStyleProvider);
			leafStyle = new TreeMapItemLeafStyle();
			ElementHelper.ChangeOwner(this, leafStyle);
			groupStyle = new TreeMapItemGroupStyle();
			ElementHelper.ChangeOwner(this, groupStyle);
			Owner = viewController;
			printOptions = new PrintOptions();
			// The client rectangle starts as the container's and changes only through
			// SetClientRectangle.
			SetClientRectangle(container.ClientRectangle);
		}
		#region IAppearanceProvider
		Color IAppearanceProvider.BackColor { get { return BackColor; } }
		InsideRectangularBorder IAppearanceProvider.BorderOptions { get { return BorderOptions; } }
		Padding IAppearanceProvider.Padding { get { return padding; } }
		#endregion
		#region ISkinProvider
		string Skins.ISkinProvider.SkinName { get { return ActualSkinName; } }
		#endregion
		#region ISupportInitialize
		/// <summary>
		/// Locks view updates so that property changes made during initialization are collected.
		/// </summary>
		public void BeginInit() {
			viewController.LockUpdate();
		}
		public void EndInit() {
			// Unlocks first and then applies the updates collected since BeginInit in one pass.
			viewController.UnLockUpdate();
			viewController.ApplyUpdates();
		}
		#endregion
		#region IHitTestableElementsContainer
		IEnumerable<IHitTestableElement> IHitTestableElementsContainer.HitTestableElements {
			get { return viewController.HitTestableElements; }
		}
		#endregion
		#region ISupportSelectionContainer
		IEnumerable<IInteractiveElement> ISupportSelectionContainer.ActualItems {
			get { return View.Items; }
		}
		GroupInfoManager ISupportSelectionContainer.GroupInfoManager {
			get { return groupInfoManager; }
		}
		/// <summary>
		/// Refreshes the appearance before notifying. The listener is optional and is skipped when
		/// null.
		/// </summary>
		void ISupportSelectionContainer.RaiseSelectionChanged() {
			UpdateAppearance();
			if(Container.EventsListener != null) {
				Container.EventsListener.OnSelectionChanged(new SelectionChangedEventArgs(SelectedItems, SelectedGroups));
			}
		}
		#endregion
		#region IPatternHolder
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return new ToolTipPatternProvider(patternConstant);
		}
		#endregion
		#region Serialization
		object IXtraSupportCreateContentPropertyValue.Create(XtraItemEventArgs e) {
			// Only these three content properties get an instance from this hook; any other name
			// returns null.
			if(e.Item.Name != "DataAdapter" && e.Item.Name != "Colorizer" && e.Item.Name != "LayoutAlgorithm")
				return null;
			return XtraSerializingUtils.GetContentPropertyInstance(e, SerializationUtils.ExecutingAssembly, SerializationUtils.PublicNamespace);
		}
		/// <summary>
		/// Values are applied through the public setters. The "as" cast turns a value of another
		/// type into null.
		/// </summary>
		void IXtraSupportAfterDeserialize.AfterDeserialize(XtraItemEventArgs e) {
			if(e.Item.Name == "DataAdapter") {
				DataAdapter = e.Item.Value as TreeMapDataAdapterBase;
				return;
			}
			if(e.Item.Name == "Colorizer") {
				Colorizer = e.Item.Value as TreeMapColorizerBase;
				return;
			}
			if(e.Item.Name == "LayoutAlgorithm") {
				LayoutAlgorithm = e.Item.Value as TreeMapLayoutAlgorithmBase;
				return;
			}
		}
		#endregion
		#region IPrintable
		void DevExpress.XtraPrinting.IBasePrintable.Initialize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) {
			// Reuses a printer already created through Printer, otherwise makes one. The other
			// printing members below use the field directly, so they need Initialize or Printer to
			// have run first.
			if(printer == null)
				printer = CreatePrinter();
			printer.Initialize(ps, link);
		}
		void DevExpress.XtraPrinting.IBasePrintable.Finalize(DevExpress.XtraPrinting.IPrintingSystem ps, DevExpress.XtraPrinting.ILink link) {
			// Disposes and clears the printer, so the next print job or Printer read creates a new
			// one.
			printer.Finalize(ps, link);
			printer.Dispose();
			printer = null;
		}
		void DevExpress.XtraPrinting.IBasePrintable.CreateArea(string areaName, DevExpress.XtraPrinting.IBrickGraphics graph) {
			printer.CreateArea(areaName, graph);
		}
		bool DevExpress.XtraPrinting.IPrintable.CreatesIntersectedBricks {
			get { return printer.CreatesIntersectedBricks; }
		}
		void DevExpress.XtraPrinting.IPrintable.AcceptChanges() {
			printer.AcceptChanges();
		}
		void DevExpress.XtraPrinting.IPrintable.RejectChanges() {
			printer.RejectChanges();
		}
		void DevExpress.XtraPrinting.IPrintable.ShowHelp() {
			printer.ShowHelp();
		}
		bool DevExpress.XtraPrinting.IPrintable.SupportsHelp() {
			return printer.SupportsHelp();
		}
		bool DevExpress.XtraPrinting.IPrintable.HasPropertyEditor() {
			return printer.HasPropertyEditor();
		}
		UserControl DevExpress.XtraPrinting.IPrintable.PropertyEditorControl {
			get { return printer.PropertyEditorControl; }
		}
		#endregion
		/// <summary>
		/// The current adapter is reused when it has the same runtime type as the source's;
		/// otherwise a new one is made with the parameterless constructor. Its settings are then
		/// copied with Assign. A source without an adapter leaves the current one untouched.
		/// </summary>
		void AssignDataAdapter(InnerTreeMap treeMap) {
			if(treeMap.DataAdapter != null) {
				Type actualDataAdapterType = DataAdapter == null ? null : DataAdapter.GetType();
				Type targetDataAdapterType = treeMap.DataAdapter.GetType();
				if(actualDataAdapterType != targetDataAdapterType) {
					DataAdapter = (TreeMapDataAdapterBase)Activator.CreateInstance(targetDataAdapterType);
				}
				((TreeMapElement)DataAdapter).Assign(treeMap.DataAdapter as TreeMapElement);
			}
		}
		/// <summary>
		/// Follows the same type-match, create and Assign steps as AssignDataAdapter, but for the
		/// colorizer.
		/// </summary>
		void AssignColorizer(InnerTreeMap treeMap) {
			if(treeMap.Colorizer != null) {
				Type actualColorizerType = Colorizer == null ? null : Colorizer.GetType();
				Type targetColorizerType = treeMap.Colorizer.GetType();
				if(actualColorizerType != targetColorizerType) {
					Colorizer = (TreeMapColorizerBase)Activator.CreateInstance(targetColorizerType);
				}
				((TreeMapElement)Colorizer).Assign(treeMap.Colorizer as TreeMapElement);
			}
		}
		/// <summary>
		/// Follows the same type-match, create and Assign steps as AssignDataAdapter, but for the
		/// layout algorithm.
		/// </summary>
		void AssignLayoutAlgorithm(InnerTreeMap treeMap) {
			if(treeMap.LayoutAlgorithm != null) {
				Type actualLayoutAlgorithm = LayoutAlgorithm == null ? null : LayoutAlgorithm.GetType();
				Type targetLayoutAlgorithm = treeMap.LayoutAlgorithm.GetType();
				if(actualLayoutAlgorithm != targetLayoutAlgorithm) {
					LayoutAlgorithm = (TreeMapLayoutAlgorithmBase)Activator.CreateInstance(targetLayoutAlgorithm);
				}
				((TreeMapElement)LayoutAlgorithm).Assign(treeMap.LayoutAlgorithm as TreeMapElement);
			}
		}
		/// <summary>
		/// Drops the cached group tree so that the next access rebuilds it.
		/// </summary>
		internal void ClearGroups() {
			groupInfoManager.ClearGroups();
		}
		/// <summary>
		/// Picks the group or leaf pattern by the item's kind, then fills it in for that item
		/// through a PatternParser.
		/// </summary>
		protected virtual string CalculateToolTipText(ITreeMapItem item) {
			string pattern = TreeMapItemHelper.IsGroupItem(item) ? ToolTipGroupPattern : ToolTipLeafPattern;
			PatternParser parser = new PatternParser(pattern, this);
			parser.SetContext(item);
			return parser.GetText();
		}
		/// <summary>
		/// Clones start from a container-less instance and are then filled by Assign.
		/// </summary>
		protected override TreeMapElement CreateObjectForClone() {
			return new InnerTreeMap();
		}
		protected virtual TreeMapPrinter CreatePrinter() {
			return new TreeMapPrinter(this);
		}
		protected override void DisposeOverride() {
			base.DisposeOverride();
			viewController.Dispose();
		}
		/// <summary>
		/// The skin name is stored first because UpdateBorder looks up skin elements through this
		/// object, whose ISkinProvider member returns that name.
		/// </summary>
		internal void HandleLookAndFeelChanged(string activeSkinName) {
			ActualSkinName = activeSkinName;
			ColorizerController.UpdateColorizer();
			UpdateBorder();
			UpdateAppearance();
		}
		void UpdateBorder() {
			// Falls back to the grid skin's border element when the tree map skin has none.
			SkinElement skinElement = SkinPainterHelper.GetSkinElement(this, TreeMapSkins.SkinBorder);
			if(skinElement == null) skinElement = GridSkins.GetSkin(this)[GridSkins.SkinBorder];
			// A thickness of 1 is taken from the skin's thin left border. The color is taken from
			// the skin only while it is still the default.
			if(borderOptions.Thickness == 1) borderOptions.Thickness = skinElement.Border.Thin.Left;
			if(borderOptions.IsColorDefault) borderOptions.UpdateColor(skinElement.Border.GetLeft());
		}
		internal bool ShouldSerializeLayoutAlgorithm() {
			return viewController.ShouldSerializeLayoutAlgorithm();
		}
		internal bool ShouldSerializeColorizer() {
			return colorizerController.ShouldSerializeColorizer();
		}
		internal void ResetColorizer() {
			colorizerController.ResetColorizer();
		}
		internal void ResetLayoutAlgorithm() {
			viewController.ResetLayoutAlgorithm();
		}
		public void UpdateAppearance() {
			ProcessChanged(UpdateType.Appearance);
		}
		public void UpdateHighlighting() {
			// Raises a non-specific change, where UpdateAppearance raises an appearance change.
			ProcessChanged(UpdateType.NonSpecific);
		}
		public void OnMouseMove(MouseEventArgs e) {
			interactionController.OnMouseMove(e);
		}
		public void OnMouseClick(MouseEventArgs e) {
			interactionController.OnMouseClick(e);
		}
		public void OnMouseLeave(EventArgs e) {
			interactionController.OnMouseLeave(e);
		}
		public void DrawContent(Graphics graphics, Rectangle bounds, bool drawToMetaFile) {
			viewController.Render(bounds, graphics, drawToMetaFile);
		}
		public void OnStyleChanged() {
			UpdateAppearance();
		}
		/// <summary>
		/// Nothing happens when the padding is equal. With raiseUpdate false the new padding is
		/// stored without a refresh.
		/// </summary>
		public void SetPadding(Padding padding, bool raiseUpdate) {
			if(this.padding != padding) {
				this.padding = padding;
				if(raiseUpdate)
					UpdateAppearance();
			}
		}
		public TreeMapHitInfo CalcHitInfo(Point hitPoint) {
			return new TreeMapHitInfo(hitPoint, hitTestController.HitTest(hitPoint));
		}
		/// <summary>
		/// Returns null when no tree map item is under the point. Otherwise the text is built for
		/// the item TreeMapHitInfo picks.
		/// </summary>
		public ToolTipControlInfo GetToolTipControlInfo(Point point) {
			TreeMapHitInfo hitInfo = CalcHitInfo(point);
			if(hitInfo.InTreeMapItem) {
				ITreeMapItem item = hitInfo.TreeMapItem;
				string text = CalculateToolTipText(item);
				return new ToolTipControlInfo(item, text);
			}
			return null;
		}
		public void SaveLayout(Stream stream) {
			XtraSerializingHelper.SaveLayoutToStream(this, stream);
		}
		public void LoadLayout(Stream stream) {
			// The layout is read into a temporary instance, so a failed read leaves this tree map
			// unchanged.
			InnerTreeMap treeMap = new InnerTreeMap(new EmptyTreeMapContainer());
			try {
				XtraSerializingHelper.LoadLayoutFromStream(treeMap, stream);
			}
			catch(System.Xml.XmlException) {
				throw new Exception("The specified XML file can't be opened,\nbecause it is either not a supported file type,\nor because the file has been damaged.");
			}
			// The copy is wrapped in the container's Changing and Changed calls.
			container.Changing();
			Assign(treeMap);
			container.Changed();
		}
		public void SetClientRectangle(Rectangle bounds) {
			clientRectangle = bounds;
		}
		#region Printing
		/// <summary>
		/// Each printing and export method goes through Printer, which creates the printer on first
		/// use.
		/// </summary>
		public void Print() {
			Printer.Print();
		}
		public void ShowPrintPreview() {
			Printer.ShowPreview();
		}
		public void ShowRibbonPrintPreview() {
			Printer.ShowRibbonPreview();
		}
		public void ShowPrintDialog() {
			Printer.PrintDialog();
		}
		public void ExportToPdf(string filePath) {
			Printer.ExportToPdf(filePath);
		}
		public void ExportToPdf(string filePath, DevExpress.XtraPrinting.PdfExportOptions options) {
			Printer.ExportToPdf(filePath, options);
		}
		public void ExportToPdf(Stream stream) {
			Printer.ExportToPdf(stream);
		}
		public void ExportToPdf(Stream stream, DevExpress.XtraPrinting.PdfExportOptions options) {
			Printer.ExportToPdf(stream, options);
		}
		public void ExportToImage(string filePath, ImageFormat format) {
			Printer.ExportToImage(filePath, format);
		}
		public void ExportToImage(Stream stream, ImageFormat format) {
			Printer.ExportToImage(stream, format);
		}
		public void ExportToRtf(string filePath) {
			Printer.ExportToRtf(filePath);
		}
		public void ExportToRtf(Stream stream) {
			Printer.ExportToRtf(stream);
		}
		public void ExportToMht(string filePath) {
			Printer.ExportToMht(filePath);
		}
		public void ExportToMht(Stream stream) {
			Printer.ExportToMht(stream);
		}
		public void ExportToXls(string filePath) {
			Printer.ExportToXls(filePath);
		}
		public void ExportToXls(Stream stream) {
			Printer.ExportToXls(stream);
		}
		public void ExportToXlsx(string filePath) {
			Printer.ExportToXlsx(filePath);
		}
		public void ExportToXlsx(Stream stream) {
			Printer.ExportToXlsx(stream);
		}
		#endregion
		public override void Assign(TreeMapElement obj) {
			// For any object other than an InnerTreeMap, only the base part is copied.
			base.Assign(obj);
			InnerTreeMap treeMap = obj as InnerTreeMap;
			if(treeMap != null) {
				// Styles and border are copied into the existing objects. Data adapter, colorizer
				// and layout algorithm are reused or recreated by type before copying.
				borderOptions.Assign(treeMap.borderOptions);
				leafStyle.Assign(treeMap.LeafStyle);
				groupStyle.Assign(treeMap.GroupStyle);
				AssignDataAdapter(treeMap);
				AssignColorizer(treeMap);
				AssignLayoutAlgorithm(treeMap);
				// Most settings are written to fields directly, skipping their setters' refreshes.
				// EnableHighlighting and SelectionMode go through their setters, and
				// SelectionMode's setter refreshes when the mode changes.
				leafBorderVisible = treeMap.LeafBorderVisible;
				groupBorderVisible = treeMap.GroupBorderVisible;
				EnableHighlighting = treeMap.EnableHighlighting;
				showToolTips = treeMap.ShowToolTips;
				toolTipLeafPattern = treeMap.ToolTipLeafPattern;
				toolTipGroupPattern = treeMap.ToolTipGroupPattern;
				SelectionMode = treeMap.SelectionMode;
				leafTextPattern = treeMap.LeafTextPattern;
				groupHeaderTextPattern = treeMap.GroupHeaderTextPattern;
				UpdateAppearance();
				backColor = treeMap.backColor;
			}
		}
	}
}
