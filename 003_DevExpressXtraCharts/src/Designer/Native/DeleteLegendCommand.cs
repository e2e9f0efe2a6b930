/*
 * Deletes a legend from the chart's legend collection as a designer command on DeleteCommandBase.
 * Its cache hook collects every series, indicator, strip and constant line whose Legend is that
 * legend. Its restore hook points those items back to the legend. The chart is taken from the
 * collection's owner at construction, and it is the only source walked for bound items.
 */
using System.Collections.Generic;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteLegendCommand : DeleteCommandBase<Legend> {
        readonly LegendCollection legends;
        readonly Chart chart;
        protected override ChartCollectionBase ChartCollection { get { return legends; } }
        public DeleteLegendCommand(CommandManager commandManager, LegendCollection legends) : base(commandManager) {
            this.legends = legends;
            // The owner is cast to Chart; an owner of any other type throws InvalidCastException,
            // and a null owner leaves chart null.
            this.chart = (Chart)((IOwnedElement)legends).Owner;
        }
        /// <summary>
        /// Items are matched with == against the given legend. Series and their indicators are
        /// always searched. Axis strips and constant lines are searched only when the diagram is an
        /// XY 2D diagram.
        /// </summary>
        List<ILegendItem> CollectItemsBoundToLegend(Legend legend) {
            List<ILegendItem> items = new List<ILegendItem>();
            foreach(Series series in chart.Series) {
                CollectSeriesItems(series, legend, items);
            }
            IXYDiagram2D xyDiagram = chart.Diagram as IXYDiagram2D;
            if(xyDiagram != null) {
                CollectAxisItems(xyDiagram.AxisX, legend, items);
                CollectAxisItems(xyDiagram.AxisY, legend, items);
                // Secondary axes come after the primary X and Y axes, so their items follow in the
                // list.
                foreach(Axis2D axis in xyDiagram.SecondaryAxesX)
                    CollectAxisItems(axis, legend, items);
                foreach(Axis2D axis in xyDiagram.SecondaryAxesY)
                    CollectAxisItems(axis, legend, items);
            }
            return items;
        }
        void CollectSeriesItems(Series series, Legend legend, List<ILegendItem> items) {
            // The series is checked itself before its indicators, so it precedes them in the list.
            if(series.Legend == legend)
                items.Add(series);
            // Views of other types carry no indicators here, but the series itself was already
            // checked.
            if(series.View is XYDiagram2DSeriesViewBase)
                CollectIndicators((XYDiagram2DSeriesViewBase)series.View, legend, items);
        }
        void CollectAxisItems(Axis2D axis, Legend legend, List<ILegendItem> items) {
            // Strips are added before constant lines, e.g. strip S and line L on one axis give the
            // order S, L.
            CollectStrips(axis, legend, items);
            CollectConstantLines(axis, legend, items);
        }
        void CollectIndicators(XYDiagram2DSeriesViewBase view, Legend legend, List<ILegendItem> items) {
            foreach(Indicator inidicator in view.Indicators) {
                if(inidicator.Legend == legend)
                    items.Add(inidicator);
            }
        }
        void CollectStrips(Axis2D axis, Legend legend, List<ILegendItem> items) {
            foreach(Strip strip in axis.Strips) {
                if(strip.Legend == legend)
                    items.Add(strip);
            }
        }
        void CollectConstantLines(Axis2D axis, Legend legend, List<ILegendItem> items) {
            foreach(ConstantLine cLine in axis.ConstantLines) {
                if(cLine.Legend == legend)
                    items.Add(cLine);
            }
        }
        protected override void InsertIntoCollection(int index, Legend chartElement) {
            legends.Insert(index, chartElement);
        }
        /// <summary>
        /// The cache is a List&lt;ILegendItem&gt; returned as object. RestoreCollectionProperties
        /// casts it back, so both methods must keep that type.
        /// </summary>
        protected override object CreateCollectionPropertiesCache(Legend chartElement) {
            return CollectItemsBoundToLegend(chartElement);
        }
        /// <summary>
        /// Every recorded item is reassigned to chartElement regardless of the legend it holds now;
        /// an empty list changes nothing.
        /// </summary>
        protected override void RestoreCollectionProperties(Legend chartElement, object properties) {
            List<ILegendItem> items = (List<ILegendItem>)properties;
            foreach(ILegendItem item in items)
                item.Legend = chartElement;
        }
    }
}
