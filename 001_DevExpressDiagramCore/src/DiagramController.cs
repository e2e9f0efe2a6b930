using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The platform-neutral logic of a diagram: the page bounds the items lie on, the connectors attached to items
	/// and whether moves relayout containers at once (live layout).
	/// </summary>
	public class DiagramController {
		readonly IDiagramControl diagram;
		int liveLayoutLockCount;
		public DiagramController(IDiagramControl diagram) {
			Guard.ArgumentNotNull(diagram, "diagram");
			this.diagram = diagram;
			Connectors = new DiagramConnectorsController(diagram);
		}
		public IDiagramControl Diagram { get { return diagram; } }
		public DiagramConnectorsController Connectors { get; private set; }
		public bool IsLiveLayoutEnabled { get { return liveLayoutLockCount == 0; } }
		public bool CancelDragDrop { get; set; }
		internal void DisableLiveLayout() {
			liveLayoutLockCount++;
		}
		internal void EnableLiveLayout() {
			liveLayoutLockCount--;
		}
		/// <summary>
		/// The pages that hold the items: the page size times as many pages as the items' extent needs (at least one).
		/// </summary>
		public Rect ActualPageBounds {
			get {
				Size page = diagram.PageSize;
				Rect items = diagram.RootItem().NestedItems.Select(x => x.ActualDiagramBounds()).GetContainingRect();
				if(items.IsEmpty || page.Width <= 0 || page.Height <= 0)
					return new Rect(page);
				double columns = Math.Max(1, Math.Ceiling(Math.Max(items.Right, page.Width) / page.Width));
				double rows = Math.Max(1, Math.Ceiling(Math.Max(items.Bottom, page.Height) / page.Height));
				return new Rect(0, 0, columns * page.Width, rows * page.Height);
			}
		}
	}
	/// <summary>
	/// The connectors of a diagram as seen from the items they attach to.
	/// </summary>
	public class DiagramConnectorsController {
		readonly IDiagramControl diagram;
		public DiagramConnectorsController(IDiagramControl diagram) {
			this.diagram = diagram;
		}
		IEnumerable<IDiagramConnector> AllConnectors { get { return diagram.RootItem().GetSelfAndChildren().OfType<IDiagramConnector>(); } }
		public IEnumerable<IDiagramConnector> GetAttachedConnectors(IDiagramItem item) {
			return AllConnectors.Where(x => x.BeginItem == item || x.EndItem == item).ToArray();
		}
		public void UpdateRouteForItems(IEnumerable<IDiagramItem> items, ITransaction transaction) {
			UpdateConnectorsRouteCore(transaction, items.SelectMany(x => x.GetSelfAndChildren()).SelectMany(GetAttachedConnectors).Distinct().ToArray());
		}
		public void UpdateConnectorsRouteCore(ITransaction transaction, IEnumerable<IDiagramConnector> connectors) {
			foreach(IDiagramConnector connector in connectors)
				connector.UpdateRoute();
		}
	}
}
