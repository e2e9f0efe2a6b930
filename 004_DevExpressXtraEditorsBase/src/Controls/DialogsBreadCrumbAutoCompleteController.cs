/*
 * Autocomplete controller for a DialogsBreadCrumbEdit, passed straight to the base controller.
 */
namespace DevExpress.XtraEditors.Base.Controls {
	class DialogsBreadCrumbAutoCompleteController : BreadCrumbAutoCompleteController {
		public DialogsBreadCrumbAutoCompleteController(DialogsBreadCrumbEdit edit) : base(edit) { }
	}
}
