// Plain stand-in for the vendor's DevExpress.XtraEditors.Container types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors.Container {
	public partial class EditorContainerHelper {
	}
}
namespace DevExpress.XtraEditors.Container {
	public partial class UpdateEditorInfoArgs {
	}
}
