/*
 * Opens the pane-visibility form for an axis edited through a chart element model. The model's
 * command manager goes to the form, and no editor transaction is created. When the model's element
 * is not a 2D axis, it returns null and no form opens.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AxisVisibilityInPanesModelEditor : DevExpress.XtraCharts.Design.ChartEditorBase {
        protected override bool ShouldCreateTransaction { get { return false; } }

        protected override System.Windows.Forms.Form CreateForm() {
            var model = (ChartElementModel)Instance;
            var axis = model.ChartElement as Axis2D;
            if (axis == null)
                return null;

            var chart = ((DevExpress.XtraCharts.Native.IOwnedElement)axis).ChartContainer.Chart;
            var form = new AxisVisibilityInPanesModelForm(axis, chart, model.CommandManager);
            form.LookAndFeel.ParentLookAndFeel = (DevExpress.LookAndFeel.UserLookAndFeel)chart.Container.RenderProvider.LookAndFeel;

            return form;
        }
    }
}
