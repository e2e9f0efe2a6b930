/*
 * Makes a directed graph acyclic by reversing a set of edges rather than deleting them.
 * GetFeedbackSet repeatedly finds strongly connected components that still hold edges, using
 * Tarjan's method in GetStronglyConnectedComponents. In each component, GetMaxCyclicEdges picks
 * one edge per cycle it finds. Those edges are then reversed on the input graph. This repeats
 * until no component with edges remains. The node set never changes; only the direction of the
 * chosen edges does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class CycleRemover<T> {
        /// <summary>
        /// The result has the same nodes as the input, with every feedback-set edge replaced by its
        /// reversed form.
        /// </summary>
        public static Graph<T> CycleRemoval(Graph<T> cyclicGraph) {
            var feedbackSet = GetFeedbackSet(cyclicGraph);
            return ReverseEdges(cyclicGraph, feedbackSet);
        }

        static HashSet<Edge<T>> GetFeedbackSet(Graph<T> cyclicGraph) {
            var feedbackSet = new HashSet<Edge<T>>();
            // Single-node components without edges are dropped, so the loop ends once every
            // remaining component is a lone node.
            Func<Graph<T>, IEnumerable<Graph<T>>> getStronglyConnectedComponents = (graph) =>
                GetStronglyConnectedComponents(graph)
                    .Where(component => component.Edges.Any());
            var stronglyConnectedComponents = getStronglyConnectedComponents(cyclicGraph);
            while (stronglyConnectedComponents.Any()) {
                stronglyConnectedComponents
                    .ForEach((component) => {
                        var componentMaxCycleEdgeSet = GetMaxCyclicEdges(component);
                        // A chosen edge may be the reversed form of an edge already in the set.
                        // Dropping that earlier entry restores its original direction instead of
                        // stacking a second reversal on it.
                        feedbackSet.ExceptWith(componentMaxCycleEdgeSet.Select((edge) => edge.Reverse()));
                        feedbackSet.UnionWith(componentMaxCycleEdgeSet);
                    });
                // Reversal is always applied to the original graph with the whole accumulated set,
                // not to the previous iteration's result.
                stronglyConnectedComponents = getStronglyConnectedComponents(ReverseEdges(cyclicGraph, feedbackSet));
            }
            return feedbackSet;
        }

        /// <summary>
        /// Runs a depth-first search with gray (on the current path) and black (finished) nodes.
        /// Each cycle found is closed by reaching a gray node. Every edge is counted once for each
        /// such cycle it lies on. Example: cycles A→B→A and A→B→C→A give A→B a count of 2 and the
        /// other edges 1, so both cycles pick A→B and the set holds one edge.
        /// </summary>
        static ISet<Edge<T>> GetMaxCyclicEdges(Graph<T> stronglyConnectedComponent) {
            var blackNodes = new HashSet<T>();
            var grayNodes = new HashSet<T>();
            var edgeCycleCount = new Dictionary<Edge<T>, int>();
            // Current path with the newest edge at index 0, so walking forward goes back toward
            // the search root.
            var visitedEdges = new List<Edge<T>>();
            var cycles = new List<List<Edge<T>>>();

            Action<Edge<T>> incEdgeCycleCount = (currentEdge) => edgeCycleCount[currentEdge] =
                edgeCycleCount.GetOrAdd(currentEdge, () => 0) + 1;
            Action<T, List<Edge<T>>> cycleFound = (rootNode, cycleWay) => {
                var cycle = new List<Edge<T>>();
                foreach (var edge in cycleWay) {
                    incEdgeCycleCount(edge);
                    cycle.Add(edge);
                    // The cycle ends at the edge leaving the node that was reached again; earlier
                    // path edges are not part of it.
                    if (edge.From.Equals(rootNode)) {
                        break;
                    }
                }
                cycles.Add(cycle);
            };

            GraphOperationsCore.RecursiveSearch(stronglyConnectedComponent.Nodes.First(), 
                stronglyConnectedComponent.GetAdjacentEdges(UseConnectionsMode.OutgoingOnly),
                new RecursiveSearchActions<T>(
                    processNode: (currentNode) => {
                        grayNodes.Add(currentNode);
                    },
                    isNodeVisited: (currentNode) => {
                        if (grayNodes.Contains(currentNode)) {
                            cycleFound(currentNode, visitedEdges);
                        }
                        return grayNodes.Contains(currentNode) || blackNodes.Contains(currentNode);
                    },
                    isCurrentEdgeVisited: (currentEdge) => false,
                    processOutgoingEdge: (outgoingEdge) => {
                        visitedEdges.Insert(0, outgoingEdge);
                    },
                    processOutgoingEdgeEnd: (outgoingEdge) => {
                        visitedEdges.RemoveAt(0);
                    },
                    processNodeEnd: (currentNode) => {
                        blackNodes.Add(currentNode);
                        grayNodes.Remove(currentNode);
                    },
                    addParent: (incomingEdge) => { },
                    processParent: (incomingEdge) => { },
                    processParentNodeEnd: (currentNode) => { }
                ));
            // Runs after the search finishes, so each MaxBy compares final counts across all
            // cycles found; the HashSet merges cycles that pick the same edge.
            return new HashSet<Edge<T>>(cycles.Select((cycle) => cycle.MaxBy(edge => edgeCycleCount[edge])));
        }

        /// <summary>
        /// Tarjan's algorithm: lowIndex holds each node's discovery order and lowLink the smallest
        /// discovery order reachable while still on the stack. The returned list includes
        /// single-node components.
        /// </summary>
        static List<Graph<T>> GetStronglyConnectedComponents(Graph<T> cyclicGraph) {
            int index = 0;
            var nodesStack = new Stack<T>();
            var visitedNodes = new HashSet<T>();
            Func<T, AdjacentEdges<T>> getAdjacentEdges = cyclicGraph.GetAdjacentEdges(UseConnectionsMode.OutgoingOnly);
            var lowIndex = new Dictionary<T, int>();
            var lowLink = new Dictionary<T, int>();
            var onStack = new Dictionary<T, bool>();
            var components = new List<Graph<T>>();
            Action<T> addConnectedComponent = (rootNode) => {
                var componentNodes = new HashSet<T>();
                var componentEdges = new HashSet<Edge<T>>();
                T poppedNode;
                do {
                    poppedNode = nodesStack.Pop();
                    componentNodes.Add(poppedNode);
                    onStack[poppedNode] = false;
                } while (!poppedNode.Equals(rootNode));
                componentNodes.ForEach((node) => 
                    componentEdges.UnionWith(getAdjacentEdges(node).Outgoing.Where((edge) => componentNodes.Contains(edge.To))));
                components.Add(new Graph<T>(componentNodes, componentEdges));
            };
            // A search starts from every node so unreachable parts are covered; index is shared
            // across searches, keeping discovery numbers unique.
            cyclicGraph.Nodes.ForEach((node) =>
                GraphOperationsCore.RecursiveSearch(node, 
                    getAdjacentEdges,
                    new RecursiveSearchActions<T>(
                        processNode: (currentNode) => {
                            visitedNodes.Add(currentNode);
                            nodesStack.Push(currentNode);
                            onStack[currentNode] = true;
                            lowLink[currentNode] = index;
                            lowIndex[currentNode] = index;
                            ++index;
                        },
                        isNodeVisited: (currentNode) => {
                            return visitedNodes.Contains(currentNode);
                        },
                        isCurrentEdgeVisited: (currentEdge) => {
                            var isNodeVisited = visitedNodes.Contains(currentEdge.To);
                            // Only targets still on the stack belong to the current path's
                            // component; finished components must not lower lowLink.
                            if (isNodeVisited && onStack[currentEdge.To]) {
                                lowLink[currentEdge.From] = Math.Min(lowLink[currentEdge.From], lowIndex[currentEdge.To]);
                            }
                            return isNodeVisited;
                        },
                        processOutgoingEdge: (outgoingEdge) => { },
                        processOutgoingEdgeEnd: (outgoingEdge) => {
                            // After returning from a child, its lowLink propagates to the parent.
                            lowLink[outgoingEdge.From] = Math.Min(lowLink[outgoingEdge.From], lowLink[outgoingEdge.To]);
                        },
                        processNodeEnd: (currentNode) => {
                            // A node whose lowLink equals its own index roots a component;
                            // everything above it on the stack belongs to it.
                            if (lowLink[currentNode] == lowIndex[currentNode])
                                addConnectedComponent(currentNode);
                        },
                        addParent: (incomingEdge) => {},
                        processParent: (incomingEdge) => { },
                        processParentNodeEnd: (currentNode) => { }
                )));
            return components;
        }

        static Graph<T> ReverseEdges(Graph<T> graph, IEnumerable<Edge<T>> feedbackSet) =>
            new Graph<T>(graph.Nodes, graph.Edges.Select((edge) => feedbackSet.Contains(edge) ? edge.Reverse() : edge));
    }
}
