/*
 * Graph algorithms for diagram layout, written as extension methods on Graph<T>. GetAdjacentEdges
 * turns the edge list into a per-node lookup of outgoing and incoming edges, and every other
 * method works through that lookup, so edges with a null end and self-loops never take part.
 * IsAcyclic and FindConnectedComponent run GraphOperationsCore.RecursiveSearch with callbacks that
 * keep their visit state in local sets. GetConnectedComponents repeats FindConnectedComponent
 * until no node is left, and GetSpanningTree wraps the minimum-weight graph grown by
 * GetSpanningGraph as a Tree<T>.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Layout.Native {
    static class GraphExtensions {
        /// <summary>
        /// The mode's flags decide which of the two lists each AdjacentEdges gets. Nodes with no
        /// edge in a direction, or a direction the mode excludes, all receive the same shared
        /// emptyEdges list instance.
        /// </summary>
        internal static Func<T, AdjacentEdges<T>> GetAdjacentEdges<T>(this Graph<T> graph, UseConnectionsMode useConnectionsMode = UseConnectionsMode.OutgoingAndIncoming) {
            var edgesWithDifferentFromTo = graph.Edges.Where(x => x.From != null && x.To != null && !Equals(x.From, x.To));
            var outgoing = edgesWithDifferentFromTo.GroupBy(x => x.From).ToDictionary(x => x.Key, x => x.ToList());
            var incoming = edgesWithDifferentFromTo.GroupBy(x => x.To).ToDictionary(x => x.Key, x => x.ToList());
            var emptyEdges = new List<Edge<T>>();
            return (node) => new AdjacentEdges<T>(useConnectionsMode.HasFlag(UseConnectionsMode.OutgoingOnly) ? outgoing.GetValueOrDefault(node, emptyEdges) : emptyEdges, useConnectionsMode.HasFlag(UseConnectionsMode.IncomingOnly) ? incoming.GetValueOrDefault(node, emptyEdges) : emptyEdges);
        }
        /// <summary>
        /// Detects cycles by depth-first colouring: a node is gray while its descendants are being
        /// explored and black once finished. Reaching a gray node again means a back edge, so a
        /// cycle exists. An empty graph counts as acyclic.
        /// </summary>
        internal static bool IsAcyclic<T>(this Graph<T> graph) {
            if(!graph.Nodes.Any())
                return true;
            var getAdjacentEdges = graph.GetAdjacentEdges(UseConnectionsMode.OutgoingOnly);
            var blackNodes = new HashSet<T>();
            // Both sets live across the outer loop, so nodes finished from an earlier start node
            // are skipped rather than searched again.
            var grayNodes = new HashSet<T>();
            return graph.Nodes.All(node => {
                var isAcyclic = true;
                GraphOperationsCore.RecursiveSearch(
                    node,
                    getAdjacentEdges,
                    new RecursiveSearchActions<T>(
                        (currentNode) => grayNodes.Add(currentNode),
                        (currentNode) => {
                            // Example: for A→B→A, A is gray when the search reaches it from B, so
                            // the result becomes false. Once a cycle is found, every later node
                            // and edge is skipped and All stops at this start node.
                            if(grayNodes.Contains(currentNode))
                                isAcyclic = false;
                            return !isAcyclic || grayNodes.Contains(currentNode) || blackNodes.Contains(currentNode);
                        },
                        (edge) => !isAcyclic,
                        (outgoingEdge) => { },
                        (outgoingEdge) => { },
                        (currentNode) => {
                            // Moving the node from gray to black marks it as fully explored, so a
                            // later path into it is not taken for a cycle.
                            blackNodes.Add(currentNode);
                            grayNodes.Remove(currentNode);
                        },
                        (incomingEdge) => { },
                        (incomingEdge) => { },
                        (currentNode) => { }));
                return isAcyclic;
            });
        }
        /// <summary>
        /// Adjacency uses both directions by default, so nodes joined by an edge in either
        /// direction fall into one component. Null nodes are left out, and a node with only
        /// self-loops forms a component of its own with no edges.
        /// </summary>
        internal static List<Graph<T>> GetConnectedComponents<T>(this Graph<T> graph) {
            if(!graph.Nodes.Any())
                return new List<Graph<T>>();
            var getAdjacentEdges = graph.GetAdjacentEdges();
            var viewedNodes = new HashSet<T>(graph.Nodes.Where(x => x != null));
            var viewedEdges = new HashSet<Edge<T>>(graph.Edges.Where(x => x.From != null && x.To != null && !Equals(x.From, x.To)));
            List<Graph<T>> connectedComponents = new List<Graph<T>>();
            // viewedNodes holds the nodes not yet placed in a component. Example: nodes A, B, C
            // with edge A→B give {A, B} with that edge, then {C}.
            while(viewedNodes.Any()) {
                var connectedComponent = FindConnectedComponent(viewedNodes.First(), getAdjacentEdges);
                viewedNodes.ExceptWith(connectedComponent.Nodes);
                viewedEdges.ExceptWith(connectedComponent.Edges);
                connectedComponents.Add(connectedComponent);
            }
            return connectedComponents;
        }
        /// <summary>
        /// Returns default for an empty graph. Each node's children are the targets of its outgoing
        /// edges in the spanning graph, so edges the search took in the incoming direction still
        /// point from From to To.
        /// </summary>
        internal static Tree<T> GetSpanningTree<T>(this Graph<T> connectedGraph, T root = default(T), UseConnectionsMode connectionMode = UseConnectionsMode.OutgoingAndIncoming, Func<Edge<T>, double> edgeWeightFunc = null) {
            if(!connectedGraph.Nodes.Any())
                return default(Tree<T>);
            var spanningGraph = connectedGraph.GetSpanningGraph(root, connectionMode, edgeWeightFunc);
            var getAdjacentEdges = spanningGraph.GetAdjacentEdges();
            var weightedTree = spanningGraph.Nodes.ToDictionary(node => node, node => getAdjacentEdges(node).Outgoing.Select(edge => edge.To).ToList());
            return new Tree<T>(spanningGraph.Nodes.First(), node => weightedTree[node]);
        }
        /// <summary>
        /// Prim-style growth: begin at root, or at the first node when root equals default(T), and
        /// keep adding the cheapest candidate edge that brings in a new node. The loop stops when
        /// every node is covered or no candidates remain, so nodes unreachable under connectionMode
        /// are left out.
        /// </summary>
        internal static Graph<T> GetSpanningGraph<T>(this Graph<T> connectedGraph, T root = default(T), UseConnectionsMode connectionMode = UseConnectionsMode.OutgoingAndIncoming, Func<Edge<T>, double> edgeWeightFunc = null) {
            if(!connectedGraph.Nodes.Any())
                return new Graph<T>();
            var spanningTreeNodes = new HashSet<T>();
            var spanningTreeEdges = new HashSet<Edge<T>>();

            var getAdjacentEdges = connectedGraph.GetAdjacentEdges(connectionMode);
            Func<Edge<T>, double> sortFunc = x => x.Weight;
            // Candidates are ordered by edgeWeightFunc when one is given, otherwise by
            // Edge.Weight.
            var sortedAdjacentEdges = new SortedDictionaryOfList<double, Edge<T>>(edgeWeightFunc ?? sortFunc);

            Action<T> addAdjacentEdges = delegate (T node) {
                var outgoingEdges = getAdjacentEdges(node).Outgoing.Where(edge => !spanningTreeEdges.Contains(edge));
                var incomingEdges = getAdjacentEdges(node).Incoming.Where(edge => !spanningTreeEdges.Contains(edge));
                outgoingEdges.ForEach(edge => sortedAdjacentEdges.Add(edge));
                incomingEdges.ForEach(edge => sortedAdjacentEdges.Add(edge));
            };

            Action removeEdges = delegate () {
                // Drops candidates whose ends are both in the tree, because adding them would
                // close a cycle. As a result, each remaining candidate has exactly one end inside
                // the tree.
                sortedAdjacentEdges.RemoveWhere(edge => spanningTreeNodes.Contains(edge.From) && spanningTreeNodes.Contains(edge.To));
            };

            Func<Edge<T>> extractMinEdge = delegate () {
                var minEdge = sortedAdjacentEdges.GetFirstMin();
                sortedAdjacentEdges.RemoveFirstMin();
                return minEdge;
            };

            Action<T> addNode = node => {
                spanningTreeNodes.Add(node);
                addAdjacentEdges(node);
            };

            Action<Edge<T>> addEdge = edge => {
                spanningTreeEdges.Add(edge);
                // Adds whichever end is not yet in the tree. Example: with A–B weight 1, B–C
                // weight 2, A–C weight 5 and root A, the loop takes A–B, then B–C, and then drops
                // A–C.
                if(spanningTreeNodes.Contains(edge.From))
                    addNode(edge.To);
                else
                    addNode(edge.From);
            };

            addNode(Equals(root, default(T)) ? connectedGraph.Nodes.First() : root);
            while(sortedAdjacentEdges.Any() && spanningTreeNodes.Count != connectedGraph.Nodes.Count()) {
                addEdge(extractMinEdge());
                removeEdges();
            }
            return new Graph<T>(spanningTreeNodes, spanningTreeEdges);
        }
        /// <summary>
        /// Searches from root in every direction allowed by getAdjacentEdges and records each node
        /// visited and each edge crossed. Nodes and edges seen before are skipped, so every edge is
        /// taken once.
        /// </summary>
        static Graph<T> FindConnectedComponent<T>(T root, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
            var viewedNodes = new HashSet<T>();
            var viewedEdges = new HashSet<Edge<T>>();
            GraphOperationsCore.RecursiveSearch(
                root,
                getAdjacentEdges,
                new RecursiveSearchActions<T>(
                    (currentNode) => viewedNodes.Add(currentNode),
                    (currentNode) => viewedNodes.Contains(currentNode),
                    (edge) => viewedEdges.Contains(edge),
                    (outgoingEdge) => viewedEdges.Add(outgoingEdge),
                    (outgoingEdge) => { },
                    (currentNode) => { },
                    (incomingEdge) => viewedEdges.Add(incomingEdge),
                    (incomingEdge) => { },
                    (currentNode) => { }));
            return new Graph<T>(viewedNodes, viewedEdges);
        }
    }
}
