/*
 * Computes final positions for a layered graph whose nodes already carry a layer number and an
 * in-layer Position, plus bend-point routes for edges split by dummy nodes. Four alignment passes
 * each line nodes up with a median neighbour and pack chains of aligned nodes into integer
 * columns. The two middle results per node are averaged, so a node may sit on a half column.
 * Columns take the width of their widest node, layers the depth of their deepest real node, and
 * orientation and direction settings map breadth and depth onto X and Y. Disconnected graphs are
 * laid out separately and then combined, and each component's routes are shifted with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class CoordinateAssignment<T> {
        #region #Nested Types
        /// <summary>
        /// Each value sets which neighbours are used (Top: incoming edges, Bottom: outgoing edges),
        /// which middle edge is taken for an even count (Left: lower, Right: upper) and the scan
        /// direction in ResolveConflicts. GetAbsoluteCoordinate runs one pass per value and relies
        /// on there being exactly four.
        /// </summary>
        enum MedianAlignmentMode {
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
        }
        #endregion
        /// <summary>
        /// Maps each edge split by dummy nodes to the dummy nodes along it, keyed by its real
        /// source and real target. The search follows outgoing edges only and starts from every
        /// edge that leaves a real node into a dummy node. The node lambda appends to the root
        /// edge's list, and the stored value is that same list instance.
        /// </summary>
        internal static Dictionary<Edge<T>, List<NodeInfo<T>>> GetDummyEdgesRoutes(GraphInfo<T> graph) {
            var resultRoutes = new Dictionary<Edge<T>, List<NodeInfo<T>>>();
            var dummyEdgesRoutes = new Dictionary<EdgeInfo<T>, List<NodeInfo<T>>>();
            var getAdjacentEdges = GetAdjacentEdges(graph, UseConnectionsMode.OutgoingOnly);
            var rootEdges = graph.EdgesInfo.Where(x => !x.From.IsDummy && x.To.IsDummy);
            rootEdges.ForEach(rootEdge => {
                dummyEdgesRoutes[rootEdge] = new List<NodeInfo<T>>();
                GraphOperationsCore.RecursiveSearch(rootEdge.To, getAdjacentEdges, new RecursiveSearchActions<NodeInfo<T>>(
                    nodeInfo => dummyEdgesRoutes[rootEdge].Add(nodeInfo),
                    nodeInfo => !nodeInfo.IsDummy,
                    edge => false,
                    edge => {
                        // An edge that ends at a real node closes the chain; the key takes its
                        // source from the root edge, not from the last dummy.
                        if(!edge.To.IsDummy)
                            resultRoutes[new Edge<T>(rootEdge.From.Node, edge.To.Node)] = dummyEdgesRoutes[rootEdge];
                    },
                    edge => { },
                    nodeInfo => { },
                    edge => { },
                    edge => { },
                    nodeInfo => { }));
            });
            return resultRoutes;
        }
        /// <summary>
        /// Same layout as GetSugiyamaPositionsInfo with the dummy edge routes dropped.
        /// </summary>
        public static IEnumerable<PositionInfo<T>> GetCoordinate(IEnumerable<GraphInfo<T>> disconnectedGraphs,
            Func<T, Size> getSize, GraphSugiyamaLayoutSettings settings) {
            return GetSugiyamaPositionsInfo(disconnectedGraphs, getSize, settings).PositionsInfo;
        }
        public static SugiyamaPositionsInfo<T> GetSugiyamaPositionsInfo(IEnumerable<GraphInfo<T>> disconnectedGraphs, Func<T, Size> getSize, GraphSugiyamaLayoutSettings settings) {
            // Each component is positioned on its own from a zero origin; LayoutGraphCore then
            // places the component layouts relative to each other.
            var layoutInfo = disconnectedGraphs.Select(graph => GetCoordinate(graph, getSize, settings.SugiyamaLayout)).ToArray();
            var dummyEdgeRoute = new Dictionary<Edge<T>, IEnumerable<Point>>();
            // The callback receives a component index and an offset tuple whose Item2 is applied
            // to that component's route points, so the routes move with their nodes.
            var positionsInfo = GraphOperationsCore.LayoutGraphCore(layoutInfo.Select(x => x.LayoutInfo).ToArray(), settings, (offsetAndAdvanceDepth, index) => {
                layoutInfo[index].DummyEdgesRoutes.ForEach(pair => dummyEdgeRoute.Add(pair.Key, pair.Value.Select(routePoint => routePoint.OffsetPoint(offsetAndAdvanceDepth.Item2))));
            });
            return new SugiyamaPositionsInfo<T>(positionsInfo, dummyEdgeRoute);
        }
        /// <summary>
        /// Dummy nodes get this zero size, so they add nothing to a column's width.
        /// </summary>
        static Size EmptySize = new Size();
        /// <summary>
        /// Lays out one connected graph: column coordinates from GetAbsoluteCoordinate become
        /// breadth positions through the column widths, and layers are stacked along depth in
        /// ascending layer order. At the end the result is shifted by the real nodes' bounds.
        /// </summary>
        public static SugiyamaLayoutInfo<T> GetCoordinate(GraphInfo<T> graph, Func<T, Size> getSize, SugiyamaLayoutSettings settings) {
            getSize = GraphOperationsCore.CheckNotASize(getSize);
            Func<NodeInfo<T>, Size> getSizeInternal = (nodeInfo) => {
                return nodeInfo.IsDummy ? EmptySize : getSize(nodeInfo.Node);
            };
            Point position = new Point();

            // Breadth runs along a layer, depth across layers; which screen axis each one is
            // depends on the orientation settings.
            Func<NodeInfo<T>, double> getBreadthSize = node => settings.BreadthOrientation.GetSize(getSizeInternal(node));
            Func<NodeInfo<T>, double> getDepthSize = node => settings.DepthOrientation.GetSize(getSizeInternal(node));

            Func<double, double> directValue = value => settings.LogicalDirection.GetDirectedValue(value);
            Func<double, double, double> directedChooser = (near, far) => settings.LogicalDirection.ChooseDirectionStartValue(near, far);

            Func<Point, double, Point> setPoint = (position2, breadthPosition) => settings.BreadthOrientation.SetPoint(position2, breadthPosition);
            Func<Point, double, Point> pointOffset = (position2, depthOffset) => settings.DepthOrientation.OffsetPoint(position2, depthOffset);
            Func<Point, double> getPoint = (nodePosition) => settings.BreadthOrientation.GetPoint(nodePosition);

            var coordinates = GetAbsoluteCoordinate(graph);
            var layers = GetSortedLayers(graph.NodesInfo);
            var getAbsolutePosition = GetAbsolutePosition(graph.NodesInfo, coordinates, getBreadthSize, settings.ColumnSpacing);

            var positions = new Dictionary<NodeInfo<T>, Point>();
            // Bounds and layer depth count only real nodes; dummy positions are still stored
            // because they become route points.
            double sumSizeDepths = 0;
            double minCoordinate = double.MaxValue;
            double maxCoordinate = double.MinValue;

            foreach(var layer in layers.Keys) {
                double depthSize = 0;
                foreach(var nodeInfo in layers[layer]) {
                    // directedChooser picks 0 or the node's depth size according to
                    // LogicalDirection, and the node is moved back by that amount along depth.
                    var depthOffset = directedChooser(0, getDepthSize(nodeInfo));
                    // position carries the current layer's depth; only its breadth part is
                    // replaced for each node.
                    position = setPoint(position, getAbsolutePosition(coordinates[nodeInfo], getBreadthSize(nodeInfo)));
                    var nodePosition = pointOffset(position, -depthOffset);
                    positions[nodeInfo] = nodePosition;
                    if(nodeInfo.IsDummy)
                        continue;
                    minCoordinate = Math.Min(minCoordinate, getPoint(nodePosition));
                    maxCoordinate = Math.Max(maxCoordinate, getPoint(nodePosition) + getBreadthSize(nodeInfo));
                    depthSize = Math.Max(depthSize, getDepthSize(nodeInfo));
                }

                sumSizeDepths += depthSize;
                // The next layer starts at breadth zero, and depth advances by this layer's
                // deepest real node plus LayerSpacing, signed by the direction.
                position = setPoint(position, 0);
                position = pointOffset(position, directValue(depthSize + settings.LayerSpacing));
            }
            // Spacing is counted only between layers: depths 20, 30 and 10 with spacing 50 give 60
            // + 100 = 160.
            sumSizeDepths += settings.LayerSpacing * (layers.Keys.Count - 1);

            // Breadth is shifted so the leftmost real node starts at zero; depth is shifted by 0
            // or the total depth, as chosen by the direction.
            var offset = settings.BreadthOrientation.MakePoint(-minCoordinate, directedChooser(0, sumSizeDepths));
            // Only real nodes are returned as positions; dummy positions, with the same offset,
            // become the route points of the edges found by GetDummyEdgesRoutes.
            return new SugiyamaLayoutInfo<T>(
                new LayoutInfo<T>(
                    positions
                        .Where(pair => !pair.Key.IsDummy)
                        .Select(pair => new PositionInfo<T>(pair.Key.Node, pair.Value).Offset(offset)), 
                    settings.DepthOrientation.MakeSize(sumSizeDepths, maxCoordinate - minCoordinate)),
                GetDummyEdgesRoutes(graph).ToDictionary(pair => pair.Key, pair => pair.Value.Select(nodeInfo => positions[nodeInfo].OffsetPoint(offset))));
        }

        /// <summary>
        /// Returns a function from a column coordinate and an item's breadth to its breadth
        /// position. An integer coordinate centres the item in its column, and a half coordinate
        /// centres it on the gap after column c. Example: offset 0, width 40, spacing 10 and an
        /// item of 30 at 0.5 give 40 - (30 - 10) / 2 = 30. The item then spans 30..60, centred at
        /// 45, the middle of the gap 40..50.
        /// </summary>
        static Func<double, double, double> GetAbsolutePosition(IEnumerable<NodeInfo<T>> nodesInfo, Dictionary<NodeInfo<T>, double> absoluteCoordinates, Func<NodeInfo<T>, double> getBreadthSize, double columnSpacing) {
            var absoluteOffsetMatrix = GenerateAbsoluteOffsetMatrix(nodesInfo, absoluteCoordinates, getBreadthSize);
            var absoluteOffsetInfo = GenerateAbsoluteOffsetInfo(absoluteOffsetMatrix, columnSpacing);
            return (absoluteCoordinate, itemSize) => {
                var coordinate = Math.Truncate(absoluteCoordinate);
                var offset = absoluteOffsetInfo[coordinate].Item1;
                var width = absoluteOffsetInfo[coordinate].Item2;
                if(absoluteCoordinate % 1 == 0)
                    return offset + (width - itemSize) / 2;
                return offset + (width - (itemSize - columnSpacing) / 2);
            };
        }
        /// <summary>
        /// Builds a map from column index to column width, the widest breadth among the nodes in
        /// that column. A node with a fractional coordinate counts toward both neighbouring integer
        /// columns, so it widens both.
        /// </summary>
        static SortedDictionary<double, double> GenerateAbsoluteOffsetMatrix(IEnumerable<NodeInfo<T>> nodesInfo, Dictionary<NodeInfo<T>, double> absoluteCoordinates, Func<NodeInfo<T>, double> getBreadthSize) {
            var absoluteOffsetMatrix = new SortedDictionary<double, double>();
            Action<NodeInfo<T>, double> addCell = (node, intAbsCoord) => {
                // GetOrAdd seeds a new column with this node's breadth; the next line keeps the
                // maximum when the column already exists.
                absoluteOffsetMatrix.GetOrAdd(intAbsCoord, () => getBreadthSize(node));
                absoluteOffsetMatrix[intAbsCoord] = Math.Max(getBreadthSize(node), absoluteOffsetMatrix[intAbsCoord]);
            };

            nodesInfo.ForEach(nodeInfo => {
                double intCoord = Math.Truncate(absoluteCoordinates[nodeInfo]);
                addCell(nodeInfo, intCoord);
                if(absoluteCoordinates[nodeInfo] % 1 != 0)
                    addCell(nodeInfo, intCoord + 1);
            });
            return absoluteOffsetMatrix;
        }
        /// <summary>
        /// Turns widths into a (left offset, width) pair per column by a running sum. The
        /// leftOffset side effect depends on ToDictionary visiting the SortedDictionary keys in
        /// ascending order. Example: widths 40, 20 and 30 with spacing 10 give offsets 0, 50 and
        /// 80. Column indices with no entry take no space.
        /// </summary>
        static SortedDictionary<double, Tuple<double, double>> GenerateAbsoluteOffsetInfo(SortedDictionary<double, double> absoluteOffsetMatrix, double columnSpacing) {
            double leftOffset = 0;
            return new SortedDictionary<double, Tuple<double, double>>(absoluteOffsetMatrix.ToDictionary(pair => pair.Key, pair => {
                var result = Tuple.Create(leftOffset, pair.Value);
                leftOffset += pair.Value + columnSpacing;
                return result;
            }));
        }

        /// <summary>
        /// Combines the four passes: each node's four integer positions are sorted and the two
        /// middle ones averaged, so the result is a whole or a half number. Example: 1, 4, 2, 3
        /// sorts to 1, 2, 3, 4 and gives 2.5.
        /// </summary>
        static Dictionary<NodeInfo<T>, double> GetAbsoluteCoordinate(GraphInfo<T> graphInfo) {
            var mediansPositions = new List<Dictionary<NodeInfo<T>, int>>();
            foreach(MedianAlignmentMode medianAlignmentMode in Enum.GetValues(typeof(MedianAlignmentMode)))
                mediansPositions.Add(GetPositionsByMedian(graphInfo, medianAlignmentMode));
            return graphInfo.NodesInfo.ToDictionary(nodeInfo => nodeInfo, nodeInfo => {
                List<int> positions = mediansPositions.Select(positions2 => positions2[nodeInfo]).ToList();
                positions.Sort();
                return ((positions[1] + positions[2]) / 2d);
            });
        }

        /// <summary>
        /// One alignment pass: medians are chosen, filtered and chained into blocks. Each block
        /// then moves to the largest current position among its members, so nodes only ever move
        /// right. When a member moves by delta, every node with a greater original Position in its
        /// layer moves by the same delta, which keeps the layer's order.
        /// </summary>
        static Dictionary<NodeInfo<T>, int> GetPositionsByMedian(GraphInfo<T> graphInfo, MedianAlignmentMode medianAlignmentMode) {
            var sortedLayers = GetSortedLayers(graphInfo.NodesInfo);
            var positions = graphInfo.NodesInfo.ToDictionary(nodeInfo => nodeInfo, nodeInfo => nodeInfo.Position);
            GetSortedBlocks(
                graphInfo.NodesInfo,
                ResolveConflicts(sortedLayers, GetMedians(graphInfo.NodesInfo, GetAdjacentEdges(graphInfo), medianAlignmentMode), medianAlignmentMode), medianAlignmentMode).ForEach(block => {
                    int maxPosition = block.Max(nodeInfo => positions[nodeInfo]);
                    block.ForEach(currentNodeInfo => {
                        var delta = maxPosition - positions[currentNodeInfo];
                        if(delta > 0)
                            sortedLayers[currentNodeInfo.Layer].Where(nodeInfo => nodeInfo.Position > currentNodeInfo.Position).ForEach(nodeInfo => positions[nodeInfo] += delta);
                        positions[currentNodeInfo] = maxPosition;
                    });
                });
            return positions;
        }
        /// <summary>
        /// Orders outgoing edges by target position and incoming edges by source position.
        /// GetMedianPosition indexes into these lists, so this order is what makes the chosen edge
        /// the median neighbour.
        /// </summary>
        static Func<NodeInfo<T>, AdjacentEdges<NodeInfo<T>>> GetAdjacentEdges(GraphInfo<T> graphInfo,
            UseConnectionsMode useConnectionsMode = UseConnectionsMode.OutgoingAndIncoming) {
            Func<NodeInfo<T>, AdjacentEdges<NodeInfo<T>>> getAdjacentEdges =
                new Graph<NodeInfo<T>>(graphInfo.NodesInfo, graphInfo.EdgesInfo.Select(edgeInfo => edgeInfo.ToEdge()))
                    .GetAdjacentEdges(useConnectionsMode);
            return nodeInfo => {
                var adjacentEdges = getAdjacentEdges(nodeInfo);
                return new AdjacentEdges<NodeInfo<T>>(adjacentEdges.Outgoing.OrderBy(x => x.To.Position).ToList(), adjacentEdges.Incoming.OrderBy(x => x.From.Position).ToList());
            };
        }
        /// <summary>
        /// Maps each layer number to its nodes ordered by Position, with layers enumerated in
        /// ascending order.
        /// </summary>
        static SortedDictionary<int, List<NodeInfo<T>>> GetSortedLayers(IEnumerable<NodeInfo<T>> nodesInfo) {
            return new SortedDictionary<int, List<NodeInfo<T>>>(nodesInfo.GroupBy(info => info.Layer).ToDictionary(group => group.Key,
                group => group.OrderBy(nodeInfo => nodeInfo.Position).ToList()));
        }
        /// <summary>
        /// Maps every node to its median edge for the mode, or to null when it has no edge on that
        /// side.
        /// </summary>
        static Dictionary<NodeInfo<T>, EdgeInfo<T>> GetMedians(IEnumerable<NodeInfo<T>> nodesInfo, Func<NodeInfo<T>, AdjacentEdges<NodeInfo<T>>> getAdjacentEdges, MedianAlignmentMode medianAlignmentMode) {
            return nodesInfo.ToDictionary(nodeInfo => nodeInfo, nodeInfo => {
                var adjacentEdge = GetActualAdjacentEdge(getAdjacentEdges(nodeInfo), medianAlignmentMode);
                int position = GetMedianPosition(adjacentEdge.Count, medianAlignmentMode);
                return position == -1 ? null : adjacentEdge[position];
            });
        }

        /// <summary>
        /// Top modes read incoming edges and Bottom modes outgoing ones; the exception is reached
        /// only for a value outside the enum.
        /// </summary>
        static List<EdgeInfo<T>> GetActualAdjacentEdge(AdjacentEdges<NodeInfo<T>> adjacentEdges, MedianAlignmentMode medianAlignmentMode) {
            if (medianAlignmentMode == MedianAlignmentMode.TopLeft || medianAlignmentMode == MedianAlignmentMode.TopRight)
                return adjacentEdges.Incoming.Select(edge => EdgeInfo<T>.FromEdge(edge)).ToList();
            if(medianAlignmentMode == MedianAlignmentMode.BottomLeft || medianAlignmentMode == MedianAlignmentMode.BottomRight)
                return adjacentEdges.Outgoing.Select(edge => EdgeInfo<T>.FromEdge(edge)).ToList();
            throw new InvalidOperationException();
        }
        /// <summary>
        /// Gives the median index in a list of n edges, or -1 when the list is empty. An odd n has
        /// one middle; an even n takes the lower middle for Left and the upper for Right. So n = 4
        /// gives 1 or 2, and n = 3 gives 1 in every mode.
        /// </summary>
        static int GetMedianPosition(int adjacentEdgesCount, MedianAlignmentMode medianAlignmentMode) {
            if(adjacentEdgesCount == 0)
                return -1;
            if(adjacentEdgesCount % 2 != 0)
                return adjacentEdgesCount / 2;
            if(medianAlignmentMode == MedianAlignmentMode.TopLeft || medianAlignmentMode == MedianAlignmentMode.BottomLeft)
                return (adjacentEdgesCount / 2) - 1;
            if(medianAlignmentMode == MedianAlignmentMode.TopRight || medianAlignmentMode == MedianAlignmentMode.BottomRight)
                return adjacentEdgesCount / 2;

            throw new InvalidOperationException();
        }

        /// <summary>
        /// Scans each layer left to right for Left modes and right to left for Right modes. A
        /// median is kept only if its neighbour position lies strictly beyond every median already
        /// kept in the scan direction; otherwise the node gets null, which ends its chain. Example,
        /// left scan with neighbour positions 3, 1, 5: 3 is kept, 1 is dropped because 3 &gt;= 1,
        /// and 5 is kept.
        /// </summary>
        static Dictionary<NodeInfo<T>, EdgeInfo<T>> ResolveConflicts(SortedDictionary<int, List<NodeInfo<T>>> layers, Dictionary<NodeInfo<T>, EdgeInfo<T>> medians, MedianAlignmentMode medianAlignmentMode) {
            var filteredMedians = new Dictionary<NodeInfo<T>, EdgeInfo<T>>();
            Func<EdgeInfo<T>, int> getMedianPosition = median => {
                return (medianAlignmentMode == MedianAlignmentMode.TopLeft ||
                    medianAlignmentMode == MedianAlignmentMode.TopRight) ? median.From.Position : median.To.Position;
            };
            Func<List<NodeInfo<T>>, IEnumerable<NodeInfo<T>>> filter = nodesInfo => (medianAlignmentMode == MedianAlignmentMode.TopLeft ||
                    medianAlignmentMode == MedianAlignmentMode.BottomLeft) ?
                    nodesInfo :
                    nodesInfo.OrderByDescending(nodeInfo => nodeInfo.Position);
            Func<SortedSet<int>, int, bool> checkConflict = (occupiedPositions, medianPosition) => occupiedPositions.Any() && ((medianAlignmentMode == MedianAlignmentMode.TopLeft || medianAlignmentMode == MedianAlignmentMode.BottomLeft) ?
                    occupiedPositions.Max >= medianPosition :
                    occupiedPositions.Min <= medianPosition);
            foreach(int layer in layers.Keys) {
                var occupiedPositions = new SortedSet<int>();
                filter(layers[layer]).ForEach(nodeInfo => {
                    var median = medians[nodeInfo];
                    if(median == null || checkConflict(occupiedPositions, getMedianPosition(median))) {
                        filteredMedians[nodeInfo] = null;
                        return;
                    }
                    filteredMedians[nodeInfo] = median;
                    occupiedPositions.Add(getMedianPosition(median));
                });
            }
            return filteredMedians;
        }

        /// <summary>
        /// Splits the nodes into blocks by following medians from a root until a null median, then
        /// returns the blocks in comparer order. Each block's nodes are removed from the remaining
        /// roots, so a node already in a block is not used as a root again.
        /// </summary>
        static IEnumerable<List<NodeInfo<T>>> GetSortedBlocks(IEnumerable<NodeInfo<T>> nodesInfo, Dictionary<NodeInfo<T>, EdgeInfo<T>> medians, MedianAlignmentMode medianAlignmentMode) {
            Func<IEnumerable<NodeInfo<T>>> order = () => (medianAlignmentMode == MedianAlignmentMode.BottomLeft || medianAlignmentMode == MedianAlignmentMode.BottomRight) ?
                nodesInfo.OrderBy(nodeInfo => nodeInfo.Layer) :
                nodesInfo.OrderByDescending(nodeInfo => nodeInfo.Layer);
            var rootNodesInfo = new HashSet<NodeInfo<T>>(order());
            // Compares x's lowest-Position node with y's node on the same layer, else y's
            // lowest-Position node with x's node on that layer, else the layers of the two
            // lowest-Position nodes. It returns 0 only for the same list, so the SortedSet keeps
            // every block, and a tie puts x first.
            Func<List<NodeInfo<T>>, List<NodeInfo<T>>, int> comparer = (x, y) => {
                if(Equals(x, y)) return 0;
                var xMinNodesInfo = x.MinBy(nodeInfo => nodeInfo.Position);
                var xMinNodesInfoSame = y.Find((nodeInfo) => nodeInfo.Layer == xMinNodesInfo.Layer);
                if(xMinNodesInfoSame != null) {
                    return xMinNodesInfo.Position <= xMinNodesInfoSame.Position ? -1 : 1;
                }
                var yMinNodesInfo = y.MinBy(nodeInfo => nodeInfo.Position);
                var yMinNodesInfoSame = x.Find((nodeInfo) => nodeInfo.Layer == yMinNodesInfo.Layer);
                if(yMinNodesInfoSame != null) {
                    return yMinNodesInfoSame.Position <= yMinNodesInfo.Position ? -1 : 1;
                }
                return xMinNodesInfo.Layer <= yMinNodesInfo.Layer ? -1 : 1;
            };
            var sortedBlocks = new SortedSet<List<NodeInfo<T>>>(new ComparerHelper<List<NodeInfo<T>>>(comparer));
            while(rootNodesInfo.Any()) {
                var block = GetBlock(rootNodesInfo.First(), medians, medianAlignmentMode);
                sortedBlocks.Add(block);
                rootNodesInfo.ExceptWith(block);
            }
            return sortedBlocks;
        }
        /// <summary>
        /// Starts at root and steps to the median's other end (From for Top modes, To for Bottom),
        /// collecting nodes until the last added node's filtered median is null.
        /// </summary>
        static List<NodeInfo<T>> GetBlock(NodeInfo<T> root, Dictionary<NodeInfo<T>, EdgeInfo<T>> medians, MedianAlignmentMode medianAlignmentMode) {
            var block = new List<NodeInfo<T>>();
            EdgeInfo<T> currentMedian = null;
            Func<EdgeInfo<T>, NodeInfo<T>> medianSide = median => (medianAlignmentMode == MedianAlignmentMode.TopLeft ||
                    medianAlignmentMode == MedianAlignmentMode.TopRight) ? median.From : median.To;
            Action<NodeInfo<T>> addNodeInfo = (nodeInfo) => {
                block.Add(nodeInfo);
                // The median of the node just added is what drives the loop below.
                currentMedian = medians[nodeInfo];
            };
            addNodeInfo(root);
            while(currentMedian != null) {
                addNodeInfo(medianSide(currentMedian));
            }
            return block;
        }
    }
}
