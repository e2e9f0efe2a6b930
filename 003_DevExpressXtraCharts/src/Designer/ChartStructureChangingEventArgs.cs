/*
 * Event data carrying a chart model, fixed at construction and exposed read-only to handlers of a
 * structure change.
 */
using System;

namespace DevExpress.XtraCharts.Designer {
    public class ChartStructureChangingEventArgs : EventArgs {
        readonly ChartModel chartModel;

        public ChartModel ChartModel { get { return chartModel; } }

        public ChartStructureChangingEventArgs(ChartModel chartModel) {
            this.chartModel = chartModel;
        }
    }
}
