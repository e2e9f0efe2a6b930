/*
 * Runs the graph layout algorithms directly on string nodes that all measure 40 by 20, on a 1000
 * by 1000 page. It checks the tree, Sugiyama and circular layouts by geometry alone: levels,
 * spacing, overlaps and radii. It never compares exact coordinates.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Layout.Native;
using Xunit;

namespace DevExpress.Diagram.Tests {
	public class GraphLayoutTests {
		static readonly Size NodeSize = new Size(40, 20);
		// A -> B, C; B -> D, E: three levels.
		static Graph<string> CreateTree() {
			return new Graph<string>(new[] { "A", "B", "C", "D", "E" },
				new[] { new Edge<string>("A", "B"), new Edge<string>("A", "C"), new Edge<string>("B", "D"), new Edge<string>("B", "E") });
		}
		static Rect Bounds(Dictionary<string, Point> positions, string node) {
			return new Rect(positions[node], NodeSize);
		}
		[Fact]
		public void TreeLayoutPutsLevelsInOrderWithoutOverlaps() {
			// The tests treat 30 as the vertical gap between levels; each edge check adds 30 to
			// the parent's bottom.
			var settings = new GraphTreeLayoutSettings(new TreeLayoutSettings(20, 30, LayoutDirection.TopToBottom),
				new PageInfo(new Size(1000, 1000), new Rect(0, 0, 1000, 1000)), SplitToConnectedComponentsMode.AllComponents);
			// LayoutGraph yields one position per node; the dictionary fails on a duplicate node.
			Dictionary<string, Point> positions = CreateTree().LayoutGraph(x => NodeSize, settings).ToDictionary(x => x.Item, x => x.Position);
			Assert.Equal(5, positions.Count);
			foreach(var edge in CreateTree().Edges)
				Assert.True(positions[edge.To].Y >= Bounds(positions, edge.From).Bottom + 30 - 1e-6, edge.ToString());
			Assert.Equal(positions["B"].Y, positions["C"].Y, 6);
			Assert.Equal(positions["D"].Y, positions["E"].Y, 6);
			string[] nodes = positions.Keys.ToArray();
			for(int i = 0; i < nodes.Length; i++)
				for(int j = i + 1; j < nodes.Length; j++) {
					Rect a = Bounds(positions, nodes[i]), b = Bounds(positions, nodes[j]);
					// Only an overlap with positive width and height fails, so shapes that merely
					// touch are allowed.
					Assert.False(a.IntersectsWith(b) && Rect.Intersect(a, b).Width > 1e-6 && Rect.Intersect(a, b).Height > 1e-6, nodes[i] + " overlaps " + nodes[j]);
				}
			// B's centre is B.X + 20. The range from D.X to E.X + 40 expects B centred over its
			// children and relies on D being placed left of E.
			double parentCenter = positions["B"].X + NodeSize.Width / 2;
			Assert.InRange(parentCenter, positions["D"].X, positions["E"].X + NodeSize.Width);
		}
		static PageInfo Page { get { return new PageInfo(new Size(1000, 1000), new Rect(0, 0, 1000, 1000)); } }
		static void AssertNoOverlaps(Dictionary<string, Point> positions) {
			string[] nodes = positions.Keys.ToArray();
			for(int i = 0; i < nodes.Length; i++)
				for(int j = i + 1; j < nodes.Length; j++) {
					Rect overlap = Rect.Intersect(Bounds(positions, nodes[i]), Bounds(positions, nodes[j]));
					// Same rule as above: empty or zero-thickness overlaps are only touching.
					Assert.True(overlap.IsEmpty || overlap.Width < 1e-6 || overlap.Height < 1e-6, nodes[i] + " overlaps " + nodes[j]);
				}
		}
		[Fact]
		public void SugiyamaLayoutPutsEveryEdgeDownwardWithoutOverlaps() {
			// A diamond with a shortcut: A -> B -> D, A -> C -> D, A -> D.
			var graph = new Graph<string>(new[] { "A", "B", "C", "D" },
				new[] { new Edge<string>("A", "B"), new Edge<string>("A", "C"), new Edge<string>("B", "D"), new Edge<string>("C", "D"), new Edge<string>("A", "D") });
			// Builds the default step pipeline, with node sizes and settings, that LayoutGraph
			// runs.
			var steps = SugiyamaLayoutAlgorithm<string>.DefaultSugiyamaSteps(x => NodeSize, new GraphSugiyamaLayoutSettings(new SugiyamaLayoutSettings(20, 30), Page));
			Dictionary<string, Point> positions = graph.LayoutGraph(steps).PositionsInfo.ToDictionary(x => x.Item, x => x.Position);
			Assert.Equal(4, positions.Count);
			// The shortcut A -> D must also point down. With B and C between A and D, D ends up
			// two levels below A.
			foreach(var edge in graph.Edges)
				Assert.True(positions[edge.To].Y >= Bounds(positions, edge.From).Bottom + 30 - 1e-6, edge.ToString() + string.Join(";", positions.Select(x => x.Key + "=" + x.Value)));
			AssertNoOverlaps(positions);
		}
		[Fact]
		public void CircularLayoutPlacesNodesOnOneCircle() {
			string[] nodes = { "A", "B", "C", "D", "E", "F" };
			// Each node links to the next, and (i + 1) % 6 closes the ring with F -> A.
			var graph = new Graph<string>(nodes, nodes.Select((x, i) => new Edge<string>(x, nodes[(i + 1) % nodes.Length])).ToArray());
			var settings = new GraphCircularLayoutSettings(new CircularLayoutSettings(20, CircularLayoutOrder.Clockwise), Page);
			Dictionary<string, Point> positions = graph.LayoutGraph(x => NodeSize, settings).ToDictionary(x => x.Item, x => x.Position);
			Assert.Equal(nodes.Length, positions.Count);
			// Positions are top-left corners, so the centre is the position plus (20, 10).
			Point[] centers = nodes.Select(x => new Point(positions[x].X + NodeSize.Width / 2, positions[x].Y + NodeSize.Height / 2)).ToArray();
			// The mean of the centres is the circle's centre when the six nodes are spread evenly;
			// the equal-radius check depends on that.
			var center = new Point(centers.Average(x => x.X), centers.Average(x => x.Y));
			double[] radii = centers.Select(x => (x - center).Length).ToArray();
			// Each distance to the mean centre must match the first one to 3 decimal places.
			Assert.All(radii, r => Assert.Equal(radii[0], r, 3));
			AssertNoOverlaps(positions);
		}
	}
}
