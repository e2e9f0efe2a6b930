/*
 * Core graph-layout routines. They stack laid-out components along the depth axis, split a graph
 * into connected components with rooted spanning trees, and walk the graph depth-first through
 * callbacks. They also compute alignment and page sizes, choose connector connection-point
 * indices, and shift connector middle points by per-stage offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
using DevExpress.Diagram.Core.Native;
using System.Windows;
using System.Collections;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.Layout.Native {
    public static class GraphOperationsCore {
        /// <summary>
        /// The method is a lazy iterator, so nothing is measured and no callback runs until the
        /// result is enumerated. A first pass takes the largest breadth and the summed depth over
        /// all infos. Then each info gets an offset from GetOffsetAndAdvanceDepth, and that offset
        /// is added to every position of the info.
        /// </summary>
        internal static IEnumerable<PositionInfo<T>> LayoutGraphCore<T>(LayoutInfo<T>[] layoutInfos, IGraphLayoutSettings settings, Action<Tuple<double, Point>, int> positionsOffsetCallback) {
            var maxBreadth = 0.0;
            var maxDepth = 0.0;
            foreach(var layoutInfo in layoutInfos) {
                maxBreadth = Math.Max(maxBreadth, settings.GetBreadth(layoutInfo.TotalSize));
                maxDepth = maxDepth + settings.GetDepth(layoutInfo.TotalSize);
            }
            var pagesSize = settings.GetPagesSize(GraphViewKind.Breadth, maxBreadth);
            // Example: infos with depths 100 and 50 give maxDepth 150, and settings choose where
            // depth starts from that total.
            var currentDepth = settings.GetStartDepth(maxDepth);
            Action<Tuple<double, Point>> advanceDepth = null;
            for(var i = 0; i < layoutInfos.Length; i++) {
                // The returned tuple's Item1 becomes the new current depth for the next info.
                // Item2 is the offset for this info. positionsOffsetCallback receives the tuple
                // with the current index i.
                var offset = settings.GetOffsetAndAdvanceDepth(layoutInfos[i].TotalSize, currentDepth, pagesSize).Do(ad => {
                    if(advanceDepth == null)
                        advanceDepth = (ad2) => {
                            positionsOffsetCallback.Do(x => x(ad2, i));
                            currentDepth = ad2.Item1;
                        };
                    advanceDepth(ad);
                }).Item2;
                foreach(var layoutedItem in layoutInfos[i].Positions) {
                    yield return layoutedItem.Offset(offset);
                }
            }
        }
        /// <summary>
        /// With AllNodes every component is kept; otherwise single-node components are dropped.
        /// Each component gets a root from ChooseRoot and a spanning tree that follows outgoing
        /// edges only.
        /// </summary>
        public static Forest<T> SplitToForest<T>(this Graph<T> graph, SplitToConnectedComponentsMode splitMode) {
            Func<T, AdjacentEdges<T>> itemToLinksMap = graph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
            var connectedComponents = graph.GetConnectedComponents();
            return new Forest<T>(connectedComponents.Where(x => (splitMode == SplitToConnectedComponentsMode.AllNodes) || x.Nodes.Count() > 1).Select(component => {
                T root = ChooseRoot(component.Nodes, itemToLinksMap);
                var tree = component.GetSpanningTree(root, UseConnectionsMode.OutgoingOnly, default(Func<Edge<T>, double>));
                // Nodes that cannot be reached from the root by outgoing edges are stored as
                // leftover items; ValidateToForest expects there to be none.
                var treeItems = component.Nodes.Except(tree.Root.Yield().Flatten(tree.GetChildren)).ToArray();
                return new TreeAndItems<T>(tree, treeItems);
            }).ToArray());
        }
        /// <summary>
        /// Nodes with no incoming edges score int.MaxValue plus their outgoing count, so they
        /// outrank every other node. For example, 0 in and 2 out scores 2147483649, while 1 in and
        /// 3 out scores 2. The long type keeps that sum from overflowing.
        /// </summary>
        internal static T ChooseRoot<T>(IEnumerable<T> items, Func<T, AdjacentEdges<T>> itemToLinksMap) {
            return items.MaxBy(x => {
                AdjacentEdges<T> adjacentEdges = itemToLinksMap(x);
                if(adjacentEdges.Incoming.Count == 0)
                    return (long)int.MaxValue + adjacentEdges.Outgoing.Count;
                return (long)(adjacentEdges.Outgoing.Count - adjacentEdges.Incoming.Count);
            });
        }
        /// <summary>
        /// Depth-first walk. A node is marked viewed before its edges are followed, so cycles stop.
        /// Outgoing edges are followed to their targets first, then AllChildrenAreViewed fires.
        /// After that, incoming edges are followed back to their sources, and AllParentAreViewed
        /// fires last.
        /// </summary>
        internal static void RecursiveSearch<T>(T currentNode, Func<T, AdjacentEdges<T>> getAdjacentEdges, RecursiveSearchActions<T> recursiveSearchActions) {
            if(recursiveSearchActions.NodeIsViewed(currentNode))
                return;
            recursiveSearchActions.ViewNode(currentNode);
            getAdjacentEdges(currentNode).Outgoing.Where(edge => !recursiveSearchActions.EdgeIsViewed(edge)).ForEach(edge => {
                recursiveSearchActions.BeginOutAction(edge);
                RecursiveSearch(edge.To, getAdjacentEdges, recursiveSearchActions);
                recursiveSearchActions.EndOutAction(edge);
            });
            recursiveSearchActions.AllChildrenAreViewed(currentNode);
            getAdjacentEdges(currentNode).Incoming.Where(edge => !recursiveSearchActions.EdgeIsViewed(edge)).ForEach(edge => {
                recursiveSearchActions.BeginIncomingAction(edge);
                RecursiveSearch(edge.From, getAdjacentEdges, recursiveSearchActions);
                recursiveSearchActions.EndIncomingAction(edge);
            });
            recursiveSearchActions.AllParentAreViewed(currentNode);
        }
        /// <summary>
        /// Near adds the margin, Center centres the size in totalSize and ignores the margin, and
        /// Far leaves the margin at the far end. Example: location 10, totalSize 100, size 40 and
        /// margin 5 give 15, 40 and 65. Any other alignment returns the location unchanged.
        /// </summary>
        internal static double GetOffset(double location, double totalSize, double size, Alignment alignment, double margin) {
            var alignmentOffset = 0.0;
            switch(alignment) {
                case Alignment.Near:
                    alignmentOffset = margin;
                    break;
                case Alignment.Center:
                    alignmentOffset = (totalSize - size) / 2.0;
                    break;
                case Alignment.Far:
                    alignmentOffset = totalSize - size - margin;
                    break;
            }
            return location + alignmentOffset;
        }
        /// <summary>
        /// The cast truncates, so pages counts the whole pages that fit, and the result is one page
        /// more, minus one margin per counted page. Example: pageSize 100, totalSize 250 and margin
        /// 10 give 2 pages and 280.
        /// </summary>
        internal static double GetPagesSize(double pageSize, double totalSize, double margin) {
            int pages = (int)(totalSize / pageSize);
            return pageSize * pages + pageSize - margin * pages;
        }
        /// <summary>
        /// Wraps getSize so that the check runs on every call, and any result that is not a valid
        /// size throws InvalidOperationException.
        /// </summary>
        internal static Func<T, Size> CheckNotASize<T>(Func<T, Size> getSize) {
            var originalGetSize = getSize;
            getSize = x => {
                var size = originalGetSize(x);
                if(MathHelper.IsNotaSize(size))
                    throw new InvalidOperationException();
                return size;
            };
            return getSize;
        }
        /// <summary>
        /// Picks the group of points that share one X value, chosen by horizontal alignment. Then
        /// it sorts that group by Y and takes the first point of the row chosen by vertical
        /// alignment. The overload below does the same with the axes swapped.
        /// </summary>
        internal static int GetConnectionPointIndex(ConnectorType connectorType, IDiagramItem item, HorizontalAlignmentKind horizontalAlignment, VerticalAlignmentKind verticalAlignment) {
            return GetConnectionPointIndexCore(connectorType, item.Controller.GetConnectionPoints(), x => x.X, x => x.Y,
                sortedConnectionPoints => GetPoints(sortedConnectionPoints, x => x.X, horizontalAlignment.ToAlignment()),
                sortedConnectionPoints => GetPoints(sortedConnectionPoints, x => x.Y, verticalAlignment.ToAlignment()).First());
        }
        internal static int GetConnectionPointIndex(ConnectorType connectorType, IDiagramItem item, VerticalAlignmentKind verticalAlignment, HorizontalAlignmentKind horizontalAlignment) {
            return GetConnectionPointIndexCore(connectorType, item.Controller.GetConnectionPoints(), x => x.Y, x => x.X,
                sortedConnectionPoints => GetPoints(sortedConnectionPoints, x => x.Y, verticalAlignment.ToAlignment()),
                sortedConnectionPoints => GetPoints(sortedConnectionPoints, x => x.X, horizontalAlignment.ToAlignment()).First());
        }
        /// <summary>
        /// Stretch maps to Center; any other unlisted value throws.
        /// </summary>
        static Alignment ToAlignment(this HorizontalAlignmentKind horizontalAlignment) {
            switch(horizontalAlignment) {
                case HorizontalAlignmentKind.Left: return Alignment.Near;
                case HorizontalAlignmentKind.Center: return Alignment.Center;
                case HorizontalAlignmentKind.Right: return Alignment.Far;
                case HorizontalAlignmentKind.Stretch: return Alignment.Center;
            }
            throw new InvalidOperationException("horizontalAlignment");
        }
        static Alignment ToAlignment(this VerticalAlignmentKind verticalAlignment) {
            switch(verticalAlignment) {
                case VerticalAlignmentKind.Bottom: return Alignment.Far;
                case VerticalAlignmentKind.Center: return Alignment.Center;
                case VerticalAlignmentKind.Top: return Alignment.Near;
                case VerticalAlignmentKind.Stretch: return Alignment.Center;
            }
            throw new InvalidOperationException("verticalAlignment");
        }
        /// <summary>
        /// Returns every point that shares the chosen coordinate, so points in a tie stay together.
        /// Center takes index Count/2, which is index 2 for both 4 and 5 points.
        /// </summary>
        static IEnumerable<Point> GetPoints(IEnumerable<Point> sortedPoints, Func<Point, double> getCoordinate, Alignment alignment) {
            Func<Point, IEnumerable<Point>> predicate = point => sortedPoints.Where(x => getCoordinate(x).Equals(getCoordinate(point)));
            switch(alignment) {
                case Alignment.Near: return predicate(sortedPoints.First());
                case Alignment.Center: return predicate(sortedPoints.ElementAt(sortedPoints.Count() / 2));
                case Alignment.Far: return predicate(sortedPoints.Last());
            }
            throw new InvalidOperationException("alignment");
        }
        /// <summary>
        /// Straight connectors and items without connection points get -1. The index refers to the
        /// order of the original, unsorted connection points.
        /// </summary>
        internal static int GetConnectionPointIndexCore(ConnectorType connectorType, IEnumerable<Point> connectionPoints, Func<Point, double> getFirstCoordinate, Func<Point, double> getSecondCoordinate, Func<IEnumerable<Point>, IEnumerable<Point>> getFirstPoints, Func<IEnumerable<Point>, Point> getConnectionPoint) {
            if(connectorType == ConnectorType.Straight || !connectionPoints.Any())
                return -1;
            IEnumerable<Point> firstPoints = getFirstPoints(connectionPoints.OrderBy(x => getFirstCoordinate(x)));
            var connectionPoint = getConnectionPoint(firstPoints.OrderBy(x => getSecondCoordinate(x)));
            return connectionPoints.IndexOf(x => x == connectionPoint);
        }
        /// <summary>
        /// Connectors that have a missing begin, middle or end item are skipped. The route is
        /// rebuilt as begin point, middle points and end point. Segment i-1 to i is shifted by
        /// stage i-1, and segments with no stage stay as they are.
        /// </summary>
        internal static void UpdateConnectors(IDiagramControl diagram, ITransaction transaction, IEnumerable<IDiagramConnector> connectors, ILayoutConnectorsSettings settings) {
            diagram.Controller.Connectors.UpdateConnectorsRouteCore(transaction, connectors, connection => {
                if(connection.BeginItem == null || connection.MiddleItems.Any(item => item == null) || connection.EndItem == null)
                    return;
                List<Point> points = new List<Point> {
                    connection.BeginPoint
                };
                points.AddRange(connection.MiddlePoints);
                points.Add(connection.EndPoint);
                // Each segment reads the original points from this copy. For a point shared by two
                // segments, the later segment's stage wins, because it overwrites the point last.
                Point[] source = points.ToArray();
                for(int i = 1; i < points.Count; i++) {
                    var startPoint = source[i - 1];
                    var endPoint = source[i];
                    var stage = settings.Stages.ElementAtOrDefault(i - 1);
                    if(stage == null)
                        continue;
                    startPoint = new Point(stage.GetHorizontalOffset(startPoint.X), stage.GetVerticalOffset(startPoint.Y));
                    endPoint = new Point(stage.GetHorizontalOffset(endPoint.X), stage.GetVerticalOffset(endPoint.Y));
                    points[i - 1] = startPoint;
                    points[i] = endPoint;
                    // Only the middle points are stored. Shifts applied to the begin and end
                    // points are not written back to the connector.
                    connection.SetMiddlePoints(points.Skip(1).Take(points.Count - 2).ToArray());
                }
            });
        }
    }
}
