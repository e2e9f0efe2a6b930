// Plain stand-in for the items of the vendor suite's WinForms diagram control: shapes, connectors, containers,
// lists and the root item, implementing the diagram core's item interfaces with plain properties; the core's
// controllers give them their behaviour.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Routing;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraDiagram {
	/// <summary>
	/// The items a diagram item holds: adding one makes this item its owner.
	/// </summary>
	public class DiagramItemCollection : Collection<IDiagramItem> {
		readonly DiagramItem owner;
		public DiagramItemCollection(DiagramItem owner) {
			this.owner = owner;
		}
		protected override void InsertItem(int index, IDiagramItem item) {
			base.InsertItem(index, item);
			((DiagramItem)item).SetOwner(owner);
			// An item that joins a diagram takes the styles the diagram's style providers give it.
			IDiagramControl diagram = owner.GetRootDiagram();
			if(diagram != null)
				foreach(IDiagramItem added in item.GetSelfAndChildren())
					diagram.Controller.UpdateItemCustomStyle(added);
		}
		protected override void RemoveItem(int index) {
			((DiagramItem)this[index]).SetOwner(null);
			base.RemoveItem(index);
		}
		protected override void SetItem(int index, IDiagramItem item) {
			((DiagramItem)this[index]).SetOwner(null);
			base.SetItem(index, item);
			((DiagramItem)item).SetOwner(owner);
		}
		protected override void ClearItems() {
			foreach(DiagramItem item in this)
				item.SetOwner(null);
			base.ClearItems();
		}
	}
	public abstract class DiagramItem : IDiagramItem {
		DiagramItemController controller;
		IDiagramItem owner;
		Size size = new Size(100, 75);
		protected DiagramItem() {
			NestedItems = new DiagramItemCollection(this);
			Bindings = new DiagramBindingCollection(this);
			IsVisible = true;
			IsTabStop = true;
			CanCopy = true;
			CanDelete = true;
			Weight = 1;
			StrokeThickness = 1;
			FontSize = 12;
			AffectedByLayoutAlgorithms = true;
			AreSubordinatesVisible = true;
			CanHideSubordinates = true;
			MoveWithSubordinates = true;
		}
		protected abstract DiagramItemController CreateController();
		public DiagramItemController Controller { get { return controller ?? (controller = CreateController()); } }
		internal void SetOwner(IDiagramItem owner) {
			this.owner = owner;
		}
		public IDiagramItem Owner { get { return owner; } }
		public IList<IDiagramItem> NestedItems { get; private set; }
		/// <summary>
		/// The kind a saved item is created from on load.
		/// </summary>
		[XtraSerializableProperty]
		public string ItemKind { get { return DiagramItemTypeRegistrator.GetItemKind(this); } }
		public bool ShouldSerializeItemKind() { return true; }
		[XtraSerializableProperty]
		public Point Position { get; set; }
		[XtraSerializableProperty]
		public Size Size {
			get { return size; }
			set {
				Size oldValue = size;
				size = value;
				if(oldValue != value)
					Controller.OnSizeChangedCore(oldValue);
			}
		}
		public Size ActualSize { get { return Size; } }
		public double Angle { get; set; }
		public Size MinSize { get; set; }
		public ThicknessInfo Padding { get; set; }
		public ThicknessInfo ActualPadding { get; set; }
		public Sides Anchors { get; set; }
		public double Weight { get; set; }
		public bool AffectedByLayoutAlgorithms { get; set; }
		public bool IsSelected {
			get {
				IDiagramControl diagram = this.GetRootDiagram();
				return diagram != null && diagram.SelectedItems.Contains(this);
			}
		}
		public bool IsVisible { get; set; }
		public bool IsTabStop { get; set; }
		public bool? CanSelect { get; set; }
		public bool? CanEdit { get; set; }
		public bool? CanMove { get; set; }
		public bool? CanResize { get; set; }
		public bool? CanRotate { get; set; }
		public bool? CanSnapToThisItem { get; set; }
		public bool? CanSnapToOtherItems { get; set; }
		public bool? CanAttachConnectorBeginPoint { get; set; }
		public bool? CanAttachConnectorEndPoint { get; set; }
		public bool? CanChangeParent { get; set; }
		public bool? CanCopyWithoutParent { get; set; }
		public bool? CanDeleteWithoutParent { get; set; }
		public bool CanCopy { get; set; }
		public bool CanDelete { get; set; }
		public DiagramItemStyleId ThemeStyleId { get; set; }
		public object CustomStyleId { get; set; }
		public BrushInfo Stroke { get; set; }
		public double StrokeThickness { get; set; }
		public DiagramDoubleCollection StrokeDashArray { get; set; }
		public DiagramThemeColorId? StrokeId { get; set; }
		public DiagramThemeColorId? BackgroundId { get; set; }
		public DiagramThemeColorId? ForegroundId { get; set; }
		public double FontSize { get; set; }
		public FontFamilyInfo FontFamily { get; set; }
		public FontStyleKind FontStyle { get; set; }
		public FontWeightKind FontWeight { get; set; }
		public TextDecorationKind TextDecorations { get; set; }
		public TextAlignmentKind TextAlignment { get; set; }
		public VerticalAlignmentKind VerticalContentAlignment { get; set; }
		public ISelectionLayer SelectionLayer { get; set; }
		public object Tag { get; set; }
		public object DataContext { get; set; }
		public DiagramBindingCollection Bindings { get; private set; }
		public string TemplateName { get; set; }
		public string TemplateCondition { get; set; }
		public bool CanHideSubordinates { get; set; }
		public bool AreSubordinatesVisible { get; set; }
		public bool MoveWithSubordinates { get; set; }
		public CollapseButtonVisibilityMode CollapseButtonVisibilityMode { get; set; }
		public Alignment CollapseButtonHorizontalAlignment { get; set; }
		public Alignment CollapseButtonVerticalAlignment { get; set; }
		public Point CollapseButtonOffset { get; set; }
		public Point CollapseButtonPosition { get; set; }
		public void NotifyLayoutChanged() {
			IDiagramControl diagram = this.GetRootDiagram();
			if(diagram != null)
				diagram.UpdateLayout();
		}
		/// <summary>
		/// The stand-in draws plain outlines, so custom style objects change nothing it shows.
		/// </summary>
		public void ApplyCustomStyles() {
		}
	}
	public class DiagramShape : DiagramItem, IDiagramShape {
		ShapeDescription shape = BasicShapes.Rectangle;
		public DiagramShape() {
			CanChangeParameter = true;
		}
		protected override DiagramItemController CreateController() {
			return new DiagramShapeController(this);
		}
		/// <summary>
		/// Saved as "stencil id.shape id" by the core's shape converter and looked up in the registered stencils on load.
		/// </summary>
		[XtraSerializableProperty]
		public ShapeDescription Shape {
			get { return shape; }
			set {
				shape = value;
				Parameters = null;
				((DiagramShapeController)Controller).UpdateShape(false);
			}
		}
		public DiagramDoubleCollection Parameters { get; set; }
		public ShapeGeometry ShapeGeometry { get { return ((DiagramShapeController)Controller).Shape; } }
		public Rect EditorBounds { get { return ((DiagramShapeController)Controller).EditorBounds; } }
		[XtraSerializableProperty]
		public string Content { get; set; }
		public BrushInfo ContentBackground { get; set; }
		public bool CanChangeParameter { get; set; }
	}
	public class DiagramConnector : DiagramItem, IDiagramConnector {
		DiagramPointCollection points = DiagramPointCollection.Empty;
		Point beginPoint, endPoint;
		bool isRouting, attachEnds;
		public DiagramConnector() {
			Type = ConnectorType.RightAngle;
			BeginItemPointIndex = -1;
			EndItemPointIndex = -1;
			CanDragBeginPoint = CanDragEndPoint = CanChangeRoute = true;
		}
		protected override DiagramItemController CreateController() {
			return new DiagramConnectorController(this);
		}
		public ArrowDescription BeginArrow { get; set; }
		public ArrowDescription EndArrow { get; set; }
		public Size BeginArrowSize { get; set; }
		public Size EndArrowSize { get; set; }
		public int BeginItemPointIndex { get; set; }
		public int EndItemPointIndex { get; set; }
		[XtraSerializableProperty]
		public Point BeginPoint {
			get {
				AttachEnds();
				return beginPoint;
			}
			set {
				beginPoint = value;
				attachEnds = false;
			}
		}
		[XtraSerializableProperty]
		public Point EndPoint {
			get {
				AttachEnds();
				return endPoint;
			}
			set {
				endPoint = value;
				attachEnds = false;
			}
		}
		/// <summary>
		/// The middle points of the route. Points set on the connector (a layout's route, an undo) are kept and the
		/// attached ends go to where their items are when next read, unless they are set too; none (null) routes the
		/// connector by its type.
		/// </summary>
		public DiagramPointCollection Points {
			get { return points; }
			set {
				points = value;
				if(isRouting)
					return;
				if(value == null)
					UpdateRoute();
				else
					attachEnds = true;
			}
		}
		void AttachEnds() {
			if(!attachEnds)
				return;
			attachEnds = false;
			var proxy = ConnectorProxy.Create(this);
			if(BeginItem != null)
				beginPoint = proxy.ActualPoint(ConnectorPointType.Begin);
			if(EndItem != null)
				endPoint = proxy.ActualPoint(ConnectorPointType.End);
		}
		public bool CanDragBeginPoint { get; set; }
		public bool CanDragEndPoint { get; set; }
		public bool CanChangeRoute { get; set; }
		public ConnectorPointRestrictions BeginPointRestrictions { get; set; }
		public ConnectorPointRestrictions EndPointRestrictions { get; set; }
		[XtraSerializableProperty]
		public ConnectorType Type { get; set; }
		[XtraSerializableProperty]
		public string Content { get; set; }
		public BrushInfo ContentBackground { get; set; }
		public IDiagramItem BeginItem { get; set; }
		public IDiagramItem EndItem { get; set; }
		/// <summary>
		/// Does nothing in this stub, where the library's connector refreshes how it is drawn.
		/// </summary>
		public void InvalidateAppearance() {
		}
		static DiagramRoutingStrategy GetRoutingStrategy(ConnectorType type) {
			if(type == ConnectorType.Straight)
				return new StraightRoutingStrategy();
			if(type == ConnectorType.Curved)
				return new CurvedRoutingStrategy();
			return new RightAngleRoutingStrategy();
		}
		/// <summary>
		/// Moves the attached ends to their items and lays the middle points out by the connector's type, around the
		/// diagram's other items.
		/// </summary>
		public void UpdateRoute() {
			attachEnds = true;
			AttachEnds();
			IDiagramControl diagram = this.GetRootDiagram();
			IEnumerable<IDiagramItem> obstacles = diagram == null ? Enumerable.Empty<IDiagramItem>() : diagram.Items().SelectMany(x => x.GetSelfAndChildren()).Where(x => !(x is IDiagramConnector)).ToArray();
			isRouting = true;
			Points = new DiagramPointCollection(GetRoutingStrategy(Type).GetRoute(diagram, obstacles, ConnectorProxy.Create(this)));
			isRouting = false;
		}
		public Size GetContentSize() {
			// Estimates the size from the character count instead of measuring the text in its
			// font as the library does: 10 characters at FontSize 12 give 72 by 14.4, and empty or
			// null content gives 0 by 0.
			return string.IsNullOrEmpty(Content) ? new Size() : new Size(Content.Length * FontSize * 0.6, FontSize * 1.2);
		}
	}
	public class DiagramContainer : DiagramItem, IDiagramContainer {
		public DiagramContainer() {
			Shape = StandardContainers.Classic;
			ShowHeader = true;
			CanAddItems = true;
			ItemsCanAttachConnectorBeginPoint = ItemsCanAttachConnectorEndPoint = ItemsCanSelect = ItemsCanEdit = ItemsCanMove = ItemsCanResize = ItemsCanRotate = true;
			ItemsCanSnapToOtherItems = ItemsCanSnapToThisItem = ItemsCanChangeParent = ItemsCanCopyWithoutParent = ItemsCanDeleteWithoutParent = true;
		}
		protected override DiagramItemController CreateController() {
			return new DiagramContainerController(this);
		}
		public ContainerShapeDescription Shape { get; set; }
		public Rect EditorBounds { get { return ((DiagramContainerController)Controller).EditorBounds; } }
		public string Header { get; set; }
		public bool ShowHeader { get; set; }
		public BrushInfo ContentBackground { get; set; }
		public ThicknessInfo HeaderPadding { get; set; }
		public ContainerDragMode DragMode { get; set; }
		public bool CanAddItems { get; set; }
		public bool ItemsCanAttachConnectorBeginPoint { get; set; }
		public bool ItemsCanAttachConnectorEndPoint { get; set; }
		public bool ItemsCanSelect { get; set; }
		public bool ItemsCanEdit { get; set; }
		public bool ItemsCanMove { get; set; }
		public bool ItemsCanResize { get; set; }
		public bool ItemsCanRotate { get; set; }
		public bool ItemsCanSnapToOtherItems { get; set; }
		public bool ItemsCanSnapToThisItem { get; set; }
		public bool ItemsCanChangeParent { get; set; }
		public bool ItemsCanCopyWithoutParent { get; set; }
		public bool ItemsCanDeleteWithoutParent { get; set; }
		public bool IsSnapScope { get; set; }
		public AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
	}
	/// <summary>
	/// A container that stacks its items one after another (in its orientation).
	/// </summary>
	public class DiagramList : DiagramItem, IDiagramList {
		protected override DiagramItemController CreateController() {
			return new DiagramListController(this);
		}
		public OrientationKind Orientation { get; set; }
	}
	/// <summary>
	/// A container that stacks its items top to bottom at its own width.
	/// </summary>
	public class DiagramStack : DiagramItem, IDiagramStack {
		protected override DiagramItemController CreateController() {
			return new DiagramStackController(this);
		}
	}
	public class DiagramRoot : DiagramItem, IDiagramRoot {
		readonly IDiagramControl diagram;
		public DiagramRoot(IDiagramControl diagram) {
			this.diagram = diagram;
			ConnectionPoints = DiagramPointCollection.Empty;
			IsTabStop = false;
			CanMove = CanResize = CanRotate = false;
			CanDelete = CanCopy = false;
		}
		protected override DiagramItemController CreateController() {
			return new DiagramRootController(this);
		}
		public DiagramPointCollection ConnectionPoints { get; set; }
		public IDiagramControl Diagram { get { return diagram; } }
		public bool IsSnapScope { get; set; }
		public AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
	}
}
