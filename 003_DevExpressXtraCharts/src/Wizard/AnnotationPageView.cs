/*
 * Declares the handler delegate for applying changes and the tabs of the annotation page, from
 * General through Shadow.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Wizard.Models;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Wizard {
    public delegate void ApplyChangesEventHandler(object sender, ApplyChangesEventArgs e);
    public enum AnnotationPageTab {
        General,
        AnchorPoint,
        ShapePosition,
        Content,
        Padding,
        Appearance,
        Border,
        Shadow
    }
}
