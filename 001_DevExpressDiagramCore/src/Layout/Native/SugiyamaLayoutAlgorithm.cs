/*
 * Bundles the four Sugiyama step delegates and the check flags that SugiyamaLayout.LayoutGraph
 * calls in order. All fields are readonly, so changing a step means building a new instance,
 * either through the constructor or Update.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core.Layout.Native {
    public class SugiyamaLayoutAlgorithm<T> {
        public readonly Func<Graph<T>, Graph<T>> CycleRemoval;
        public readonly Func<Graph<T>, Dictionary<T, int>> LayerAssignment;
        public readonly Func<Graph<T>, Dictionary<T, int>, GraphInfo<T>> NodesOrdering;
        public readonly Func<IEnumerable<GraphInfo<T>>, SugiyamaPositionsInfo<T>> CoordinateAssignment;
        public readonly SugiyamaLayoutChecks Checks;

        /// <summary>
        /// getSize and settings are captured only by the coordinate step. No checks are enabled by
        /// default.
        /// </summary>
        public static SugiyamaLayoutAlgorithm<T> DefaultSugiyamaSteps(Func<T, Size> getSize, GraphSugiyamaLayoutSettings settings) =>
            new SugiyamaLayoutAlgorithm<T>((cyclicGraph) => CycleRemover<T>.CycleRemoval(cyclicGraph),
                (acyclicGraph) => LayerAssignment<T>.GetLayerAssignment(acyclicGraph),
                (acyclicGraph, nodesLayers) => NodesOrderer<T>.OrderNodes(acyclicGraph, nodesLayers),
                (graphInfo) => CoordinateAssignment<T>.GetSugiyamaPositionsInfo(graphInfo, getSize, settings),
                checks: SugiyamaLayoutChecks.None);

        public SugiyamaLayoutAlgorithm(Func<Graph<T>, Graph<T>> cycleRemoval, Func<Graph<T>, Dictionary<T, int>> layerAssignment,
            Func<Graph<T>, Dictionary<T, int>, GraphInfo<T>> nodesOrdering,
            Func<IEnumerable<GraphInfo<T>>, SugiyamaPositionsInfo<T>> coordinateAssignment, SugiyamaLayoutChecks checks) { 
            CycleRemoval = cycleRemoval;
            LayerAssignment = layerAssignment;
            NodesOrdering = nodesOrdering;
            CoordinateAssignment = coordinateAssignment;
            Checks = checks;
        }

        /// <summary>
        /// A null argument keeps the current value, so Update cannot clear a step to null. Example:
        /// Update(checks: SugiyamaLayoutChecks.AllCyclesRemoved) copies all four delegates and
        /// changes only Checks.
        /// </summary>
        public SugiyamaLayoutAlgorithm<T> Update(Func<Graph<T>, Graph<T>> cycleRemoval = null, Func<Graph<T>, Dictionary<T, int>> layerAssignment = null, Func<Graph<T>, Dictionary<T, int>, GraphInfo<T>> nodesOrdering = null, Func <IEnumerable<GraphInfo<T>>, SugiyamaPositionsInfo<T>> coordinateAssignment = null, SugiyamaLayoutChecks? checks = null) =>
            new SugiyamaLayoutAlgorithm<T>(cycleRemoval ?? CycleRemoval, layerAssignment ?? LayerAssignment, nodesOrdering ?? NodesOrdering, coordinateAssignment ?? CoordinateAssignment, checks ?? Checks);
    }
}
