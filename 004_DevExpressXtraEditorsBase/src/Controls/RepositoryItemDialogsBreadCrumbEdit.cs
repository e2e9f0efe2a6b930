/*
 * Adds DialogsBreadCrumbEdit to the default editor registry at most once.
 */
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Base.Controls {
	// The repository item of DialogsBreadCrumbEdit, registered under its editor name.
	class RepositoryItemDialogsBreadCrumbEdit : RepositoryItemBreadCrumbEdit {
		const string EditorName = "DialogsBreadCrumbEdit";
		static bool registered;
		public static void RegisterDialogsBreadCrumbEdit() {
			// Locking the shared editor list makes the check and add one step, so concurrent calls
			// register a single EditorClassInfo.
			lock(EditorRegistrationInfo.Default.Editors) {
				if(registered) return;
				registered = true;
				EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName, typeof(DialogsBreadCrumbEdit), typeof(RepositoryItemDialogsBreadCrumbEdit)));
			}
		}
	}
}
