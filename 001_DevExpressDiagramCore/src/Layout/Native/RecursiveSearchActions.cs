/*
 * Bundles the callbacks a recursive graph search calls: visiting a node, testing whether a node or
 * edge was already viewed, hooks before and after each outgoing and incoming edge, and hooks after
 * all of a node's children or parents are viewed. Because it is a struct, a default instance holds
 * null delegates.
 */
using System;
namespace DevExpress.Diagram.Core.Layout.Native {
	struct RecursiveSearchActions<T> {
		public readonly Action<T> ViewNode;
		public readonly Func<T, bool> NodeIsViewed;
		public readonly Func<Edge<T>, bool> EdgeIsViewed;
		public readonly Action<Edge<T>> BeginOutAction;
		public readonly Action<Edge<T>> EndOutAction;
		public readonly Action<T> AllChildrenAreViewed;
		public readonly Action<Edge<T>> BeginIncomingAction;
		public readonly Action<Edge<T>> EndIncomingAction;
		public readonly Action<T> AllParentAreViewed;
		/// <summary>
		/// The arguments map to fields by position, not by name: addParent becomes
		/// BeginIncomingAction, processParent becomes EndIncomingAction, and processNodeEnd becomes
		/// AllChildrenAreViewed.
		/// </summary>
		public RecursiveSearchActions(Action<T> processNode, Func<T, bool> isNodeVisited, Func<Edge<T>, bool> isCurrentEdgeVisited, Action<Edge<T>> processOutgoingEdge, Action<Edge<T>> processOutgoingEdgeEnd, Action<T> processNodeEnd, Action<Edge<T>> addParent, Action<Edge<T>> processParent, Action<T> processParentNodeEnd) {
			ViewNode = processNode;
			NodeIsViewed = isNodeVisited;
			EdgeIsViewed = isCurrentEdgeVisited;
			BeginOutAction = processOutgoingEdge;
			EndOutAction = processOutgoingEdgeEnd;
			AllChildrenAreViewed = processNodeEnd;
			BeginIncomingAction = addParent;
			EndIncomingAction = processParent;
			AllParentAreViewed = processParentNodeEnd;
		}
	}
}
