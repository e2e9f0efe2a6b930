/*
 * Specializes the designer collection editor form, with a parameterless constructor and one that
 * takes a key collection and a command manager.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class KeyCollectionEditorForm : DevExpress.XtraCharts.Designer.Native.DesignerCollectionEditorForm {
		public KeyCollectionEditorForm() { }
		public KeyCollectionEditorForm(DevExpress.XtraCharts.KeyCollection arg0, DevExpress.XtraCharts.Designer.Native.CommandManager arg1) { }
	}
}
