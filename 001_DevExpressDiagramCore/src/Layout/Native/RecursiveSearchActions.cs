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
		public RecursiveSearchActions(Action<T> viewNode, Func<T, bool> nodeIsViewed, Func<Edge<T>, bool> edgeIsViewed, Action<Edge<T>> beginOutAction, Action<Edge<T>> endOutAction, Action<T> allChildrenAreViewed, Action<Edge<T>> beginIncomingAction, Action<Edge<T>> endIncomingAction, Action<T> allParentAreViewed) {
			ViewNode = viewNode;
			NodeIsViewed = nodeIsViewed;
			EdgeIsViewed = edgeIsViewed;
			BeginOutAction = beginOutAction;
			EndOutAction = endOutAction;
			AllChildrenAreViewed = allChildrenAreViewed;
			BeginIncomingAction = beginIncomingAction;
			EndIncomingAction = endIncomingAction;
			AllParentAreViewed = allParentAreViewed;
		}
	}
}
