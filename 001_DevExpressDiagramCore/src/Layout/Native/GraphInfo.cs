/*
 * Holds the data a layered layout works on and returns. NodeInfo records a node's layer and
 * position, which stay changeable through the Update methods. EdgeInfo joins two NodeInfo objects
 * and converts to and from Edge<NodeInfo<T>>. GraphInfo bundles node and edge sequences, and the
 * two Sugiyama classes pair results with per-edge point routes.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Layout.Native {
	public class NodeInfo<T> {
		public readonly T Node;
		public readonly bool IsDummy;
		public int Layer { get; private set; }
		public int Position { get; private set; }
		/// <summary>
		/// The level argument becomes Layer.
		/// </summary>
		public NodeInfo(T node, bool isDummy, int level, int position) {
			Node = node;
			IsDummy = isDummy;
			Layer = level;
			Position = position;
		}
		public void UpdatePosition(int position) {
			Position = position;
		}
		public void UpdateLayer(int level) {
			Layer = level;
		}
	}
	public class EdgeInfo<T> {
		public readonly NodeInfo<T> From, To;
		public readonly double Weight;
		/// <summary>
		/// A single dummy endpoint is enough to mark the whole edge as dummy.
		/// </summary>
		public bool IsDummy { get { return From.IsDummy || To.IsDummy; } }
		public EdgeInfo(NodeInfo<T> from, NodeInfo<T> to, double weight = 1.0) {
			From = from;
			To = to;
			Weight = weight;
		}
		/// <summary>
		/// ToEdge and FromEdge each build a new object that keeps both endpoints and the weight.
		/// </summary>
		public Edge<NodeInfo<T>> ToEdge() {
			return new Edge<NodeInfo<T>>(From, To, Weight);
		}
		public static EdgeInfo<T> FromEdge(Edge<NodeInfo<T>> edge) {
			return new EdgeInfo<T>(edge.From, edge.To, edge.Weight);
		}
	}
	public class GraphInfo<T> {
		public readonly IEnumerable<NodeInfo<T>> NodesInfo;
		public readonly IEnumerable<EdgeInfo<T>> EdgesInfo;
		public GraphInfo(IEnumerable<NodeInfo<T>> nodesInfo, IEnumerable<EdgeInfo<T>> edgesInfo) {
			NodesInfo = nodesInfo;
			EdgesInfo = edgesInfo;
		}
		/// <summary>
		/// Fills in empty collections rather than null, so callers can enumerate without null
		/// checks.
		/// </summary>
		public GraphInfo() {
			NodesInfo = EmptyArray<NodeInfo<T>>.Instance;
			EdgesInfo = EmptyArray<EdgeInfo<T>>.Instance;
		}
	}
	public class SugiyamaPositionsInfo<T> {
		public readonly IEnumerable<PositionInfo<T>> PositionsInfo;
		public readonly Dictionary<Edge<T>, IEnumerable<System.Windows.Point>> DummyEdgesRoutes;
		public SugiyamaPositionsInfo(IEnumerable<PositionInfo<T>> positionsInfo, Dictionary<Edge<T>, IEnumerable<System.Windows.Point>> dummyEdgeRoute) {
			PositionsInfo = positionsInfo;
			DummyEdgesRoutes = dummyEdgeRoute;
		}
		/// <summary>
		/// Starts with an empty, writable route dictionary instead of null.
		/// </summary>
		public SugiyamaPositionsInfo() {
			PositionsInfo = EmptyArray<PositionInfo<T>>.Instance;
			DummyEdgesRoutes = new Dictionary<Edge<T>, IEnumerable<System.Windows.Point>>();
		}
		/// <summary>
		/// TryGetValue leaves result null for an absent key, and the null is then replaced by an
		/// empty sequence, so a missing edge reads as having no route points.
		/// </summary>
		public IEnumerable<System.Windows.Point> GetEdgesRoutes(Edge<T> edge) {
			IEnumerable<System.Windows.Point> result = null;
			DummyEdgesRoutes.TryGetValue(edge, out result);
			return result ?? EmptyArray<System.Windows.Point>.Instance;
		}
	}
	public class SugiyamaLayoutInfo<T> {
		public readonly LayoutInfo<T> LayoutInfo;
		public readonly Dictionary<Edge<T>, IEnumerable<System.Windows.Point>> DummyEdgesRoutes;
		/// <summary>
		/// The positionsInfo argument is stored as LayoutInfo; the dictionary reference is kept as
		/// passed.
		/// </summary>
		public SugiyamaLayoutInfo(LayoutInfo<T> positionsInfo, Dictionary<Edge<T>, IEnumerable<System.Windows.Point>> dummyEdgesRoutes) {
			LayoutInfo = positionsInfo;
			DummyEdgesRoutes = dummyEdgesRoutes;
		}
		public SugiyamaLayoutInfo() {
			// Uses the shared LayoutInfo<T>.Empty value, so the default instance holds no layout
			// data.
			LayoutInfo = DevExpress.Diagram.Core.Layout.Native.LayoutInfo<T>.Empty;
			DummyEdgesRoutes = new Dictionary<Edge<T>, IEnumerable<System.Windows.Point>>();
		}
	}
}
