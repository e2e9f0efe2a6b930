/*
 * Places the nodes of a graph on a circle and returns their top-left positions. Unless a fixed
 * order is requested, each connected component is split into blocks around its articulation
 * points. Each block is ordered by taking a longest path through a thinned copy of it, then
 * inserting the leftover nodes next to a placed neighbour. The combined order is then refined by
 * moving nodes to positions that do not raise the count of crossing chords. NodesPlacement turns
 * the final order into points on a circle sized from the largest node, and LayoutGraph shifts
 * those points onto the page. The crossing refinement shares one static stopwatch, so its time
 * limit counts from the restart at the start of Postprocessing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Layout.Native {
	public static class CircularLayout {
		/// <summary>
		/// Crossing reduction runs only when the graph has fewer edges than this; at 300 or more
		/// edges the block order is used as it is.
		/// </summary>
		public static double countEdgesForPostprocessingExit = 300;
		/// <summary>
		/// Time budget in milliseconds for crossing reduction, read from the shared stopwatch; once
		/// it is exceeded, the loops in Postprocessing and CountAllCrossing stop early and keep the
		/// order found so far.
		/// </summary>
		public static double postprocessingTimeExit = 500;
		/// <summary>
		/// A single stopwatch serves all calls because the class is static; Postprocessing restarts
		/// and stops it, and the elapsed value is read while it runs.
		/// </summary>
		static Stopwatch postprocessingStopwatch = new Stopwatch();
		static long PostprocessingTimeElapsed { get { return postprocessingStopwatch.ElapsedMilliseconds; } }
		/// <summary>
		/// Positions from GetLayoutInfo have the top-left of their bounding box at (0,0); the shift
		/// either moves them by the given circle center or centers that box on the page.
		/// </summary>
		public static IEnumerable<PositionInfo<T>> LayoutGraph<T>(Graph<T> graph, Func<T, Size> getSize, GraphCircularLayoutSettings settings) {
			LayoutInfo<T> layoutInfo = GetLayoutInfo(graph, getSize, settings.CircularLayout);
			var shift = GetOffset(settings.CircleCenter, settings.PageInfo, layoutInfo.TotalSize);
			return layoutInfo.Positions.Select(position => position.Offset(shift));
		}
		/// <summary>
		/// A graph with no nodes yields LayoutInfo&lt;T&gt;.Empty, which also keeps NodesPlacement
		/// from calling Max on an empty list.
		/// </summary>
		public static LayoutInfo<T> GetLayoutInfo<T>(Graph<T> graph, Func<T, Size> getSize, CircularLayoutSettings settings) {
			if(!graph.Nodes.Any())
				return LayoutInfo<T>.Empty;
			getSize = GraphOperationsCore.CheckNotASize(getSize);
			var getAdjacentEdges = graph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			var circularNodesOrder = new List<T>();
			// Any explicit order skips the decomposition and crossing reduction: nodes go on the
			// circle in the graph's own node order.
			if(settings.Order != default(CircularLayoutOrder))
				return NodesPlacement(graph.Nodes.ToList(), getSize, settings);
			// The blocks of each component are appended one after another, so each component takes
			// a contiguous arc of the circle.
			foreach(var component in graph.GetConnectedComponents()) {
				foreach(var biconnectedGraph in GetBiconnectedSubgraphs(component, getAdjacentEdges)) {
					circularNodesOrder.AddRange(GetCircularNodesOrder(biconnectedGraph));
				}
			}
			// Postprocessing works on a node-to-index map built from the current order, and its
			// result replaces the order.
			if(graph.Edges.Count() < countEdgesForPostprocessingExit)
				circularNodesOrder = Postprocessing(PositionsToDictionary(circularNodesOrder), getAdjacentEdges);
			return NodesPlacement(circularNodesOrder, getSize, settings);
		}
		static LayoutInfo<T> NodesPlacement<T>(List<T> circularNodesOrder, Func<T, Size> getSize, CircularLayoutSettings settings) {
			Point circleCenter;
			Point offset;
			StopwatchHelper.Start();
			// Each node fits inside a circle of its diagonal around its center, so node centers
			// placed this far apart, plus the spacing, keep neighbours from overlapping.
			var max = circularNodesOrder.Max(node => Math.Sqrt(getSize(node).Width * getSize(node).Width + getSize(node).Height * getSize(node).Height));
			circleCenter = new Point(0, 0);
			Func<double, double> toRadian = angle => angle * Math.PI / 180;
			double radius = 0;
			// A single node gets radius 0 and is centered on the origin; the formula would divide
			// by zero here, since cos 360° = 1.
			if(circularNodesOrder.Count > 1)
				radius = (settings.NodesSpacing + max) / Math.Sqrt(2 * (1 - Math.Cos(toRadian(360d / circularNodesOrder.Count()))));
			// StartAngle is in degrees and negated, so the first slot sits at −StartAngle; each
			// following index advances by 2π/n.
			Func<int, double> calcAngle = i => toRadian(-1 * settings.StartAngle) + 2 * Math.PI * i / circularNodesOrder.Count;
			Func<int, double> x = i => circleCenter.X + radius * Math.Cos(calcAngle(i));
			Func<int, double> y = i => circleCenter.Y + radius * Math.Sin(calcAngle(i));
			// Counterclockwise keeps the first node at the start angle and reverses the rest, so
			// A,B,C,D becomes A,D,C,B.
			Func<IEnumerable<T>, IEnumerable<T>> orderResult = order => settings.Order == CircularLayoutOrder.Counterclockwise ? order.First().Yield().Concat(order.Skip(1).Reverse()) : order;
			var positions = new Dictionary<T, Point>();
			int i1 = 0;
			offset = new Point();
			Size size = new Size();
			foreach(var node in orderResult(circularNodesOrder)) {
				// Positions are top-left corners, so half the node size is subtracted to center
				// the node on its slot.
				double pointX = x(i1) - getSize(node).Width / 2;
				double pointY = y(i1) - getSize(node).Height / 2;
				// offset tracks the smallest left and top and size tracks the largest right and
				// bottom; both start at 0, which is safe because slot points spread evenly around
				// the origin.
				offset.X = Math.Min(offset.X, pointX);
				offset.Y = Math.Min(offset.Y, pointY);
				size.Width = Math.Max(size.Width, pointX + getSize(node).Width);
				size.Height = Math.Max(size.Height, pointY + getSize(node).Height);
				positions[node] = new Point(pointX, pointY);
				i1++;
			}
			// Negating the minimum gives the shift that moves the leftmost and topmost edges to 0,
			// and the total size is the maximum extent plus that shift. Example: left −60 and
			// right 60 give a shift of 60 and a width of 120.
			offset = new Point(-offset.X, -offset.Y);
			return new LayoutInfo<T>(positions.Select(pair => new PositionInfo<T>(pair.Key, pair.Value).Offset(offset)), new Size(size.Width + offset.X, size.Height + offset.Y));
		}
		/// <summary>
		/// A given circle center is used directly as the shift; otherwise each axis is centered
		/// from the page size, the margins and the canvas origin.
		/// </summary>
		static Point GetOffset(Point? circleCenter, PageInfo pageInfo, Size totalSize) {
			return circleCenter ?? new Point(
				GraphOperationsCore.GetOffset(pageInfo.Canvas.Left, GraphOperationsCore.GetPagesSize(pageInfo.PageSize.Width, totalSize.Width, pageInfo.PageMargin.Left + pageInfo.PageMargin.Right), totalSize.Width, Alignment.Center, 0),
				GraphOperationsCore.GetOffset(pageInfo.Canvas.Top, GraphOperationsCore.GetPagesSize(pageInfo.PageSize.Height, totalSize.Height, pageInfo.PageMargin.Top + pageInfo.PageMargin.Bottom), totalSize.Height, Alignment.Center, 0));
		}
		//Method of decomposition into a set of 2-connected subgraphs
		static IEnumerable<Graph<T>> GetBiconnectedSubgraphs<T>(Graph<T> graph, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			// Tree nodes are node lists (blocks); the tree is walked from its first node and each
			// block is collected when first reached.
			var tree = GetBlockCutTree(graph, getAdjacentEdges);
			var getAdjacent = tree.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			// List<T> keeps reference equality, so blocks are told apart by instance.
			var viewedBlocks = new HashSet<List<T>>();
			GraphOperationsCore.RecursiveSearch(tree.Nodes.First(), getAdjacent, new RecursiveSearchActions<List<T>>(
				currentNode => {
					viewedBlocks.Add(currentNode);
				},
				currentNode => viewedBlocks.Contains(currentNode),
				edge => viewedBlocks.Contains(edge.To) && viewedBlocks.Contains(edge.From),
				outgoingEdge => { },
				outgoingEdge => { },
				currentNode => { },
				incomingEdge => { },
				incomingEdge => { },
				currentNode => { }));
			// Each block keeps only edges with both ends inside it, so a block holding one
			// articulation point gets only edges from that node to itself.
			return viewedBlocks.Select(block => new Graph<T>(block, graph.Edges.Where(edge => block.Contains(edge.From) && block.Contains(edge.To))));
		}
		static Graph<List<T>> GetBlockCutTree<T>(Graph<T> graph, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var points = GetArticulationPoints(graph, getAdjacentEdges);
			var articulationEdges = points.SelectMany(point => getAdjacentEdges(point).GetEdges()).Distinct();
			// Removing the articulation points and every edge touching them splits the component
			// into pieces; each piece becomes one block and each articulation point becomes a
			// block of its own.
			var g = new Graph<T>(graph.Nodes.Except(points), graph.Edges.Except(articulationEdges));
			var articulationBlocks = points.ToDictionary(point => point, point => point.Yield().ToList());
			var blocksNodes = g.GetConnectedComponents().Select(component => component.Nodes.ToList()).Concat(articulationBlocks.Values).ToList();
			var blocksEdges = new List<Edge<List<T>>>();
			// True when the edge runs from a node of the block to the articulation point; it is
			// tested in both directions below because edges may be stored either way.
			Func<T, List<T>, T, T, bool> isCompound = (point, block, source, target) => block.Contains(source) && (point.Equals(target));
			points.ForEach(point => {
				foreach(var block in blocksNodes) {
					// blocksNodes also holds the single-point blocks, so two adjacent articulation
					// points get linked as well.
					if(articulationEdges.Any(edge => isCompound(point, block, edge.From, edge.To) || isCompound(point, block, edge.To, edge.From)))
						blocksEdges.Add(new Edge<List<T>>(block, articulationBlocks[point], 1));
				}
			});
			return new Graph<List<T>>(blocksNodes, blocksEdges).GetSpanningGraph();
		}
		static IEnumerable<T> GetArticulationPoints<T>(Graph<T> graph, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			if(!graph.Nodes.Any())
				return EmptyArray<T>.Instance;
			var viewedNodes = new HashSet<T>();
			// Discovery numbers in search order; low holds the smallest discovery number reachable
			// from a node's subtree through one adjacent node.
			var viewedNodesNumbers = new Dictionary<T, int>();
			var low = new Dictionary<T, int>();
			var children = graph.Nodes.ToDictionary(node => node, node => new List<T>());
			Action<T, T> addChild = (parent, child) => children[parent].Add(child);
			Action<T> calculateLow = node => {
				var adjacentNodes = getAdjacentEdges(node).GetAdjacentNodes();
				// An isolated node gets −1, which matches no discovery index, so it never becomes
				// an articulation point.
				if(!adjacentNodes.Any()) {
					low[node] = -1;
					return;
				}
				// The parent is adjacent, so its number is part of this minimum; a child's low
				// therefore never exceeds its parent's number.
				var min = adjacentNodes.Min(adjacentNode => viewedNodesNumbers[adjacentNode]);
				if(children[node].Any())
					low[node] = Math.Min(children[node].Min(child => low[child]), min);
				else
					low[node] = min;
			};
			var root = graph.Nodes.First();
			var number = 0;
			GraphOperationsCore.RecursiveSearch(graph.Nodes.First(), getAdjacentEdges, new RecursiveSearchActions<T>(
				currentNode => {
					viewedNodes.Add(currentNode);
					viewedNodesNumbers.Add(currentNode, number++);
				},
				currentNode => viewedNodes.Contains(currentNode),
				edge => viewedNodes.Contains(edge.To) && viewedNodes.Contains(edge.From),
				outgoingEdge => addChild(outgoingEdge.From, outgoingEdge.To),
				outgoingEdge => { },
				currentNode => { },
				incomingEdge => addChild(incomingEdge.To, incomingEdge.From),
				incomingEdge => { },
				currentNode => calculateLow(currentNode)));
			var points = new HashSet<T>();
			// The root is an articulation point only when it has two or more search-tree children.
			if(children[root].Count > 1)
				points.Add(root);
			// Since a child's low can't exceed its parent's number, low == index is equivalent to
			// the usual low ≥ number test. Example: path A–B–C searched from A numbers them 0,1,2;
			// low C = 1 and low B = 0; B's child C has low 1, equal to B's index, so B is a point,
			// while root A has one child and is not.
			points.UnionWith(viewedNodes.Where((viewedNode, index) => !viewedNode.Equals(root) && children[viewedNode].Any(child => low[child] == index)));
			return points;
		}
		static IEnumerable<T> GetCircularNodesOrder<T>(Graph<T> biconnectedGraph) {
			var getAdjacentEdges = biconnectedGraph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			var order = GetGraphLongestPath(GetPreparedGraph(biconnectedGraph));
			var remainingNodes = biconnectedGraph.Nodes.Except(order).ToList(); ;
			while(remainingNodes.Any()) {
				// Takes the first leftover node with a neighbour already placed and inserts it
				// right after its first placed neighbour. Example: order A,B,C with leftover X
				// adjacent to B gives A,B,X,C.
				var node = remainingNodes.First(n => getAdjacentEdges.Invoke(n).GetAdjacentNodes().Intersect(order).Any());
				var adjacentNodes = getAdjacentEdges(node).GetAdjacentNodes();
				order.Insert(order.IndexOf(adjacentNodes.First(n => order.Contains(n))) + 1, node);
				remainingNodes.Remove(node);
			}
			return order;
		}
		static Graph<T> GetPreparedGraph<T>(Graph<T> biconnectedGraph) {
			Func<T, AdjacentEdges<T>> getAdjacentEdges = biconnectedGraph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			Func<Edge<T>, Edge<T>, bool> edgeComparer = (x, y) => {
				if(x.Equals(y))
					return true;
				if(x.To.Equals(y.From) && x.From.Equals(y.To))
					return true;
				return false;
			};
			var edges = new HashSet<Edge<T>>(biconnectedGraph.Edges, new DelegateEqualityComparer<Edge<T>>(edgeComparer));
			var nodes = new HashSet<T>(biconnectedGraph.Nodes);
			Action<Graph<T>> updateAdjacentEdges = (newGraph) => getAdjacentEdges = newGraph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			// default(T) marks "no node yet" and gets the largest degree, so any real node beats
			// it below.
			Func<T, int> getDegree = node => object.Equals(node, default(T)) ? int.MaxValue : getAdjacentEdges(node).Degree;
			Comparison<T> degreeCompareFunc = (x, y) => x.Equals(y) || getDegree(x) == getDegree(y) ? 0 : getDegree(x) < getDegree(y) ? -1 : 1;
			Action<List<T>> sortByDegree = (listNodes) => listNodes.Sort(degreeCompareFunc);
			var waveFrontNodes = new List<T>();
			var waveCenterNodes = new List<T>();
			var remainingNodes = new List<T>(biconnectedGraph.Nodes);
			sortByDegree(remainingNodes);
			// Only the head of each list is compared; the wave lists are re-sorted every pass, the
			// untouched list only once up front. On a tie the earlier list wins, so wave-front
			// nodes come first, then wave-center, then untouched ones. The chosen node is removed
			// from all three lists.
			Func<T> findLowestDegreeNode = () => {
				T lowestDegreeNode = default(T);
				Action<List<T>> findLowestDegreeNodeInList = listNodes => { if(getDegree(listNodes.First()) < getDegree(lowestDegreeNode)) lowestDegreeNode = listNodes.First(); };
				if(waveFrontNodes.Any())
					findLowestDegreeNodeInList(waveFrontNodes);
				if(waveCenterNodes.Any())
					findLowestDegreeNodeInList(waveCenterNodes);
				if(remainingNodes.Any())
					findLowestDegreeNodeInList(remainingNodes);
				waveFrontNodes.Remove(lowestDegreeNode);
				waveCenterNodes.Remove(lowestDegreeNode);
				remainingNodes.Remove(lowestDegreeNode);
				return lowestDegreeNode;
			};
			Func<T, List<T>> getAdjacentNodes = node => getAdjacentEdges(node).GetAdjacentNodes().ToList();
			// A step of 2 pairs neighbours as (0,1), (2,3) and so on.
			var edgesCountDeletingOnPass = 2;
			var newEdges = new List<Edge<T>>();
			// Stops when three nodes remain; a block of three or fewer nodes comes back unchanged.
			for(int k = 0; k < biconnectedGraph.Nodes.Count() - 3; k++) {
				var node = findLowestDegreeNode();
				var adjacentNodes = getAdjacentNodes(node);
				// Example: neighbours [a,b,c,d,e] give new edges a–b and c–d, leaving e unpaired.
				for(int i = 0; i < adjacentNodes.Count - 1; i += edgesCountDeletingOnPass) {
					var newEdge = new Edge<T>(adjacentNodes[i], adjacentNodes[i + 1], 1);
					// The set ignores direction, so adding an edge that already exists doesn't
					// duplicate it.
					edges.Add(newEdge);
					newEdges.Add(newEdge);
				}
				edges.ExceptWith(getAdjacentEdges(node).GetEdges());
				nodes.Remove(node);
				// The neighbours leave the untouched list and become the new wave front, while the
				// previous front joins the center.
				remainingNodes.RemoveAll(n => adjacentNodes.Contains(n));
				// Degrees for the next pass come from the reduced graph.
				updateAdjacentEdges(new Graph<T>(nodes, edges));
				waveCenterNodes.AddRange(waveFrontNodes);
				waveFrontNodes.Clear();
				waveFrontNodes.AddRange(adjacentNodes);
				sortByDegree(waveFrontNodes);
				waveCenterNodes.RemoveAll(n => adjacentNodes.Contains(n));
				sortByDegree(waveCenterNodes);
			}
			// The removals were only working state; the result is the original block minus every
			// original edge equal to one added above.
			return new Graph<T>(biconnectedGraph.Nodes, biconnectedGraph.Edges.Except(newEdges));
		}
		//DFS
		static List<T> GetGraphLongestPath<T>(Graph<T> graph) {
			// In a tree, the farthest node from a start node is one end of a longest path, so that
			// end is found first and the longest path is then searched from it.
			var tree = GetDFSTree(graph.Nodes.First(), graph.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming));
			var getAdjacentEdges = tree.GetAdjacentEdges(UseConnectionsMode.OutgoingAndIncoming);
			var longestPathBeginNode = GetLongestPathBeginNode(tree.Nodes.First(node => !getAdjacentEdges(node).Incoming.Any()), getAdjacentEdges);
			return GetLongestPath(longestPathBeginNode, getAdjacentEdges);
		}
		static Graph<T> GetDFSTree<T>(T root, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var pathNodes = new HashSet<T>();
			var pathEdges = new HashSet<Edge<T>>();
			GraphOperationsCore.RecursiveSearch(root, getAdjacentEdges, new RecursiveSearchActions<T>(
				currentNode => {
					pathNodes.Add(currentNode);
				},
				currentNode => pathNodes.Contains(currentNode),
				edge => pathNodes.Contains(edge.To) && pathNodes.Contains(edge.From),
				outgoingEdge => pathEdges.Add(outgoingEdge),
				outgoingEdge => { },
				currentNode => { },
				incomingEdge => pathEdges.Add(incomingEdge),
				incomingEdge => { },
				currentNode => { }));
			return new Graph<T>(pathNodes, pathEdges);
		}
		static T GetLongestPathBeginNode<T>(T dfsTreeRoot, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var viewedNodes = new HashSet<T>();
			var viewedEdges = new HashSet<Edge<T>>();
			// Maps each node to the depth counter at the moment it is first reached.
			var path = new Dictionary<T, int>();
			int currentPathPosition = 0;
			GraphOperationsCore.RecursiveSearch(dfsTreeRoot, getAdjacentEdges, new RecursiveSearchActions<T>(
				currentNode => {
					viewedNodes.Add(currentNode);
					path[currentNode] = currentPathPosition;
				},
				currentNode => viewedNodes.Contains(currentNode),
				edge => viewedEdges.Contains(edge),
				outgoingEdge => {
					currentPathPosition++;
					viewedEdges.Add(outgoingEdge);
				},
				outgoingEdge => { },
				currentNode => {
					currentPathPosition--;
				},
				incomingEdge => { },
				incomingEdge => { },
				currentNode => { }));
			// MaxBy returns the node reached at the greatest depth.
			return path.MaxBy(pair => pair.Value).Key;
		}
		static List<T> GetLongestPath<T>(T longestPathBeginNode, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var viewedNodes = new HashSet<T>();
			var viewedEdges = new HashSet<Edge<T>>();
			var path = new Stack<T>(longestPathBeginNode.Yield());
			// Building a Stack from a Stack reverses it, because enumeration runs top first; the
			// snapshot's top is therefore the begin node. Example: pushes A,B,C enumerate as
			// C,B,A, so the copy's ToList gives A,B,C.
			var longestPath = new Stack<T>(path);
			Action<T> updatePath = node => {
				path.Push(node);
				// Only a strictly longer route replaces the snapshot, so among equal lengths the
				// first one found is kept.
				if(longestPath.Count < path.Count)
					longestPath = new Stack<T>(path);
			};
			GraphOperationsCore.RecursiveSearch(longestPathBeginNode, getAdjacentEdges, new RecursiveSearchActions<T>(
				currentNode => {
					viewedNodes.Add(currentNode);
				},
				currentNode => viewedNodes.Contains(currentNode),
				edge => viewedEdges.Contains(edge),
				outgoingEdge => {
					updatePath(outgoingEdge.To);
					viewedEdges.Add(outgoingEdge);
				},
				outgoingEdge => { },
				currentNode => { },
				incomingEdge => {
					updatePath(incomingEdge.From);
					viewedEdges.Add(incomingEdge);
				},
				incomingEdge => { },
				currentNode => {
					// Backtracking from a node removes it from the current route.
					path.Pop();
				}));
			return longestPath.ToList();
		}
		static List<T> Postprocessing<T>(Dictionary<T, int> nodesCircularLayoutOrder, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			postprocessingStopwatch.Restart();
			var currentCrossingCount = CountAllCrossing(nodesCircularLayoutOrder, getAdjacentEdges);
			var maxIterationCount = 9;
			var iterationCount = 0;
			var testCount = 0;
			// NaN never equals the count, so the first loop test passes.
			var previousCrossingCount = double.NaN;
			// Holds the order accepted after each pass; intermediateOrder is the working copy that
			// each move changes.
			Dictionary<T, int> intermediateMinimumCrossingOrder = new Dictionary<T, int>(nodesCircularLayoutOrder);
			var intermediateOrder = new Dictionary<T, int>();
			Func<T, List<T>> getOrderChildren = GetOrderChildren(intermediateMinimumCrossingOrder, getAdjacentEdges);
			// Positions strictly between the two nodes; empty when the begin node sits at or after
			// the end node.
			Func<Dictionary<T, int>, T, T, IEnumerable<int>> getIndexesBetween = (order, beginNode, endNode) => order.Values.Where(index => index > order[beginNode] && index < order[endNode]);
			Func<Dictionary<T, int>, T, IEnumerable<int>> getIndexesAfter = (order, currentNode) => {
				int currentIndex = order[currentNode];
				// C#'s % keeps the sign, so index 0 gives −1, which is wrapped to Count−1.
				// Example: with 5 nodes, index 0 gives candidates 4 and 1.
				var leftPosition = (currentIndex - 1) % order.Count;
				var rightPosition = (currentIndex + 1) % order.Count;
				if(leftPosition < 0)
					leftPosition = order.Count + leftPosition;
				return order.Values.Where(index => index == leftPosition || index == rightPosition);
			};
			Action<HashSet<int>, T> decreaseCrossingCount = (positionList, currentNode) => {
				positionList.ForEach(position => {
					// This return only skips the current candidate; once time is up, the remaining
					// candidates do nothing.
					if(PostprocessingTimeElapsed > postprocessingTimeExit)
						return;
					var delta = CountDeltaCrossing(intermediateOrder, currentNode, position, getAdjacentEdges);
					// Zero is accepted too, so a node may move to a position of equal cost.
					if(delta <= 0) {
						intermediateOrder = MovePositionsInDictionary(intermediateOrder, currentNode, position);
						// Edge orientation in OrderEdgesOnCycle follows the dictionary's key
						// order, so the children map is rebuilt after each move.
						getOrderChildren = GetOrderChildren(intermediateOrder, getAdjacentEdges);
						currentCrossingCount += delta;
					}
				});
			};
			Action<T> postprocessingNodes = currentNode => {
				if(PostprocessingTimeElapsed > postprocessingTimeExit)
					return;
				var indexesForMovingNode = new HashSet<int>();
				var children = getOrderChildren(currentNode);
				// Every position between any two of the node's children becomes a candidate.
				for(int i = 0; i < children.Count - 1; i++) {
					for(int j = i + 1; j < children.Count; j++) {
						indexesForMovingNode.UnionWith(getIndexesBetween(intermediateOrder, children[i], children[j]));
						testCount++;
					}
				}
				if(!indexesForMovingNode.Any())
					indexesForMovingNode.UnionWith(getIndexesAfter(intermediateOrder, currentNode));
				decreaseCrossingCount(indexesForMovingNode, currentNode);
			};
			// Stops when time runs out, after nine passes, when a pass leaves the count unchanged,
			// or when no crossings remain.
			while(PostprocessingTimeElapsed < postprocessingTimeExit && iterationCount < maxIterationCount && previousCrossingCount != currentCrossingCount && currentCrossingCount != 0) {
				previousCrossingCount = currentCrossingCount;
				intermediateOrder = new Dictionary<T, int>(intermediateMinimumCrossingOrder);
				testCount = 0;
				// Only intermediateOrder is replaced during the walk, so enumerating these keys is
				// not disturbed.
				intermediateMinimumCrossingOrder.Keys.ForEach(postprocessingNodes);
				intermediateMinimumCrossingOrder = intermediateOrder;
				iterationCount++;
			}
			postprocessingStopwatch.Stop();
			return intermediateMinimumCrossingOrder.Keys.ToList();
		}
		static List<Edge<T>> OrderEdgesOnCycle<T>(Dictionary<T, int> nodesCircularLayoutOrder, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			Func<Edge<T>, Edge<T>, bool> edgeComparer = (x, y) => {
				if(x.Equals(y)) 
					return true;
				if(x.To.Equals(y.From) && x.From.Equals(y.To))
					return true;
				return false;
			};
			// Each node lists its outgoing edges and its reversed incoming ones; the
			// direction-insensitive comparer keeps only the first copy, oriented from the node
			// that is enumerated first.
			return nodesCircularLayoutOrder.SelectMany(pair => {
				var outgoing = getAdjacentEdges(pair.Key).Outgoing;
				var incoming = getAdjacentEdges(pair.Key).Incoming.Select(edge => edge.Reverse());
				return outgoing.Concat(incoming);
			}).Distinct(new DelegateEqualityComparer<Edge<T>>(edgeComparer)).ToList();
		}
		static int CountAllCrossing<T>(Dictionary<T, int> nodesCircularLayoutOrder, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var adjacentEdges = OrderEdgesOnCycle(nodesCircularLayoutOrder, getAdjacentEdges);
			var currentCrossingCount = 0;
			var previousEdges = new List<Edge<T>>(adjacentEdges);
			Func<Edge<T>, int, int, bool> checkIntersect = (edge, firstIndex, lastIndex) => {
				var beginNodeIndex = nodesCircularLayoutOrder[edge.From];
				var endNodeIndex = nodesCircularLayoutOrder[edge.To];
				// Two edges cross when one end lies strictly inside (firstIndex, lastIndex) and
				// the other lies beyond lastIndex.
				if(beginNodeIndex > firstIndex && beginNodeIndex < lastIndex && endNodeIndex > lastIndex)
					return true;
				return false;
			};
			foreach(var edge in adjacentEdges) {
				if(PostprocessingTimeElapsed > postprocessingTimeExit)
					break;
				// Counts the still-open edges that cross this one, then drops it, so each crossing
				// pair is counted once. Example: order A0,B1,C2,D3 with edges (A,C) and (B,D): B
				// lies inside (0,2) and D at 3 lies beyond, giving one crossing.
				currentCrossingCount += previousEdges.FindAll(openEdge => {
					return checkIntersect(openEdge, nodesCircularLayoutOrder[edge.From], nodesCircularLayoutOrder[edge.To]);
				}).Count;
				previousEdges.Remove(edge);
			}
			return currentCrossingCount;
		}
		static int CountDeltaCrossing<T>(Dictionary<T, int> oldCircularLayoutOrder, T changedNode, int newPosition, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			Func<IEnumerable<Edge<T>>, IEnumerable<Edge<T>>> filterAdjacentEdges = edgeOrder => edgeOrder.Where(edge => edge.From.Equals(changedNode) || edge.To.Equals(changedNode));
			// Counts crossings of the changed node's edges against all edges; a span is non-empty
			// only when From comes before To.
			Func<Dictionary<T, int>, int> calculateCrossingCount = (CircularLayoutOrder) => {
				var edgeOrder = OrderEdgesOnCycle(CircularLayoutOrder, getAdjacentEdges);
				var crossingCount = 0;
				foreach(var changedEdge in filterAdjacentEdges(edgeOrder)) {
					var firstIndex = CircularLayoutOrder[changedEdge.From];
					var lastIndex = CircularLayoutOrder[changedEdge.To];
					Func<int, int, bool> checkIntersect = (edgeFirstIndex, edgeLastIndex) => {
						if(edgeFirstIndex > firstIndex && edgeFirstIndex < lastIndex) {
							if(edgeLastIndex < firstIndex || edgeLastIndex > lastIndex) {
								return true;
							}
						}
						return false;
					};
					crossingCount += edgeOrder.Where(edge => {
						var a = CircularLayoutOrder[edge.From];
						var b = CircularLayoutOrder[edge.To];
						return checkIntersect(a, b) || checkIntersect(b, a);
					}).Count();
				}
				return crossingCount;
			};
			// Crossings after the move minus crossings before it; a negative value means the move
			// removes crossings.
			return calculateCrossingCount(MovePositionsInDictionary(oldCircularLayoutOrder, changedNode, newPosition)) - calculateCrossingCount(oldCircularLayoutOrder);
		}
		static Dictionary<T, int> PositionsToDictionary<T>(IEnumerable<T> nodesCircularLayoutOrder) {
			return nodesCircularLayoutOrder.Select((node, index) => new { Node = node, Position = index }).ToDictionary(info => info.Node, info => info.Position);
		}
		/// <summary>
		/// The position indexes the list after the node is removed. Example: A,B,C,D with A moved
		/// to 2 gives B,C,A,D. A new dictionary is returned and the input is left unchanged.
		/// </summary>
		static Dictionary<T, int> MovePositionsInDictionary<T>(Dictionary<T, int> nodesCircularLayoutOrder, T changedNode, int position) {
			var nodes = nodesCircularLayoutOrder.Keys.ToList();
			nodes.Remove(changedNode);
			nodes.Insert(position, changedNode);
			return PositionsToDictionary(nodes);
		}
		/// <summary>
		/// Maps each node to the far ends of the edges that OrderEdgesOnCycle orients away from it;
		/// nodes without such edges share one empty list.
		/// </summary>
		static Func<T, List<T>> GetOrderChildren<T>(Dictionary<T, int> currentNodeOrder, Func<T, AdjacentEdges<T>> getAdjacentEdges) {
			var edgesGroupedByFirstNode = OrderEdgesOnCycle(currentNodeOrder, getAdjacentEdges).GroupBy(edge => edge.From);
			var orderChildrenMap = edgesGroupedByFirstNode.ToDictionary(group => group.Key, group => group.Select(edge => edge.To).ToList());
			List<T> emptyChildren = new List<T>();
			Func<T, List<T>> getOrderChildren = node => orderChildrenMap.GetValueOrDefault(node, emptyChildren);
			return getOrderChildren;
		}
	}
}
