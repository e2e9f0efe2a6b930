/*
 * Turns diagram items into a layout graph and defines the page and position values that layout
 * code uses. Nodes are visible, non-connector items. Each node is replaced by the last container
 * that GetParents yields for it, so a container and its contents are laid out as a single node.
 * Edges come from visible connectors whose ends are mapped the same way. The
 * AffectedByLayoutAlgorithms checks are skipped when ignoreProtectionProperty is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Layout {
    public static class GraphOperations {
        public static Graph<IDiagramItem> GetDiagramGraph(IDiagramControl diagram) {
            return GetItemsGraph(diagram.Items());
        }
        public static Graph<IDiagramItem> GetItemsGraph(IEnumerable<IDiagramItem> items, bool ignoreProtectionProperty = false) {
            return new Graph<IDiagramItem>(
                nodes: GetNodes(items, ignoreProtectionProperty),
                edges: GetEdges(items, ignoreProtectionProperty)
                );
        }
        /// <summary>
        /// The AffectedByLayoutAlgorithms filter runs a second time after Select because the
        /// container that replaces an item may itself be excluded. Distinct merges children of one
        /// container, so items A and B inside container C yield C once.
        /// </summary>
        static IEnumerable<IDiagramItem> GetNodes(IEnumerable<IDiagramItem> items, bool ignoreProtectionProperty) {
            return items
                .Where(item => { if(ignoreProtectionProperty || item.AffectedByLayoutAlgorithms) return !(item is IDiagramConnector) && item.Controller.ActualIsVisible; return false; })
                .Select(GetLayoutItem)
                .Where(item => ignoreProtectionProperty || item.AffectedByLayoutAlgorithms)
                .Distinct()
                .ToList();
        }
        /// <summary>
        /// Edge ends pass through GetLayoutItem, so a connector between two items in the same
        /// container becomes a self-loop, which the From != To test drops. Visibility and the
        /// protection flag are then checked on the mapped ends, not the connector's own ends.
        /// </summary>
        static IEnumerable<Edge<IDiagramItem>> GetEdges(IEnumerable<IDiagramItem> items, bool ignoreProtectionProperty) {
            return items
                .OfType<IDiagramConnector>()
                .Where(connector => connector.Controller.ActualIsVisible && (ignoreProtectionProperty || connector.AffectedByLayoutAlgorithms))
                .Select(connector => ToLayoutEdge(connector))
                .Where(edge => edge.From != null && edge.To != null && edge.From != edge.To)
                .Where(edge => edge.From.Controller.ActualIsVisible && edge.To.Controller.ActualIsVisible && (ignoreProtectionProperty || edge.From.AffectedByLayoutAlgorithms && edge.To.AffectedByLayoutAlgorithms))
                .Distinct()
                .ToList();
        }
        /// <summary>
        /// Maps both connector ends to their layout items, so they match the nodes built by
        /// GetNodes.
        /// </summary>
        internal static Edge<IDiagramItem> ToLayoutEdge(this IDiagramConnector connector) {
            return ToEdgeCore(connector, item => { return GetLayoutItem(item); });
        }
        /// <summary>
        /// Keeps the connector's own begin and end items, with no container mapping.
        /// </summary>
        internal static Edge<IDiagramItem> ToEdge(IDiagramConnector connector) {
            return ToEdgeCore(connector, item => item);
        }
        static Edge<IDiagramItem> ToEdgeCore(IDiagramConnector connector, Func<IDiagramItem, IDiagramItem> getItem) {
            return new Edge<IDiagramItem>(getItem(connector.BeginItem), getItem(connector.EndItem), connector.Weight);
        }
        /// <summary>
        /// An item with no container among its parents stands for itself.
        /// </summary>
        static IDiagramItem GetLayoutItem(IDiagramItem item) {
            var parentContainers = item.GetParents().OfType<IDiagramContainer>();
            if(!parentContainers.Any())
                return item;
            return parentContainers.Last();
        }
    }
    public struct PageInfo {
        public readonly Size PageSize;
        public readonly Rect Canvas;
        public readonly ThicknessInfo PageMargin;
        public readonly Alignment BreadthAlignment;
        public readonly Alignment DepthAlignment;
        /// <summary>
        /// Breadth alignment defaults to Center, depth alignment to Near, and the margin to the
        /// default ThicknessInfo.
        /// </summary>
        public PageInfo(Size pageSize, Rect canvas, ThicknessInfo pageMargin = default(ThicknessInfo), Alignment breadthAlignment = Alignment.Center, Alignment depthAlignment = Alignment.Near) {
            // A page size or canvas that is empty or is not a valid size or rect throws
            // InvalidOperationException, so every PageInfo that is built holds usable geometry.
            if(MathHelper.IsNotaSize(pageSize) || MathHelper.IsNotaRect(canvas) || pageSize.IsEmpty || canvas.IsEmpty)
                throw new InvalidOperationException();
            this.PageSize = pageSize;
            this.Canvas = canvas;
            this.PageMargin = pageMargin;
            this.BreadthAlignment = breadthAlignment;
            this.DepthAlignment = depthAlignment;
        }
        /// <summary>
        /// These shorter constructors use a canvas of the page size placed at the origin.
        /// </summary>
        public PageInfo(Size pageSize, ThicknessInfo pageMargin) : this(pageSize, new Rect(pageSize), pageMargin) { }
        public PageInfo(Size pageSize, Alignment breadthAlignment, Alignment depthAlignment) : this(pageSize, new Rect(pageSize), new ThicknessInfo(), breadthAlignment, depthAlignment) { }
        public PageInfo(Size pageSize) : this(pageSize, new Rect(pageSize)) { }
    }
    public struct PositionInfo<T> {
        public readonly T Item;
        public readonly Point Position;
        public PositionInfo(T item, Point position) {
            this.Item = item; this.Position = position;
        }
        /// <summary>
        /// Returns a new value that has the same item and the position moved by the offset; this
        /// instance is left unchanged.
        /// </summary>
        public PositionInfo<T> Offset(Point offset) {
            return new PositionInfo<T>(Item, Position.OffsetPoint(offset));
        }
        public override string ToString() { return Position.ToString() + ": " + Item.ToString(); }
    }
}
