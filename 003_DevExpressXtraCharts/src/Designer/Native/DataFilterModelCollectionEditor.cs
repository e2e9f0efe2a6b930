/*
 * Opens the data filter collection form for a series model, wrapping its filter collection in a
 * model accessor. A command manager transaction begins when the form is created and is committed
 * after the dialog closes, so the filter edits made in the dialog fall inside one transaction. The
 * editor's own transaction is turned off.
 */
using System.Windows.Forms;
using DevExpress.Charts.Native;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer.Native {
    public class DataFilterModelCollectionEditor : ChartEditorBase {
        CommandManager commandManager;

        protected override bool ShouldCreateTransaction {
            get { return false; }
        }

        protected override Form CreateForm(System.IServiceProvider provider) {
            var collectionModel = Value as DataFilterCollectionModel;
            var seriesModel = Instance as SeriesBaseModel;

            if (seriesModel == null || collectionModel == null)
                return null;

            // Kept in a field so that AfterShowDialog can commit the transaction begun here.
            commandManager = collectionModel.CommandManager;
            commandManager.BeginTransaction();

            // The filter service is optional; with no provider the form gets null.
            var dataFilterService = provider != null ? (IChartDataFilterService) provider.GetService(typeof (IChartDataFilterService)) : null;

            DataFilterCollectionForm form = new DataFilterCollectionForm(new DataFilterModelCollectionAccessor(collectionModel), dataFilterService);
            form.LookAndFeel.ParentLookAndFeel = (DevExpress.LookAndFeel.UserLookAndFeel)((DevExpress.XtraCharts.Native.IOwnedElement)seriesModel.ChartElement).ChartContainer.RenderProvider.LookAndFeel;

            return form;
        }
        protected override void AfterShowDialog(Form form, DialogResult dialogResult) {
            base.AfterShowDialog(form, dialogResult);
            commandManager.CommitTransaction();
            commandManager = null;
        }
    }
}
