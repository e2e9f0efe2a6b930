using System;
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core.Layout.Native {
	/// <summary>
	/// The layouts of a graph, one per settings type: tree and tip-over tree, Sugiyama, circular.
	/// </summary>
	public static class GraphLayoutExtensions {
		public static IEnumerable<PositionInfo<T>> LayoutGraph<T>(this Graph<T> graph, Func<T, Size> getSize, GraphTreeLayoutSettings settings) {
			return TreeLayout.LayoutGraph(graph, getSize, settings);
		}
		public static SugiyamaPositionsInfo<T> LayoutGraph<T>(this Graph<T> graph, SugiyamaLayoutAlgorithm<T> layoutSteps) {
			return SugiyamaLayout.LayoutGraph(graph, layoutSteps);
		}
		public static IEnumerable<PositionInfo<T>> LayoutGraph<T>(this Graph<T> graph, Func<T, Size> getSize, GraphCircularLayoutSettings settings) {
			return CircularLayout.LayoutGraph(graph, getSize, settings);
		}
	}
}
