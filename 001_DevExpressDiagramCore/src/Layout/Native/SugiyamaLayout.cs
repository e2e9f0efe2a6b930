/*
 * Runs the pluggable Sugiyama steps in turn. Each connected component is made acyclic, optionally
 * checked, assigned layers and ordered separately. Coordinate assignment then runs once over all
 * components' results together.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Layout.Native {
    public static class SugiyamaLayout {
        public static SugiyamaPositionsInfo<T> LayoutGraph<T>(Graph<T> graph, SugiyamaLayoutAlgorithm<T> layoutSteps) {
            var graphsInfo = new List<GraphInfo<T>>();
            foreach (var connectedComponent in graph.GetConnectedComponents()) {
                var acyclicConnectedComponent = layoutSteps.CycleRemoval(connectedComponent);
                // The checks only throw when their flag is set, which lets custom step delegates
                // be verified.
                if (layoutSteps.Checks.HasFlag(SugiyamaLayoutChecks.AllCyclesRemoved) && !acyclicConnectedComponent.IsAcyclic())
                    throw new Exception("The 'Cycle Removal' step should result in deleting all cycles in the graph");
                if (layoutSteps.Checks.HasFlag(SugiyamaLayoutChecks.SingleConnectedComponent) && acyclicConnectedComponent.GetConnectedComponents().Count != 1)
                    throw new Exception("Input graph in the 'Layer Assignment' step should have only a single connected component");
                // Ordering gets the acyclic component plus the layer map computed from that same
                // component.
                graphsInfo.Add(layoutSteps.NodesOrdering(acyclicConnectedComponent, layoutSteps.LayerAssignment(acyclicConnectedComponent)));
            }
            return layoutSteps.CoordinateAssignment(graphsInfo);
        }
    }
}
