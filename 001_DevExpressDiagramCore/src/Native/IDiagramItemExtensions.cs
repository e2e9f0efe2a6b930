using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// The item tree and item geometry. An item's Position is relative to its parent's top-left corner; its client
	/// area is its bounds less its actual padding; the root item is the diagram's page.
	/// </summary>
	public static class IDiagramItemExtensions {
		#region typed controllers
		public static DiagramContainerController Controller(this IDiagramContainer item) {
			return (DiagramContainerController)item.Controller;
		}
		public static DiagramImageController Controller(this IDiagramImage item) {
			return (DiagramImageController)item.Controller;
		}
		public static DiagramConnectorController Controller(this IDiagramConnector item) {
			return (DiagramConnectorController)item.Controller;
		}
		#endregion
		#region tree
		public static IDiagramItem ParentItem(this IDiagramItem item) {
			return item.Owner;
		}
		/// <summary>
		/// The parents from the nearest one up to the root item.
		/// </summary>
		public static IEnumerable<IDiagramItem> GetParents(this IDiagramItem item) {
			for(IDiagramItem parent = item.Owner; parent != null; parent = parent.Owner)
				yield return parent;
		}
		public static IEnumerable<IDiagramItem> GetParentsIncludingSelf(this IDiagramItem item) {
			return item.Yield().Concat(item.GetParents());
		}
		public static IEnumerable<IDiagramItem> GetSelfAndChildren(this IDiagramItem item) {
			return item.Yield().Flatten(x => x.NestedItems);
		}
		public static IDiagramControl GetRootDiagram(this IDiagramItem item) {
			IDiagramItem root = item.GetParentsIncludingSelf().Last();
			IDiagramRoot rootItem = root as IDiagramRoot;
			return rootItem == null ? null : rootItem.Diagram;
		}
		public static bool IsInDiagram(this IDiagramItem item) {
			return item.GetRootDiagram() != null;
		}
		/// <summary>
		/// The item whose nested items hold this one.
		/// </summary>
		public static IDiagramItem OwnerCollection(this IDiagramItem item) {
			return item.Owner;
		}
		public static int GetIndexInOwnerCollection(this IDiagramItem item) {
			return item.Owner == null ? -1 : item.Owner.NestedItems.IndexOf(item);
		}
		/// <summary>
		/// Finds the item again when an undo step runs: by its path in the diagram, or the item itself outside one.
		/// </summary>
		public static IItemFinder<IDiagramItem> GetFinder(this IDiagramItem item) {
			return item.IsInDiagram() ? (IItemFinder<IDiagramItem>)new DiagramItemFinder(item) : new FakeFinder<IDiagramItem>(item);
		}
		/// <summary>
		/// The diagram's top-level items: the root item's own list (items nested in containers are reached through it).
		/// </summary>
		public static IList<IDiagramItem> Items(this IDiagramControl diagram) {
			return diagram.RootItem().NestedItems;
		}
		public static IDiagramItem Item(this IDiagramConnector connector, ConnectorPointType pointType) {
			return pointType == ConnectorPointType.Begin ? connector.BeginItem : connector.EndItem;
		}
		/// <summary>
		/// The items none of whose parents is among them.
		/// </summary>
		public static IEnumerable<IDiagramItem> GetParentsOnly(this IEnumerable<IDiagramItem> items) {
			return items.GetParentsOnly(x => x);
		}
		public static IEnumerable<T> GetParentsOnly<T>(this IEnumerable<T> items, System.Func<T, IDiagramItem> getItem) {
			T[] array = items.ToArray();
			var set = new HashSet<IDiagramItem>(array.Select(getItem));
			return array.Where(x => !getItem(x).GetParents().Any(set.Contains)).ToArray();
		}
		/// <summary>
		/// The items the item's outgoing connectors lead to.
		/// </summary>
		public static IEnumerable<IDiagramItem> GetSubordinates(this IDiagramItem item) {
			IDiagramControl diagram = item.GetRootDiagram();
			if(diagram == null)
				return Enumerable.Empty<IDiagramItem>();
			return diagram.Controller.Connectors.GetAttachedConnectors(item).Where(x => x.BeginItem == item && x.EndItem != null).Select(x => x.EndItem).Distinct().ToArray();
		}
		#endregion
		#region geometry
		public static Point DiagramPosition(this IDiagramItem item) {
			Point position = item.Owner == null ? new Point() : item.Position;
			foreach(IDiagramItem parent in item.GetParents().Where(x => x.Owner != null))
				position = position.OffsetPoint(parent.Position);
			return position;
		}
		public static Rect ActualBounds(this IDiagramItem item) {
			return new Rect(item.Owner == null ? new Point() : item.Position, item.ActualSize);
		}
		public static Rect ActualDiagramBounds(this IDiagramItem item) {
			return new Rect(item.DiagramPosition(), item.ActualSize);
		}
		public static Rect_Angle RotatedBounds(this IDiagramItem item) {
			return new Rect_Angle(item.ActualBounds(), item.Angle);
		}
		public static Rect_Angle RotatedDiagramBounds(this IDiagramItem item) {
			return new Rect_Angle(item.ActualDiagramBounds(), item.Angle);
		}
		public static Rect ClientBounds(this IDiagramItem item) {
			return new Rect(item.ActualSize).InflateRect(item.ActualPadding.Invert());
		}
		public static Rect ClientDiagramBounds(this IDiagramItem item) {
			return item.ClientBounds().OffsetRect(item.DiagramPosition());
		}
		public static Rect_Angle RotatedClientDiagramBounds(this IDiagramItem item) {
			return new Rect_Angle(item.ClientDiagramBounds(), item.Angle);
		}
		/// <summary>
		/// A rect given relative to the item, in diagram coordinates.
		/// </summary>
		public static Rect GetDiagramRect(this IDiagramItem item, Rect localRect, bool rotate = true) {
			Rect rect = localRect.OffsetRect(item.DiagramPosition());
			return rotate && item.Angle != 0 ? new Rect_Angle(rect, item.Angle).BoundedRect() : rect;
		}
		public static Rect_Angle GetDiagramRect(this IDiagramItem item, Rect_Angle localRect) {
			return new Rect_Angle(item.GetDiagramRect(localRect.Rect, false), localRect.Angle);
		}
		/// <summary>
		/// A rect given in diagram coordinates, relative to the item.
		/// </summary>
		public static Rect GetItemRelativeRect(this IDiagramItem item, Rect diagramRect) {
			return diagramRect.OffsetRect(item.DiagramPosition().InvertPoint());
		}
		/// <summary>
		/// The item's connection points in diagram coordinates (turned with the item around its center).
		/// </summary>
		public static IEnumerable<Point> GetDiagramConnectionPoints(this IDiagramItem item) {
			Rect bounds = item.ActualDiagramBounds();
			Point center = bounds.GetCenter();
			return item.Controller.GetConnectionPoints().Select(p => p.OffsetPoint(bounds.Location).Rotate(item.Angle, center)).ToArray();
		}
		public static void SetBounds(this IDiagramItem item, Rect bounds) {
			item.Position = bounds.Location;
			item.Size = bounds.Size;
		}
		#endregion
	}
}
