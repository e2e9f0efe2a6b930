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
			IDiagramItem owner = item.ParentItem();
			Func<Rect> getBounds = () => owner == null ? diagramBounds.Rect : owner.GetItemRelativeRect(diagramBounds.Rect);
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
		protected internal virtual IEnumerable<PropertyDescriptor> GetItemPropertiesCore() {
			return TypeDescriptor.GetProperties(item).Cast<PropertyDescriptor>();
		}
		/// <summary>
		/// The properties the diagram saves or edits for the item: its own, without those hidden from the kind of
		/// serialization.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(IDiagramControl diagram, SerializationKind serializationKind) {
			return new PropertyDescriptorCollection(GetItemPropertiesCore().ToArray());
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
		public DiagramConnectorController(IDiagramConnector item) : base(item) { }
		new IDiagramConnector Item { get { return (IDiagramConnector)base.Item; } }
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
