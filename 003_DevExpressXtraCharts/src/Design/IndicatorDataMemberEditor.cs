/*
 * Gets the data source for an indicator's data member editor by walking ownership upward:
 * indicator to its series view, then view to its series. It then takes that series' data source,
 * data member and chart container, and forces the scale type to numerical.
 */
using System.Drawing.Design;
using DevExpress.Data;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Design {
    public class IndicatorDataMemberEditor : DataMemberEditor {
        protected override object GetDataSource(object obj, ref ScaleType? scaleType, ref string dataMember, ref IChartContainer container) {
            object dataSource = null;
            Indicator indicator = obj as Indicator;
            if (indicator != null) {
                SeriesViewBase view = ((IOwnedElement)indicator).Owner as SeriesViewBase;
                if (view != null) {
                    Series series = ((IOwnedElement)view).Owner as Series;
                    if (series != null) {
                        dataSource = SeriesDataBindingUtils.GetDataSource(series);
                        dataMember = SeriesDataBindingUtils.GetDataMember(series);
                        scaleType = ScaleType.Numerical;
                        container = CommonUtils.FindChartContainer(series);
                    }
                }
            }
            // Stays null when any link in the chain is missing, and the ref arguments are then
            // left as the caller passed them.
            return dataSource;
        }        
    }
}
