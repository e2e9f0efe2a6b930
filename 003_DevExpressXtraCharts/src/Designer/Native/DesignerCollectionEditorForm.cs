namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Design;
	public partial class DesignerCollectionEditorForm : CollectionEditorForm {
	}
}
