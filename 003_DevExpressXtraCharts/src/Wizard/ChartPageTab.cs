/*
 * Lists the chart page tabs: general, border, padding, and the texts for empty and small charts.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Wizard.Models;
using DevExpress.XtraCharts.Wizard.Localization;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Wizard {
    public enum ChartPageTab {
        General,
        Border,
        Padding,
        EmptyChartText,
        SmallChartText
    }
}
