/*
 * Lists the data page tabs: points, series binding, automatically created series and pivot grid
 * options.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Wizard.Localization;
using DevExpress.XtraCharts.Wizard.Models;
using DevExpress.Utils;
using DevExpress.XtraCharts.Wizard.Designer;

namespace DevExpress.XtraCharts.Wizard {
    public enum DataPageTab {
        Points,
        SeriesBinding,
        AutoCreatedSeries,
        PivotGridOptions
    }
}
