/*
 * Lists the axis page tabs in display-independent declaration order, from general settings through
 * scale breaks.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Wizard.Models;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Wizard {
    public enum AxisPageTab {
        General,
        ScaleOptions,
        Appearance,
        Elements,
        Labels,
        Strips,
        ConstantLines,
        ScaleBreaks
    }
}
