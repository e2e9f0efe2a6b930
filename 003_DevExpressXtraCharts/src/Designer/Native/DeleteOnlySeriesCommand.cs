/*
 * Specialises DeleteSeriesCommand by caching the owning chart's annotations as an array and
 * restoring the chart's annotation repository from that array. Both overrides locate the chart
 * through CommonUtils.FindChartContainer on the series.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Designer.Native {
    public class DeleteOnlySeriesCommand : DeleteSeriesCommand {
        public DeleteOnlySeriesCommand(CommandManager commandManager, SeriesCollection seriesCollection) : base(commandManager, seriesCollection) { }

        protected override object CreateCollectionPropertiesCache(Series chartElement) {
            IChartContainer container = CommonUtils.FindChartContainer(chartElement);
            // The cache is an Annotation[] of the chart's current annotations, which
            // RestoreCollectionProperties casts back.
            return container.Chart.AnnotationRepository.ToArray();
        }
        protected override void RestoreCollectionProperties(Series chartElement, object properties) {
            Annotation[] annotations = (Annotation[])properties;
            IChartContainer container = CommonUtils.FindChartContainer(chartElement);
            AnnotationRepository newCollection = container.Chart.AnnotationRepository;
            // Restoring replaces the whole repository content with the cached array, so
            // annotations added after caching are dropped. BeginUpdate and EndUpdate bracket the
            // clear and re-add, and the finally block runs EndUpdate even if AddRange throws.
            newCollection.BeginUpdate();
            try {
                newCollection.Clear();
                newCollection.AddRange(annotations);
            } finally {
                newCollection.EndUpdate();
            }
        }
    }
}
