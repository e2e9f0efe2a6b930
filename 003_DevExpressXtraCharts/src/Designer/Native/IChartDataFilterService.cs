/*
 * Service contract that creates a new data filter for the chart.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public interface IChartDataFilterService {
        DataFilter CreateDataFilter();
    }
}
