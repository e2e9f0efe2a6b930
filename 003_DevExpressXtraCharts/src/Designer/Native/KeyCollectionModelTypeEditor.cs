/*
 * Opens the key collection editor for a key color colorizer model. A command manager transaction
 * begins when the form is created and is committed after the dialog closes, which groups the
 * dialog's edits. The form is initialized with the chart that owns the colorizer's parent element.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Design;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
    public class KeyCollectionModelTypeEditor : ChartEditorBase {
        CommandManager commandManager;

        protected override Form CreateForm() {
            KeyCollection keys = Value as KeyCollection;
            KeyColorColorizerModel keyColorizerModel = Instance as KeyColorColorizerModel;
            // Returns null, so no form opens and no transaction begins, unless the value is a key
            // collection and the instance is a key color colorizer model.
            if (keys == null || keyColorizerModel == null)
                return null;
            commandManager = keyColorizerModel.CommandManager;
            commandManager.BeginTransaction();

            DevExpress.XtraCharts.Native.Chart chart =  ((IOwnedElement)keyColorizerModel.Parent.ChartElement).ChartContainer.Chart;
            DesignerCollectionEditorForm form = new KeyCollectionEditorForm(keys, commandManager);
            form.LookAndFeel.ParentLookAndFeel = (DevExpress.LookAndFeel.UserLookAndFeel)chart.Container.RenderProvider.LookAndFeel;
            form.Initialize(chart);
            return form;

        }
        protected override void AfterShowDialog(Form form, DialogResult dialogResult) {
            base.AfterShowDialog(form, dialogResult);
            commandManager.CommitTransaction();
            commandManager = null;
        }
    }
}
