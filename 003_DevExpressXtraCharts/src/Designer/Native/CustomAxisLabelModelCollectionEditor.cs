/*
 * Opens the collection editor form for custom axis labels, casting the given collection model to
 * the custom axis label collection model.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public class CustomAxisLabelModelCollectionEditor : ModelCollectionEditorBase {
        protected override DesignerCollectionEditorForm CreateForm(ChartCollectionBaseModel collection) {
            return new CustomAxisLabelModelCollectionEditorForm((CustomAxisLabelCollectionModel)collection);
        }
    }
}
