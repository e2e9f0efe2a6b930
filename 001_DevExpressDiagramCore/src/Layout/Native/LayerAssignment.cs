/*
 * Assigns each node of an acyclic graph to an integer layer. A first pass layers the nodes
 * topologically: sources get layer 0, and a node is placed once all its parents are placed, so its
 * layer is its longest path from a source. Those layers weight the edges of a spanning graph. A
 * walk over that graph then re-derives the layers so that each traversed edge spans exactly one
 * layer, and the result is shifted to start at 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class LayerAssignment<T> {
        public static Dictionary<T, int> GetLayerAssignment(Graph<T> acyclicGraph) {
            Graph<T> feasibleTree = GetFeasibleTree(acyclicGraph);
            return CalculateNodesLayers(feasibleTree);
        }
        static Graph<T> GetFeasibleTree(Graph<T> acyclicGraph) {
            var nodesLayers =  InitLayerAssignment(acyclicGraph);
            return acyclicGraph.GetSpanningGraph(default(T), UseConnectionsMode.OutgoingAndIncoming,
                x => nodesLayers[x.To] - nodesLayers[x.From]);
        }
        static Dictionary<T, int> InitLayerAssignment(Graph<T> acyclicGraph) {
            Func<T, AdjacentEdges<T>> getAdjacentEdges =
                acyclicGraph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
            Dictionary<T, int> nodesLayers = new Dictionary<T, int>();
            int currentLayer = 0;
            var actualAssignedNodes = new HashSet<T>();
            // actualAssignedNodes is the frontier of placed nodes that still have an unplaced
            // child; a node leaves it once every outgoing edge leads to a placed node.
            Action<HashSet<T>> handleAssignLayerOnNode = assignedNodes => {
                actualAssignedNodes.UnionWith(assignedNodes);
                actualAssignedNodes.RemoveWhere(node => getAdjacentEdges(node).Outgoing.All(edge => nodesLayers.ContainsKey(edge.To)));
            };
            // A child qualifies only when all its incoming edges come from placed nodes; e.g. with
            // A→B, A→C and B→C, C lands on layer 2, not 1.
            Func<HashSet<T>> calculateNextNodes = () => {
                HashSet<T> nonAssignedChild = new HashSet<T>();
                actualAssignedNodes.ForEach(node => nonAssignedChild.UnionWith(getAdjacentEdges(node).Outgoing.Select(edge => edge.To)
                    .Where(child => !nodesLayers.ContainsKey(child))
                    .Where(child => getAdjacentEdges(child).Incoming.All(edge => nodesLayers.ContainsKey(edge.From))).ToList()));
                return nonAssignedChild;
            };
            Action<IEnumerable<T>> assignLayer = layerNodes => {
                layerNodes.ForEach(node => {
                    nodesLayers[node] = currentLayer;
                });
                currentLayer++;
            };
            // Nodes with no incoming edge seed layer 0, and the loop ends when no child becomes
            // eligible.
            var nodes = new HashSet<T>(acyclicGraph.Nodes.Where(node => !getAdjacentEdges(node).Incoming.Any()));
            assignLayer(nodes);
            handleAssignLayerOnNode(nodes);
            while ((nodes = calculateNextNodes()).Any()) {
                assignLayer(nodes);
                handleAssignLayerOnNode(nodes);
            }
            return nodesLayers;
        }
        static Dictionary<T, int> CalculateNodesLayers(Graph<T> spanningTree) {
            Dictionary<T, int> nodesLayers = new Dictionary<T, int>();
            int currentLevel = 0;
            // Walks both edge directions from the first node, so the graph must not be empty. A
            // visited node keeps its level. Following an edge forward sets the next level to
            // From's layer + 1, and following it backward sets it to To's layer - 1.
            GraphOperationsCore.RecursiveSearch<T>(spanningTree.Nodes.First(), spanningTree.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming), new RecursiveSearchActions<T>(currentNode => {
                nodesLayers[currentNode] = currentLevel;
            }, currentNode => nodesLayers.Keys.Contains(currentNode), edge => nodesLayers.Keys.Contains(edge.From) && nodesLayers.Keys.Contains(edge.To)
            , outgoingEdge => {
                currentLevel = nodesLayers[outgoingEdge.From] + 1;
            }, outgoingEdge => {

            }, currentNode => {

            }, incomingEdge => {
                currentLevel = nodesLayers[incomingEdge.To] - 1;
            }, incomingEdge => {

            }, currentNode => { }));
            // Backward steps can yield negative levels; e.g. {-1, 0, 1} is shifted by 1 to {0, 1,
            // 2}.
            int delta = nodesLayers.Values.Min();
            return nodesLayers.ToDictionary(pair => pair.Key, pair => pair.Value - delta);
        }
    }
}
