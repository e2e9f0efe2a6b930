/*
 * Hosts a tree map in a Windows Forms control, handing almost all state, drawing, hit testing,
 * serialization, printing and export to a single InnerTreeMap created in the constructor. Public
 * properties read and write straight through to that inner object. The control feeds it size,
 * padding, mouse input and skin changes as Windows Forms events arrive. In return, the inner
 * object calls back through the ITreeMapContainer members to request repaints, report designer
 * changes and raise SelectionChanged. The control also keeps itself registered as a client of
 * exactly one tooltip controller, the assigned one or the shared default, and undoes that
 * registration in Dispose.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.About;
using DevExpress.XtraTreeMap.Native;
using System.IO;
using DevExpress.TreeMap;
using System.Collections;
using DevExpress.LookAndFeel;
using System.Drawing.Imaging;
using DevExpress.XtraPrinting;
namespace DevExpress.XtraTreeMap {
    /// <summary>
    /// A control that visualizes data as TreeMap.
    /// </summary>
    [ToolboxTabName("DX.17.1: Data & Analytics"),
    DXToolboxItem(true),
    ToolboxBitmap(typeof(ToolboxIcons.ToolboxIconsRoot), "TreeMapControl"),
    Docking(DockingBehavior.Ask),
    Designer("DevExpress.XtraTreeMap.Design.TreeMapControlDesigner,DevExpress.XtraTreeMap.v17.1.Design"),
    Description("A control that visualizes data as TreeMap."), 
    LicenseProvider(typeof(DXWinLicenseProvider)),
    ComVisible(true)]
    public class TreeMapControl : Control, ITreeMapContainer, ISupportInitialize, ITreeMapEventsListener,
        IToolTipControlClient, ISupportLookAndFeel {
        /// <summary>
        /// Created once in the constructor and never replaced, so every pass-through member may use
        /// it without a null check.
        /// </summary>
        InnerTreeMap treeMap;
        /// <summary>
        /// Set on the first disposing call so cleanup runs once, and checked by paint and resize so
        /// they do nothing after disposal.
        /// </summary>
        bool isDisposed;
        /// <summary>
        /// Owned by this control: created in the constructor, and unhooked and disposed in Dispose,
        /// after which it is null.
        /// </summary>
        UserLookAndFeel lookAndFeel;
        /// <summary>
        /// Null means the shared default controller is in use; the setter turns an assignment of
        /// the default into null.
        /// </summary>
        ToolTipController toolTipController;
        /// <summary>
        /// Runs once per process before first use: it validates the license and shows the about
        /// dialog when no license or an unlicensed one comes back.
        /// </summary>
        static TreeMapControl() {
            DXLicense lic = LicenseManager.Validate(typeof(TreeMapControl), 0) as DXLicense;
            if(lic == null || lic.LicType == DXLicenseType.NotLicensed) {
                AboutHelper.ShowStatic(new ProductInfo(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite")));
            }
        }
        public static void About() {
            AboutHelper.Show(ProductKind.DXperienceWin, new ProductStringInfoWin("The XtraTreeMap Suite"));
        }
        /// <summary>
        /// Gives derived and internal code the inner tree map; the public members below only
        /// forward to it.
        /// </summary>
        protected internal InnerTreeMap TreeMap { get { return treeMap; } }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlBackColor"),
        Category("Appearance")
        ]
        public override Color BackColor {
            get { return treeMap.BackColor; }
            set { treeMap.BackColor = value; }
        }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlDataAdapter"),
        Category("Data"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        TypeConverter(typeof(ExpandableObjectConverter)),
        Editor("DevExpress.XtraTreeMap.Design.DataAdapterPickerEditor,DevExpress.XtraTreeMap.v17.1.Design",
            typeof(System.Drawing.Design.UITypeEditor)),
        RefreshProperties(RefreshProperties.All)
        ]
        public ITreeMapDataAdapter DataAdapter {
            get { return treeMap.DataAdapter; }
            set { treeMap.DataAdapter = value; }
        }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlColorizer"),
        Category("Appearance"),
        TypeConverter(typeof(ExpandableObjectConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Editor("DevExpress.XtraTreeMap.Design.ColorizerPickerEditor,DevExpress.XtraTreeMap.v17.1.Design",
            typeof(System.Drawing.Design.UITypeEditor)),
        RefreshProperties(RefreshProperties.All)
        ]
        public ITreeMapColorizer Colorizer { get { return treeMap.Colorizer; } set { treeMap.Colorizer = value; } }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLayoutAlgorithm"),
        Category("Layout"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Editor("DevExpress.XtraTreeMap.Design.LayoutAlgorithmPickerEditor,DevExpress.XtraTreeMap.v17.1.Design",
            typeof(System.Drawing.Design.UITypeEditor)),
        TypeConverter(typeof(ExpandableObjectConverter)),
        RefreshProperties(RefreshProperties.All)
        ]
        public ITreeMapLayoutAlgorithm LayoutAlgorithm {
            get { return treeMap.LayoutAlgorithm; }
            set { treeMap.LayoutAlgorithm = value; }
        }
        [
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlBorderOptions"),
        Category("Appearance"),
        TypeConverter(typeof(ExpandableObjectConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public InsideRectangularBorder BorderOptions { get { return treeMap.BorderOptions; } }
        /// <summary>
        /// Specifies whether to draw or not borders for leaf elements.
        /// </summary>
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafBorderVisible"),
        DefaultValue(true)
        ]
        public bool LeafBorderVisible { get { return treeMap.LeafBorderVisible; } set { treeMap.LeafBorderVisible = value; } }
        /// <summary>
        /// Specifies whether to draw or not borders for group elements.
        /// </summary>
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupBorderVisible"),
        DefaultValue(true)
        ]
        public bool GroupBorderVisible {
            get { return treeMap.GroupBorderVisible; }
            set { treeMap.GroupBorderVisible = value; }
        }
        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never),
        DefaultValue("")
        ]
        public override string Text { get { return base.Text; } set { } }
        /// <summary>
        /// Returns the control's own look-and-feel object, whose StyleChanged event pushes the
        /// active skin name into the inner tree map.
        /// </summary>
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLookAndFeel"),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public virtual UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafStyle"),
        TypeConverter(typeof(ExpandableObjectConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public TreeMapItemLeafStyle LeafStyle { get { return treeMap.LeafStyle; } }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupStyle"),
        TypeConverter(typeof(ExpandableObjectConverter)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public TreeMapItemGroupStyle GroupStyle { get { return treeMap.GroupStyle; } }
        [
        Category("Behavior"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlEnableHighlighting"),
        DefaultValue(true)
        ]
        public bool EnableHighlighting {
            get { return treeMap.EnableHighlighting; }
            set { treeMap.EnableHighlighting = value; }
        }
        [
        Category("Behavior"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlSelectionMode"),
        DefaultValue(ElementSelectionMode.None)
        ]
        public ElementSelectionMode SelectionMode {
            get { return treeMap.SelectionMode; }
            set { treeMap.SelectionMode = value; }
        }
        /// <summary>
        /// Gets or sets whether ToolTip information appears when the mouse pointer is paused over a cell.
        /// </summary>
        [
        Category("Behavior"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlShowToolTips"),
        DefaultValue(true)
        ]
        public bool ShowToolTips {
            get { return treeMap.ShowToolTips; }
            set { treeMap.ShowToolTips = value; }
        }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipLeafPattern"),
        DefaultValue("{L}: {V}")
        ]
        public string ToolTipLeafPattern {
            get { return treeMap.ToolTipLeafPattern; }
            set { treeMap.ToolTipLeafPattern = value; }
        }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipGroupPattern"),
        DefaultValue("{L}: {V}"),
        ]
        public string ToolTipGroupPattern {
            get { return treeMap.ToolTipGroupPattern; }
            set { treeMap.ToolTipGroupPattern = value; }
        }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlLeafTextPattern"),
        DefaultValue("{L}")
        ]
        public string LeafTextPattern {
            get { return treeMap.LeafTextPattern; }
            set { treeMap.LeafTextPattern = value; }
        }
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlGroupHeaderTextPattern"),
        DefaultValue("{L}")
        ]
        public string GroupHeaderTextPattern {
            get { return treeMap.GroupHeaderTextPattern; }
            set { treeMap.GroupHeaderTextPattern = value; }
        }
        /// <summary>
        /// Gets or sets the component that manages the behavior of a standard ToolTip for the TreeMapControl.
        /// </summary>
        [
        Category("Appearance"),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlToolTipController"),
        DefaultValue(null)
        ]
        public ToolTipController ToolTipController {
            // Swapping controllers moves both the client registration and the Disposed
            // subscription from the old effective controller to the new one.
            get { return toolTipController; }
            set {
                // Normalizing the default to null makes "default" and "none assigned" the same
                // state, so the equality check below treats them alike.
                if(value == ToolTipController.DefaultController)
                    value = null;
                if(toolTipController == value)
                    return;
                // Cleanup uses ActualToolTipController, not the field, because while the field is
                // null the registration is held by the default controller.
                UnsubscribeToolTipControllerEvents(ActualToolTipController);
                UnregisterToolTipClientControl(ActualToolTipController);
                toolTipController = value;
                // For example, assigning a custom controller C while the field is null unregisters
                // from the default and registers with C; assigning null later reverses this.
                RegisterToolTipClientControl(ActualToolTipController);
                SubscribeToolTipControllerEvents(ActualToolTipController);
            }
        }
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DevExpressXtraTreeMapLocalizedDescription("TreeMapControlSelectedItems")]
        public IList SelectedItems { get { return treeMap.SelectedItems; } }
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public SelectedGroupCollection SelectedGroups { get { return TreeMap.SelectedGroups; } }
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
            ]
        public System.Collections.Generic.IEnumerable<GroupInfo> Groups { get { return TreeMap.Groups; } }
        /// <summary>
        /// The controller that really serves tooltips: the assigned one, or the shared default when
        /// none is assigned.
        /// </summary>
        internal ToolTipController ActualToolTipController {
            get { return toolTipController ?? ToolTipController.DefaultController; }
        }
        /// <summary>
        /// Raised from ITreeMapEventsListener.OnSelectionChanged, which the inner tree map reaches
        /// through the EventsListener property.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        public TreeMapControl() {
            // The control paints everything itself, double-buffered, and repaints on every resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The inner tree map must exist before anything below, because padding, skin and size
            // handling all forward to it.
            treeMap = new InnerTreeMap(this);
            // Passes the initial padding with false, whereas OnPaddingChanged later passes true.
            treeMap.SetPadding(Padding, false);
            lookAndFeel = new DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel(this);
            // Pushes the starting skin into the inner tree map before the handler for later skin
            // changes is attached.
            UpdateLookAndFeel();
            lookAndFeel.StyleChanged += OnLookAndFeelChanged;
            // No controller is assigned yet, so the control starts as a client of the default
            // controller, matching ActualToolTipController.
            RegisterToolTipClientControl(ToolTipController.DefaultController);
            // Setting the size raises OnSizeChanged, which hands the new client rectangle to the
            // inner tree map.
            Width = 300;
            Height = 300;
        }
        /// <summary>
        /// Called by the inner tree map before it modifies itself, so a designer host can record
        /// undo state; GetService returns null when the control has no site, and then nothing is
        /// sent.
        /// </summary>
        void ITreeMapContainer.Changing() {
            IComponentChangeService service = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            if(service != null) service.OnComponentChanging(this, null);
        }
        /// <summary>
        /// After a change it notifies the designer, when there is one, and always schedules a
        /// repaint.
        /// </summary>
        void ITreeMapContainer.Changed() {
            IComponentChangeService service = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            if(service != null) service.OnComponentChanged(this, null, null, null);
            Invalidate();
        }
        void ITreeMapContainer.Invalidate() {
            Invalidate();
        }
        /// <summary>
        /// True only when a look and feel exists and its style is Skin.
        /// </summary>
        bool ITreeMapContainer.IsSkinActive {
            get {
                if(LookAndFeel == null) return false;
                return LookAndFeel.Style == LookAndFeelStyle.Skin;
            }
        }
        Rectangle ITreeMapContainer.ClientRectangle {
            get {
                return ClientRectangle;
            }
        }
        /// <summary>
        /// The control itself listens for tree map events, so SelectionChanged is raised with this
        /// control as sender.
        /// </summary>
        ITreeMapEventsListener ITreeMapContainer.EventsListener { get { return this; } }
        bool ITreeMapContainer.DesignMode { get { return DesignMode; } }
        void ITreeMapEventsListener.OnSelectionChanged(SelectionChangedEventArgs e) {
            if (SelectionChanged != null)
                SelectionChanged(this, e);
        }
        /// <summary>
        /// Between BeginInit and EndInit the inner tree map is in its initialization phase, as used
        /// by designer-generated code.
        /// </summary>
        public void BeginInit() {
            treeMap.BeginInit();
        }
        /// <summary>
        /// Refreshes the skin before the inner tree map finishes initializing, so a skin set during
        /// initialization is in place when EndInit runs.
        /// </summary>
        public void EndInit() {
            UpdateLookAndFeel();
            treeMap.EndInit();
        }
        /// <summary>
        /// Tooltips are suppressed in design mode regardless of the ShowToolTips property.
        /// </summary>
        bool IToolTipControlClient.ShowToolTips {
            get { return !DesignMode && treeMap.ShowToolTips; }
        }
        /// <summary>
        /// The tooltip controller calls this with a mouse position, and the inner tree map builds
        /// the tooltip content for the element at that point.
        /// </summary>
        ToolTipControlInfo IToolTipControlClient.GetObjectInfo(Point point) {
            return treeMap.GetToolTipControlInfo(point);
        }
        bool ISupportLookAndFeel.IgnoreChildren {
            get { return false; }
        }
        UserLookAndFeel ISupportLookAndFeel.LookAndFeel {
            get { return lookAndFeel; }
        }
        /// <summary>
        /// The designer serializer uses these ShouldSerialize methods to write a property only when
        /// it differs from its default; the data adapter is written whenever one is set.
        /// </summary>
        private bool ShouldSerializeDataAdapter() {
            return DataAdapter != null;
        }
        private bool ShouldSerializeColorizer() {
            return TreeMap.ShouldSerializeColorizer();
        }
        private bool ShouldSerializeLayoutAlgorithm() {
            return TreeMap.ShouldSerializeLayoutAlgorithm(); 
        }
        bool ShouldSerializeLeafStyle() {
            return LeafStyle.ShouldSerialize();
        }
        bool ShouldSerializeGroupStyle() {
            return GroupStyle.ShouldSerialize();
        }
        /// <summary>
        /// BackColor is written only when it differs from InnerTreeMap.DefaultBackColor, which
        /// ResetBackColor restores.
        /// </summary>
        bool ShouldSerializeBackColor() {
            return BackColor != InnerTreeMap.DefaultBackColor;
        }
        /// <summary>
        /// The designer's Reset command for the data adapter clears it to null.
        /// </summary>
        private void ResetDataAdapter() {
            DataAdapter = null;
        }
        private void ResetColorizer() {
            TreeMap.ResetColorizer();
        }
        private void ResetLayoutAlgorithm() {
            TreeMap.ResetLayoutAlgorithm();
        }
        private void ResetBackColor() {
            BackColor = InnerTreeMap.DefaultBackColor;
        }
        /// <summary>
        /// Runs whenever the look and feel style changes, for example when the skin is switched.
        /// </summary>
        void OnLookAndFeelChanged(object sender, EventArgs e) {
            UpdateLookAndFeel();
        }
        void UpdateLookAndFeel() {
            treeMap.HandleLookAndFeelChanged(LookAndFeel.ActiveSkinName);
        }
        void RegisterToolTipClientControl(ToolTipController controller) {
            controller.AddClientControl(this);
        }
        void UnregisterToolTipClientControl(ToolTipController controller) {
            controller.RemoveClientControl(this);
        }
        void SubscribeToolTipControllerEvents(ToolTipController controller) {
            controller.Disposed += OnToolTipControllerDisposed;
        }
        void UnsubscribeToolTipControllerEvents(ToolTipController controller) {
            controller.Disposed -= OnToolTipControllerDisposed;
        }
        /// <summary>
        /// When the assigned controller is disposed, clearing the property moves the control back
        /// to the default controller.
        /// </summary>
        protected internal virtual void OnToolTipControllerDisposed(object sender, EventArgs e) {
            ToolTipController = null;
        }
        /// <summary>
        /// Order matters: clearing ToolTipController first returns registration to the default
        /// controller, which the next two lines then release.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // A second disposing call skips all cleanup and only reaches base.Dispose.
            if(disposing && !isDisposed) {
                isDisposed = true;
                ToolTipController = null;
                UnsubscribeToolTipControllerEvents(ToolTipController.DefaultController);
                UnregisterToolTipClientControl(ToolTipController.DefaultController);
                // The look and feel is unhooked before it is disposed, so it cannot call back into
                // a control being torn down.
                if(lookAndFeel != null) {
                    lookAndFeel.StyleChanged -= OnLookAndFeelChanged;
                    lookAndFeel.Dispose();
                    lookAndFeel = null;
                }
                treeMap.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The inner tree map receives the new client rectangle before base raises SizeChanged, so
        /// handlers see the layout already resized.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e) {
            TreeMap.SetClientRectangle(ClientRectangle);
            base.OnSizeChanged(e);
            if(!isDisposed)
                Invalidate();
        }
        /// <summary>
        /// Padding changes made after construction are forwarded with true; the constructor passed
        /// false.
        /// </summary>
        protected override void OnPaddingChanged(EventArgs e) {
            base.OnPaddingChanged(e);
            treeMap.SetPadding(Padding, true);
        }
        /// <summary>
        /// The whole control area, starting at (0, 0) and sized to Bounds, goes to the inner tree
        /// map, and drawing is skipped once disposed.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            if(!isDisposed)
                treeMap.DrawContent(e.Graphics, new Rectangle(0, 0, Bounds.Width, Bounds.Height), false);
            base.OnPaint(e);
        }
        protected override void OnMouseMove(MouseEventArgs e) {
            treeMap.OnMouseMove(e);
            base.OnMouseMove(e);
        }
        /// <summary>
        /// The click is handled by the inner tree map first; the control then takes keyboard focus.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e) {
            treeMap.OnMouseClick(e);
            base.OnMouseClick(e);
            Focus();
        }
        protected override void OnMouseLeave(EventArgs e) {
            treeMap.OnMouseLeave(e);
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Maps a point in control coordinates to what lies under it, as computed by the inner tree
        /// map.
        /// </summary>
        public TreeMapHitInfo CalcHitInfo(Point hitPoint) {
            return treeMap.CalcHitInfo(hitPoint);
        }
        /// <summary>
        /// Writes the layout through the inner tree map; LoadFromStream reads this format back.
        /// </summary>
        public void SaveToStream(Stream stream) {
            treeMap.SaveLayout(stream);
        }
        /// <summary>
        /// FileMode.Create replaces any existing file at the path.
        /// </summary>
        public void SaveToFile(string path) {
            using(FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite)) {
                SaveToStream(fileStream);
            }
        }
        /// <summary>
        /// The stream must be seekable, because it is rewound twice: once for the XML check and
        /// once for the actual load.
        /// </summary>
        public void LoadFromStream(Stream stream) {
            stream.Seek(0, SeekOrigin.Begin);
            // Anything that is not valid XML raises a plain Exception before the inner tree map
            // reads any of it.
            if(!XtraSerializingHelper.IsValidXml(stream))
                throw new Exception();
            stream.Seek(0, SeekOrigin.Begin);
            treeMap.LoadLayout(stream);
        }
        /// <summary>
        /// The file must already exist, since it is opened with FileMode.Open.
        /// </summary>
        public void LoadFromFile(string path) {
            using(FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read)) {
                LoadFromStream(fileStream);
            }
        }
        /// <summary>
        /// Printing and print preview are handled entirely by the inner tree map.
        /// </summary>
        public void Print(){
            TreeMap.Print();
        }
        public void ShowPrintPreview() {
            TreeMap.ShowPrintPreview();
        }
        public void ShowRibbonPrintPreview() {
            TreeMap.ShowRibbonPrintPreview();
        }
        public void ShowPrintDialog() {
            TreeMap.ShowPrintDialog();
        }
        /// <summary>
        /// The export overloads differ only in target (file path or stream) and format; each
        /// forwards directly to the inner tree map.
        /// </summary>
        public void ExportToPdf(string filePath) {
            TreeMap.ExportToPdf(filePath);
        }
        public void ExportToPdf(string filePath, PdfExportOptions options) {
            TreeMap.ExportToPdf(filePath, options);
        }
        public void ExportToPdf(Stream stream) {
            TreeMap.ExportToPdf(stream);
        }
        public void ExportToPdf(Stream stream, PdfExportOptions options) {
            TreeMap.ExportToPdf(stream, options);
        }
        /// <summary>
        /// The image format parameter is a System.Drawing.Imaging ImageFormat such as Png or Jpeg.
        /// </summary>
        public void ExportToImage(string filePath, ImageFormat format) {
            TreeMap.ExportToImage(filePath, format);
        }
        public void ExportToImage(Stream stream, ImageFormat format) {
            TreeMap.ExportToImage(stream, format);
        }
        public void ExportToRtf(string filePath) {
            TreeMap.ExportToRtf(filePath);
        }
        public void ExportToRtf(Stream stream) {
            TreeMap.ExportToRtf(stream);
        }
        public void ExportToMht(string filePath) {
            TreeMap.ExportToMht(filePath);
        }
        public void ExportToMht(Stream stream) {
            TreeMap.ExportToMht(stream);
        }
        public void ExportToXls(string filePath) {
            TreeMap.ExportToXls(filePath);
        }
        public void ExportToXls(Stream stream) {
            TreeMap.ExportToXls(stream);
        }
        public void ExportToXlsx(string filePath) {
            TreeMap.ExportToXlsx(filePath);
        }
        public void ExportToXlsx(Stream stream) {
            TreeMap.ExportToXlsx(stream);
        }
    }
}
