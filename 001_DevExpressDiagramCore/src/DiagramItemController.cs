using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Internal;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The platform-neutral logic of a diagram item: visibility, permissions (an item's own setting, else what its
	/// parent allows its items), layout traits, padding, style and the properties the diagram edits, uses as tool
	/// defaults and saves. Each item kind has its controller subclass.
	/// </summary>
	public abstract class DiagramItemController {
		static readonly ReadOnlyCollection<DiagramItemStyleId> NoStyles = new ReadOnlyCollection<DiagramItemStyleId>(new DiagramItemStyleId[0]);
		readonly IDiagramItem item;
		LayoutTraits layout;
		protected DiagramItemController(IDiagramItem item) {
			Guard.ArgumentNotNull(item, "item");
			this.item = item;
		}
		public IDiagramItem Item { get { return item; } }
		public IDiagramControl Diagram { get { return item.GetRootDiagram(); } }
		DiagramItemController ParentController { get { return item.ParentItem().With(x => x.Controller); } }
		#region visibility and permissions
		public virtual bool ActualIsVisible { get { return item.IsVisible && (ParentController == null || ParentController.ActualIsVisible); } }
		internal virtual bool ActualCanSelect { get { return item.CanSelect ?? ParentController.Return(x => x.GetItemsCanSelect(), () => true); } }
		internal virtual bool ActualCanEdit { get { return item.CanEdit ?? ParentController.Return(x => x.GetItemsCanEdit(), () => true); } }
		internal bool ActualCanMove { get { return item.CanMove ?? ParentController.Return(x => x.GetItemsCanMove(), () => true); } }
		internal bool ActualCanResize { get { return item.CanResize ?? ParentController.Return(x => x.GetItemsCanResize(), () => true); } }
		internal bool ActualCanRotate { get { return item.CanRotate ?? ParentController.Return(x => x.GetItemsCanRotate(), () => true); } }
		internal virtual bool CanAddItemsCore { get { return false; } }
		internal virtual bool GetItemsCanAttachConnectorBeginPoint() { return true; }
		internal virtual bool GetItemsCanAttachConnectorEndPoint() { return true; }
		internal virtual bool GetItemsCanSelect() { return true; }
		internal virtual bool GetItemsCanEdit() { return true; }
		internal virtual bool GetItemsCanMove() { return true; }
		internal virtual bool GetItemsCanResize() { return true; }
		internal virtual bool GetItemsCanRotate() { return true; }
		internal virtual bool GetItemsCanSnapToOtherItems() { return true; }
		internal virtual bool GetItemsCanSnapToThisItem() { return true; }
		internal virtual bool GetItemsCanChangeParent() { return true; }
		internal virtual bool GetItemsCanCopyWithoutParent() { return true; }
		internal virtual bool GetItemsCanDeleteWithoutParent() { return true; }
		internal virtual bool IsAllowedMoveArea(Point diagramPoint, bool allowMoveUnselectedItem) { return true; }
		#endregion
		#region bounds and colors the property grid edits
		public Rect Bounds {
			get { return item.ActualBounds(); }
			set { item.SetBounds(value); }
		}
		public double X {
			get { return item.Position.X; }
			set { item.Position = new Point(value, item.Position.Y); }
		}
		public double Y {
			get { return item.Position.Y; }
			set { item.Position = new Point(item.Position.X, value); }
		}
		public double Width {
			get { return item.Size.Width; }
			set { item.Size = new Size(value, item.Size.Height); }
		}
		public double Height {
			get { return item.Size.Height; }
			set { item.Size = new Size(item.Size.Width, value); }
		}
		public bool IsVisible {
			get { return item.IsVisible; }
			set { item.IsVisible = value; }
		}
		/// <summary>
		/// Colors set on the item itself; null takes the theme's.
		/// </summary>
		public System.Drawing.Color? BackgroundColor { get; set; }
		public System.Drawing.Color? ForegroundColor { get; set; }
		public System.Drawing.Color? StrokeColor { get; set; }
		internal StyleInfo StyleInfo { get; set; }
		StylesController stylesController;
		internal StylesController StylesController { get { return stylesController ?? (stylesController = new StylesController(item)); } }
		#endregion
		#region layout
		public LayoutTraits Layout { get { return layout ?? (layout = GetLayoutTraits()); } }
		internal virtual LayoutTraits GetLayoutTraits() {
			return LayoutTraits.Create<IDiagramItem>(item, new ItemLayoutBehavior());
		}
		internal virtual AdjustBoundaryBehavior GetAdjustBoundaryBehavior(Side side) {
			return AdjustBoundaryBehavior.None;
		}
		internal virtual Size ActualMinSize { get { return item.MinSize; } }
		/// <summary>
		/// The padding the item's content gets: by default its Padding as it is.
		/// </summary>
		internal virtual IActualPaddingInfo CalculateActualPadding(Size itemSize) {
			return new PlainActualPaddingInfo(item, item.Padding);
		}
		sealed class PlainActualPaddingInfo : IActualPaddingInfo {
			readonly IDiagramItem item;
			readonly ThicknessInfo padding;
			public PlainActualPaddingInfo(IDiagramItem item, ThicknessInfo padding) {
				this.item = item;
				this.padding = padding;
			}
			IDiagramItem IActualPaddingInfo.Item { get { return item; } }
			ThicknessInfo IActualPaddingInfo.ActualPadding { get { return padding; } }
			bool IActualPaddingInfo.HasChanges { get { return item.ActualPadding != padding; } }
			void IActualPaddingInfo.Apply(ITransaction transaction) {
				if(transaction == null)
					item.ActualPadding = padding;
				else
					DiagramPropertyActions.SetItemProperty(transaction, item, padding, DiagramItemProperties.ActualPaddingProperty);
			}
		}
		/// <summary>
		/// What moving the item to the given diagram bounds (and giving it the padding) changes.
		/// </summary>
		internal virtual IAdjustment CreateLayoutAdjustment(Rect_Angle diagramBounds, IActualPaddingInfo actualPadding, IMeasuredDiagram measuredDiagram) {
			// The owner is read when the adjustment applies: a move into a container changes the owner first.
			Func<Rect> getBounds = () => {
				IDiagramItem owner = item.ParentItem();
				return owner == null ? diagramBounds.Rect : owner.GetItemRelativeRect(diagramBounds.Rect);
			};
			return new CombinedAdjustment(new IAdjustment[] { new RectAdjustment(item, DiagramItemProperties.BoundsProperty, getBounds), actualPadding.ToAdjustment() });
		}
		internal virtual void OnDeleting(IDesiredDiagram desiredDiagram) {
		}
		internal virtual void OnPaddingChanged() {
			item.NotifyLayoutChanged();
		}
		internal virtual void OnMinSizeChanged() {
			item.NotifyLayoutChanged();
		}
		internal virtual void OnSizeChangedCore(Size oldValue) {
		}
		#endregion
		/// <summary>
		/// Takes the item out of its owner's nested items and puts it into the new owner's at the index (the end when
		/// the index is out of range).
		/// </summary>
		internal virtual void MoveToOwner(IDiagramItem newOwner, int index) {
			IDiagramItem oldOwner = item.Owner;
			if(oldOwner != null)
				oldOwner.NestedItems.Remove(item);
			if(newOwner != null) {
				if(index < 0 || index > newOwner.NestedItems.Count)
					index = newOwner.NestedItems.Count;
				newOwner.NestedItems.Insert(index, item);
			}
		}
		#region shape and editor
		internal virtual DiagramDoubleCollection GetParameters() {
			return new DiagramDoubleCollection(Enumerable.Empty<double>());
		}
		public IEnumerable<Point> GetConnectionPoints() {
			return GetConnectionPointsCore();
		}
		protected virtual IEnumerable<Point> GetConnectionPointsCore() {
			Size size = item.ActualSize;
			return ShapeDescription.GetDefaultConnectionPoints(size.Width, size.Height);
		}
		internal virtual Rect CalcInactiveEditorBounds(Rect editorBounds) {
			return editorBounds;
		}
		internal virtual Rect GetInplaceEditAdornerBounds() {
			return item.GetDiagramRect(new Rect(item.ActualSize), false);
		}
		internal virtual double GetInplaceEditAdornerMinHeight() {
			return 0;
		}
		#endregion
		#region styles
		protected virtual bool GetAllowLightStroke() {
			return true;
		}
		public virtual ReadOnlyCollection<DiagramItemStyleId> GetDiagramItemStylesId() {
			return NoStyles;
		}
		public virtual DiagramItemStyleId GetDefaultStyleId() {
			return DiagramItemStyleId.DefaultStyleId;
		}
		internal virtual DiagramItemStyle CorrectThemeStyle(DiagramItemStyle style, DiagramTheme theme) {
			return style;
		}
		protected internal virtual FontTraits GetFontTraits() {
			return null;
		}
		#endregion
		#region properties
		protected internal virtual PropertyDescriptor GetTextProperty() {
			return null;
		}
		protected internal virtual IEnumerable<PropertyDescriptor> GetToolProperties() {
			return Enumerable.Empty<PropertyDescriptor>();
		}
		protected internal virtual IEnumerable<PropertyDescriptor> GetEditablePropertiesCore() {
			return new[] { DiagramItemProperties.PositionProperty, DiagramItemProperties.WidthProperty, DiagramItemProperties.HeightProperty, DiagramItemProperties.AngleProperty };
		}
		/// <summary>
		/// The item's properties that are saved: those marked serializable.
		/// </summary>
		protected internal virtual IEnumerable<PropertyDescriptor> GetItemPropertiesCore() {
			return TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>().Where(x => x.IsXtraSerializable());
		}
		/// <summary>
		/// The properties the diagram saves for the item, for the kind of serialization (cached by the diagram).
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(IDiagramControl diagram, SerializationKind serializationKind) {
			return diagram.Controller.ItemPropertiesCache.GetItemSerializableProperties(item, serializationKind);
		}
		/// <summary>
		/// The name of the platform item's foreground (text color) property.
		/// </summary>
		protected const string ForegroundPropertyName = "Foreground";
		/// <summary>
		/// The property with the given saving and reset behaviour; a property bound to data is not saved (the data
		/// gives its value).
		/// </summary>
		protected static PropertyDescriptor WithBindingCustomCallbacks(PropertyDescriptor property, Func<object, bool> shouldSerializeValue, Action<object> resetValue) {
			return new BindingCallbacksPropertyDescriptor(property, shouldSerializeValue, resetValue);
		}
		sealed class BindingCallbacksPropertyDescriptor : PropertyDescriptorWrapper {
			readonly Func<object, bool> shouldSerializeValue;
			readonly Action<object> resetValue;
			public BindingCallbacksPropertyDescriptor(PropertyDescriptor property, Func<object, bool> shouldSerializeValue, Action<object> resetValue) : base(property, property.Attributes.Cast<Attribute>().ToArray()) {
				this.shouldSerializeValue = shouldSerializeValue;
				this.resetValue = resetValue;
			}
			public override bool ShouldSerializeValue(object component) {
				var item = component as IDiagramItem;
				if(item != null && item.Bindings != null && item.Bindings.Any(x => x.PropertyName == Name))
					return false;
				return shouldSerializeValue(component);
			}
			public override void ResetValue(object component) {
				resetValue(component);
			}
		}
		// The property lists depend on the item's kind only, so the kind keys their caches.
		internal object ItemPropertiesCacheKey { get { return item.GetType(); } }
		internal object EditableItemPropertiesCacheKey { get { return item.GetType(); } }
		internal object ToolItemPropertiesCacheKey { get { return item.GetType(); } }
		#endregion
		#region relations
		/// <summary>
		/// Set by the data binding: whether the item's data has children (shown or not).
		/// </summary>
		public bool HasSubordinates { get; set; }
		/// <summary>
		/// The items the item's connectors lead to (outgoing), come from (incoming) or both.
		/// </summary>
		public IEnumerable<IDiagramItem> GetAttachedItems(UseConnectionsMode mode) {
			IDiagramControl diagram = Diagram;
			if(diagram == null)
				return Enumerable.Empty<IDiagramItem>();
			var connectors = diagram.Controller.Connectors.GetAttachedConnectors(item);
			var outgoing = connectors.Where(x => x.BeginItem == item && x.EndItem != null).Select(x => x.EndItem);
			var incoming = connectors.Where(x => x.EndItem == item && x.BeginItem != null).Select(x => x.BeginItem);
			return (mode == UseConnectionsMode.OutgoingOnly ? outgoing : mode == UseConnectionsMode.IncomingOnly ? incoming : outgoing.Concat(incoming)).Distinct().ToArray();
		}
		TabOrderProvider tabOrderProvider;
		/// <summary>
		/// The order Tab visits the item's own items: their order in its list.
		/// </summary>
		internal TabOrderProvider TabOrderProvider {
			get { return tabOrderProvider ?? (tabOrderProvider = new TabOrderProvider(() => item.NestedItems, x => item.NestedItems.IndexOf(x))); }
		}
		/// <summary>
		/// After a load, reattaches what the item refers to by path (a connector's items).
		/// </summary>
		internal virtual void RestoreRelations(Func<DiagramItemFinderPath, IDiagramItem> getItem, Native.Serialization.RootDeserializationContext context) {
		}
		/// <summary>
		/// A copy of the item as it is now (for undo), made again from its saved form on each call.
		/// </summary>
		internal Func<IDiagramItem> StoreAsSerializable() {
			IDiagramControl diagram = Diagram;
			return diagram == null || diagram.Controller.CopyPasteSerializer == null ? (Func<IDiagramItem>)(() => item) : item.GetCloner(diagram);
		}
		#endregion
		#region geometry
		/// <summary>
		/// Where the line through the two points crosses the item's outline.
		/// </summary>
		internal virtual IEnumerable<Point> GetIntersectionPoints(Point point1, Point point2) {
			Rect bounds = item.ActualDiagramBounds();
			Point[] corners = { bounds.TopLeft, bounds.TopRight, bounds.BottomRight, bounds.BottomLeft };
			return corners.Select((x, i) => MathHelper.GetSegmentAndLineIntersectionPoint(x, corners[(i + 1) % 4], point1, point2)).Where(x => x.HasValue).Select(x => x.Value).ToArray();
		}
		internal IAdorner CreateDragPreviewAdorner(IDiagramControl diagram) {
			return diagram.AdornerFactory().CreateDragPreview(item);
		}
		#endregion
		#region serialization
		/// <summary>
		/// The kinds of items a document can hold, by name.
		/// </summary>
		public static readonly DiagramItemTypeRegistrator ItemTypeRegistrator = new DiagramItemTypeRegistrator(PlatformKind.WinForms);
		public const string ItemKindPropertyName = "ItemKind";
		internal static object CreateCollectionItem(string propertyName, DevExpress.Utils.Serializing.XtraItemEventArgs e) {
			var kind = e.Item.ChildProperties[ItemKindPropertyName];
			return ItemTypeRegistrator.Create(kind == null ? null : Convert.ToString(kind.Value));
		}
		internal static void SetIndexCollectionItem(string propertyName, DevExpress.Utils.Serializing.XtraSetItemIndexEventArgs e) {
			var list = e.Collection as System.Collections.IList;
			if(list != null && e.Item.Value != null && !list.Contains(e.Item.Value))
				list.Insert(Math.Min(e.NewIndex, list.Count), e.Item.Value);
		}
		#endregion
	}
	/// <summary>
	/// The controller of items with a shape geometry and an editor (shapes and containers).
	/// </summary>
	public abstract class DiagramShapeControllerBase : DiagramItemController {
		Rect editorBounds;
		ShapeGeometry shape;
		protected DiagramShapeControllerBase(IDiagramShapeBase item) : base(item) { }
		protected virtual ShapeDescriptionBase ShapeDescription {
			get {
				var container = Item as IDiagramContainer;
				return container != null ? (ShapeDescriptionBase)container.Shape : (Item as IDiagramShape).With(x => x.Shape);
			}
		}
		public Rect EditorBounds { get { return editorBounds; } }
		public ShapeGeometry Shape { get { return shape ?? ShapeGeometry.Empty; } }
		/// <summary>
		/// Recomputes the geometry and the editor bounds for the item's size and parameters.
		/// </summary>
		internal void UpdateShape(bool updateLayout) {
			ShapeDescriptionBase description = ShapeDescription;
			Size size = Item.ActualSize;
			if(description == null)
				return;
			shape = description.GetShape(size, GetParameters());
			editorBounds = CalcInactiveEditorBounds(description.GetEditorBounds(size, GetParameters()));
			if(updateLayout)
				Item.NotifyLayoutChanged();
		}
		internal override void OnSizeChangedCore(Size oldValue) {
			UpdateShape(false);
			base.OnSizeChangedCore(oldValue);
		}
		protected override IEnumerable<Point> GetConnectionPointsCore() {
			ShapeDescriptionBase description = ShapeDescription;
			return description == null ? base.GetConnectionPointsCore() : description.GetConnectionPoints(Item.ActualSize, GetParameters());
		}
		public override ReadOnlyCollection<DiagramItemStyleId> GetDiagramItemStylesId() {
			return DiagramShapeStyleId.Styles;
		}
		public override DiagramItemStyleId GetDefaultStyleId() {
			return ShapeDescription.With(x => x.StyleId) ?? DiagramItemStyleId.DefaultStyleId;
		}
	}
	/// <summary>
	/// The controller of a shape: its description and parameters give the geometry.
	/// </summary>
	public class DiagramShapeController : DiagramShapeControllerBase {
		public DiagramShapeController(IDiagramShape item) : base(item) { }
		new IDiagramShape Item { get { return (IDiagramShape)base.Item; } }
		internal override DiagramDoubleCollection GetParameters() {
			return Item.Parameters ?? Item.Shape.With(x => x.GetDefaultParameters()) ?? base.GetParameters();
		}
		protected internal override PropertyDescriptor GetTextProperty() {
			return TypeDescriptor.GetProperties(Item)["Content"];
		}
	}
	/// <summary>
	/// The controller of a connector: its route follows its items.
	/// </summary>
	public class DiagramConnectorController : DiagramItemController {
		public DiagramConnectorController(IDiagramConnector item) : base(item) {
			proxyProperties = new ConnectorProxyProperties(this);
		}
		new IDiagramConnector Item { get { return (IDiagramConnector)base.Item; } }
		/// <summary>
		/// The items the ends are attached to, as finders (undo steps keep these, not the items).
		/// </summary>
		public IItemFinder<IDiagramItem> BeginItemFinder {
			get { return Item.BeginItem.With(x => x.GetFinder()); }
			set { Item.BeginItem = value.With(x => x.FindItem()); }
		}
		public IItemFinder<IDiagramItem> EndItemFinder {
			get { return Item.EndItem.With(x => x.GetFinder()); }
			set { Item.EndItem = value.With(x => x.FindItem()); }
		}
		/// <summary>
		/// The paths of the end items read from a document, until RestoreRelations attaches them.
		/// </summary>
		internal DiagramItemFinderPath BeginItemPath { get; set; }
		internal DiagramItemFinderPath EndItemPath { get; set; }
		readonly ConnectorProxyProperties proxyProperties;
		/// <summary>
		/// The ends' items are saved as their paths and reattached by RestoreRelations after a load.
		/// </summary>
		protected internal override IEnumerable<PropertyDescriptor> GetItemPropertiesCore() {
			return base.GetItemPropertiesCore().Concat(ProxyPropertyDescriptor.GetProxyDescriptors(Item, x => ((DiagramConnectorController)x.Controller).proxyProperties));
		}
		sealed class ConnectorProxyProperties {
			readonly DiagramConnectorController controller;
			public ConnectorProxyProperties(DiagramConnectorController controller) {
				this.controller = controller;
			}
			[XtraSerializableProperty, DefaultValue(null)]
			public string BeginItemPath {
				get { return controller.Item.BeginItem.With(x => DiagramItemFinderPath.CreateSimple(x).ToString()); }
				set { controller.BeginItemPath = value.With(DiagramItemFinderPath.Parse); }
			}
			[XtraSerializableProperty, DefaultValue(null)]
			public string EndItemPath {
				get { return controller.Item.EndItem.With(x => DiagramItemFinderPath.CreateSimple(x).ToString()); }
				set { controller.EndItemPath = value.With(DiagramItemFinderPath.Parse); }
			}
		}
		internal override void RestoreRelations(Func<DiagramItemFinderPath, IDiagramItem> getItem, Native.Serialization.RootDeserializationContext context) {
			if(BeginItemPath != null)
				getItem(BeginItemPath).Do(x => context.RestoreRelation(Item, x, ConnectorPointType.Begin));
			if(EndItemPath != null)
				getItem(EndItemPath).Do(x => context.RestoreRelation(Item, x, ConnectorPointType.End));
			BeginItemPath = EndItemPath = null;
		}
		public double BeginX {
			get { return Item.BeginPoint.X; }
			set { Item.BeginPoint = new Point(value, Item.BeginPoint.Y); }
		}
		public double BeginY {
			get { return Item.BeginPoint.Y; }
			set { Item.BeginPoint = new Point(Item.BeginPoint.X, value); }
		}
		public double EndX {
			get { return Item.EndPoint.X; }
			set { Item.EndPoint = new Point(value, Item.EndPoint.Y); }
		}
		public double EndY {
			get { return Item.EndPoint.Y; }
			set { Item.EndPoint = new Point(Item.EndPoint.X, value); }
		}
		internal override LayoutTraits GetLayoutTraits() {
			return LayoutTraits.Create<IDiagramConnector>(Item, new ConnectorLayoutBehavior());
		}
		public override ReadOnlyCollection<DiagramItemStyleId> GetDiagramItemStylesId() {
			return DiagramConnectorStyleId.Styles;
		}
		protected override IEnumerable<Point> GetConnectionPointsCore() {
			return Enumerable.Empty<Point>();
		}
		protected internal override PropertyDescriptor GetTextProperty() {
			return TypeDescriptor.GetProperties(Item)["Content"];
		}
	}
}
