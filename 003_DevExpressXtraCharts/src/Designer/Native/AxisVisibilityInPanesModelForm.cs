/*
 * Routes each pane visibility change from the base form through one SetVisibilityInPanesCommand,
 * built per form for the axis and command manager. After each change it flags the form as
 * modified.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class AxisVisibilityInPanesModelForm : DevExpress.XtraCharts.Design.AxisVisibilityInPanesForm {
        readonly SetVisibilityInPanesCommand command;
        public AxisVisibilityInPanesModelForm(Axis2D axis, DevExpress.XtraCharts.Native.Chart chart, CommandManager commandManager) : base(axis.VisibilityInPanes, chart) {
            command = new SetVisibilityInPanesCommand(commandManager, axis);
        }
        protected override void SetVisibilityInPane(XYDiagramPaneBase pane, bool visible) {
            command.Execute(new SetVisibilityInPanesParameter(pane, visible));
            IsModified = true;
        }
    }
}
