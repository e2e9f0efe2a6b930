/*
 * Groups one node's outgoing and incoming edges and exposes them as lazy sequences of edges,
 * neighbour nodes or links, with the outgoing entries listed before the incoming ones.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Layout.Native {
	public struct AdjacentEdges<T> {
		public readonly List<Edge<T>> Incoming;
		public readonly List<Edge<T>> Outgoing;
		/// <summary>
		/// Counts edges, so a self-loop or duplicate edge adds to the degree each time it appears.
		/// </summary>
		public int Degree { get { return Outgoing.Count + Incoming.Count; } }
		public AdjacentEdges(List<Edge<T>> outgoingEdges, List<Edge<T>> incomingEdges) {
			this.Incoming = incomingEdges;
			this.Outgoing = outgoingEdges;
		}
		/// <summary>
		/// Each half is included only when the mode has its flag, else an empty sequence stands in;
		/// incoming edges become links back to their From node, with the edge's weight kept.
		/// </summary>
		public IEnumerable<Link<T>> GetLinks(UseConnectionsMode useConnectionsMode = UseConnectionsMode.OutgoingAndIncoming) {
			return 
				(useConnectionsMode.HasFlag(UseConnectionsMode.OutgoingOnly) ? Outgoing.Select(edge => edge.Link) : EmptyArray<Link<T>>.Instance)
				.Concat(useConnectionsMode.HasFlag(UseConnectionsMode.IncomingOnly) ? Incoming.Select(edge => new Link<T>(edge.From, edge.Weight)) : EmptyArray<Link<T>>.Instance);
		}
		public IEnumerable<Edge<T>> GetEdges() {
			return Outgoing.Concat(Incoming);
		}
		public IEnumerable<T> GetAdjacentNodes() {
			return Outgoing.Select(edge => edge.To).Concat(Incoming.Select(edge => edge.From));
		}
	}
}
