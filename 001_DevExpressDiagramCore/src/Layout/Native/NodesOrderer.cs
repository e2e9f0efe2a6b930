/*
 * Orders the nodes within each layer to reduce edge crossings. Edges that span several layers are
 * first split into chains of dummy nodes, so every edge joins adjacent layers. Then up to 13
 * sweeps move each layer's nodes to a median of their neighbours' positions, alternating between
 * children and parents as the neighbours. The positions from the sweep with the fewest crossings
 * are written back onto the NodeInfo objects held by the returned GraphInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class NodesOrderer<T> {
        enum OrderMode { ParentToChildren, ChildrenToParent }

        public static GraphInfo<T> OrderNodes(Graph<T> acyclicGraph, Dictionary<T, int> nodesLayers) {
            // Because iteration starts at 1, at most 13 sweeps run, and the loop stops early once
            // a layout has no crossings.
            const int MAX_ITERATION_COUNT = 14;
            int iteration = 1;

            GraphInfo<T> graphInfo = InitGraphInfo(acyclicGraph, nodesLayers);
            var currentOrder = InitOrder(graphInfo.NodesInfo);
            Dictionary<NodeInfo<T>, int> bestNodesPositions = graphInfo.NodesInfo.ToDictionary(nodeInfo => nodeInfo, nodeInfo => nodeInfo.Position);
            var GetAdjacentNodes = GetAdjacentNode(graphInfo);
            Func<SortedDictionary<int, List<NodeInfo<T>>>, int> GetCurrentCrossingCount = order => 
                GetCrossingCount(order, GetAdjacentNodes);
            int currentCrossingCount = GetCurrentCrossingCount(currentOrder);

            OrderMode orderMode = OrderMode.ParentToChildren;
            while (iteration < MAX_ITERATION_COUNT && currentCrossingCount != 0) {
                // Each sweep starts from the latest order, even one worse than the best; only
                // strictly fewer crossings replace the saved positions.
                currentOrder = GetOrderNodes(currentOrder, GetAdjacentNodes, orderMode);
                if (GetCurrentCrossingCount(currentOrder) < currentCrossingCount) {
                    bestNodesPositions = graphInfo.NodesInfo.ToDictionary(nodeInfo => nodeInfo, nodeInfo => nodeInfo.Position);
                    currentCrossingCount = GetCurrentCrossingCount(currentOrder);
                }

                orderMode = orderMode == OrderMode.ParentToChildren ?
                    OrderMode.ChildrenToParent : OrderMode.ParentToChildren;
                iteration++;
            }
            // Sweeps change positions in place, so the best snapshot is restored here; if no sweep
            // improved on it, the initial positions come back.
            graphInfo.NodesInfo.ForEach(nodeInfo => {
                nodeInfo.UpdatePosition(bestNodesPositions[nodeInfo]);
            });
            return graphInfo;
        }
        static GraphInfo<T> InitGraphInfo(Graph<T> acyclicGraph, Dictionary<T, int> nodesLayers) {
            Dictionary<int, int> countNodesOnLayer = new Dictionary<int, int>();
            Dictionary<T, NodeInfo<T>> nodesInfoMap = new Dictionary<T, NodeInfo<T>>();
            HashSet<NodeInfo<T>> nodesInfo = new HashSet<NodeInfo<T>>();
            HashSet<EdgeInfo<T>> edgesInfo = new HashSet<EdgeInfo<T>>();
            // Replaces an edge spanning edgeSpan layers with a chain of edgeSpan - 1 dummy nodes
            // holding default(T). E.g. From on layer 1 and To on layer 4 gives dummies d2 and d3
            // on layers 2 and 3, with edges From→d2→d3→To. Each dummy takes the next free position
            // on its layer, and that layer's counter must already exist.
            Action<Edge<T>, int> generateDummyNodes = (edge, edgeSpan) => {
                NodeInfo<T> previousNodeInfo = nodesInfoMap[edge.From];
                for (int i = 1; i < edgeSpan; i++) {
                    NodeInfo<T> nodeInfo = new NodeInfo<T>(default(T), true, nodesLayers[edge.From] + i,
                        countNodesOnLayer[nodesLayers[edge.From] + i]++);
                    edgesInfo.Add(new EdgeInfo<T>(previousNodeInfo, nodeInfo, 1));
                    nodesInfo.Add(nodeInfo);
                    previousNodeInfo = nodeInfo;
                }
                edgesInfo.Add(new EdgeInfo<T>(previousNodeInfo, nodesInfoMap[edge.To], 1));
            };
            Action<T> nodesInfoInit = node => {
                int layer = nodesLayers[node];
                countNodesOnLayer.GetOrAdd(layer, () => 0);
                NodeInfo<T> nodeInfo = new NodeInfo<T>(node, false, layer, countNodesOnLayer[layer]++);
                nodesInfoMap[node] = nodeInfo;
                nodesInfo.Add(nodeInfo);
            };
            Action<Edge<T>> edgesInfoInit = edge => { 
                var layerSpan = nodesLayers[edge.To] - nodesLayers[edge.From];
                if (layerSpan > 1) {
                    generateDummyNodes(edge, layerSpan);
                } else edgesInfo.Add(new EdgeInfo<T>(nodesInfoMap[edge.From], nodesInfoMap[edge.To], 1));
            };
            // Nodes go first so that every layer counter and every node's NodeInfo exist before
            // the edges look them up.
            acyclicGraph.Nodes.ForEach(nodesInfoInit);
            acyclicGraph.Edges.ForEach(edgesInfoInit);
            return new GraphInfo<T>(nodesInfo, edgesInfo);
        }
        static SortedDictionary<int, List<NodeInfo<T>>> InitOrder(IEnumerable<NodeInfo<T>> nodesInfo) {
            return new SortedDictionary<int, List<NodeInfo<T>>>(
                nodesInfo.GroupBy(info => info.Layer).ToDictionary(group => group.Key, group => group.ToList()));
        }
        /// <summary>
        /// Builds the parent and child lookups once. Item1 holds a node's parents and Item2 its
        /// children, and a shared empty list stands in when a node has none.
        /// </summary>
        static Func<NodeInfo<T>, Tuple<List<NodeInfo<T>>, List<NodeInfo<T>>>> GetAdjacentNode(GraphInfo<T> graphInfo) {
            var children = graphInfo.EdgesInfo.GroupBy(x => x.From).ToDictionary(
                x => x.Key, x => x.Select(edgeInfo => edgeInfo.To).ToList());
            var parents = graphInfo.EdgesInfo.GroupBy(x => x.To).ToDictionary(
                x => x.Key, x => x.Select(edgeInfo => edgeInfo.From).ToList());
            List<NodeInfo<T>> empty = new List<NodeInfo<T>>();
            return node => new Tuple<List<NodeInfo<T>>, List<NodeInfo<T>>>(
                parents.GetValueOrDefault(node, empty), children.GetValueOrDefault(node, empty));
        }
        static SortedDictionary<int, List<NodeInfo<T>>> GetOrderNodes(SortedDictionary<int, List<NodeInfo<T>>> layers,
            Func<NodeInfo<T>, Tuple<List<NodeInfo<T>>, List<NodeInfo<T>>>> getAdjacentNodes, OrderMode orderMode) {
            SortedDictionary<int, List<NodeInfo<T>>> orderedLayers = new SortedDictionary<int, List<NodeInfo<T>>>();
            // Layers run in ascending order and positions change in place. In ChildrenToParent
            // mode a layer therefore sees its parents' new positions, while in ParentToChildren
            // mode it reads children still at their previous positions.
            Action<int> processLayer = currentLayer => {
                Dictionary<NodeInfo<T>, int> newNodesPosition = new Dictionary<NodeInfo<T>, int>();
                layers[currentLayer].ForEach(node => {
                    newNodesPosition[node] = GetNodePosition(GetAdjacentNodesPositions(node, orderMode, getAdjacentNodes));
                });
                orderedLayers[currentLayer] = SortNodes(newNodesPosition);
            };
            layers.Keys.ForEach(processLayer);
            return orderedLayers;
        }
        static List<NodeInfo<T>> SortNodes(Dictionary<NodeInfo<T>, int> nodesPosition) {
            // Ranks nodes by their computed value and rewrites Position as the rank 0, 1, 2 and so
            // on; ToList forces the lazy Select so the updates actually happen.
            return nodesPosition.OrderBy(pair => pair.Value).Select((pair, index) => {
                pair.Key.UpdatePosition(index);
                return pair.Key;
            }).ToList();
        }
        /// <summary>
        /// Returns 0 when there are no neighbours and the middle value for an odd count; for two
        /// values it takes the larger one, e.g. [2, 7] gives 7.
        /// </summary>
        static int GetNodePosition(List<int> adjacentNodesPositions) {
            adjacentNodesPositions.Sort();
            if (!adjacentNodesPositions.Any())
                return 0;
            if(adjacentNodesPositions.Count == 2 || adjacentNodesPositions.Count % 2 == 1)
                return adjacentNodesPositions[adjacentNodesPositions.Count / 2];
            // For an even count of four or more, interpolates between the two middle values,
            // weighting each by the spread on the opposite side. E.g. [0, 1, 5, 9] gives delta1 =
            // 1 and delta2 = 4, so (1·4 + 5·1) / 5 = 1.8, truncated to 1.
            int index = adjacentNodesPositions.Count / 2;
            double delta1 = adjacentNodesPositions[index - 1] - adjacentNodesPositions.First();
            double delta2 = adjacentNodesPositions.Last() - adjacentNodesPositions[index];
            return (int)((adjacentNodesPositions[index - 1] * delta2 + adjacentNodesPositions[index] * delta1) / (delta1 + delta2));
        }
        /// <summary>
        /// ParentToChildren reads the children's positions, and ChildrenToParent reads the parents'
        /// positions.
        /// </summary>
        static List<int> GetAdjacentNodesPositions(NodeInfo<T> nodesInfo, OrderMode orderMode,
            Func<NodeInfo<T>, Tuple<List<NodeInfo<T>>, List<NodeInfo<T>>>> getAdjacentNodes) {
            if (orderMode == OrderMode.ChildrenToParent) {
                return getAdjacentNodes(nodesInfo)
                    .Item1.Select(parentInfo => parentInfo.Position).ToList();
            }
            return getAdjacentNodes(nodesInfo).Item2.Select(childInfo => childInfo.Position).ToList();
        }
        /// <summary>
        /// Counts inversions between a layer and its children. Walking the layer's list in order,
        /// each child position is checked against all child positions of earlier nodes, and every
        /// strictly larger one adds a crossing. E.g. node a with a child at 2, followed by node b
        /// with children at 0 and 1, gives 2. Edges that share an endpoint are not counted.
        /// </summary>
        static int GetCrossingCount(SortedDictionary<int, List<NodeInfo<T>>> layers, 
            Func<NodeInfo<T>,Tuple<List<NodeInfo<T>>,List<NodeInfo<T>>>> getAdjacentNodes) {
            int crossingCount = 0;
            foreach (int currentLayer in layers.Keys) {
                List<int> viewedAdjacentNodesPositions = new List<int>();
                layers[currentLayer].ForEach(node => {
                    List<int> adjacentNodesPosition = GetAdjacentNodesPositions(node, OrderMode.ParentToChildren, getAdjacentNodes);
                    adjacentNodesPosition.ForEach(position => {
                        crossingCount += viewedAdjacentNodesPositions.FindAll(viewedPosition=> position < viewedPosition).Count;
                    });
                    viewedAdjacentNodesPositions.AddRange(adjacentNodesPosition);
                });
            }
            return crossingCount;
        }
    }
}
