/*
 * Plugs dialog-specific behaviour into the breadcrumb editor through a chain of factory overrides:
 * the editor creates this handler, the handler creates the drop-down controller, and that
 * controller creates DialogsBreadCrumbPopupMenuCreator for the user-action menu.
 */
using DevExpress.XtraEditors.Base.Controls;


namespace DevExpress.XtraEditors.Base.Controls {
	internal class DialogsBreadCrumbEditHandler : BreadCrumbEditHandler {
		public DialogsBreadCrumbEditHandler(DialogsBreadCrumbEdit breadCrumb)
			: base(breadCrumb) {
		}

		protected override BreadCrumbSelectorDropDownController CreateDropDownController() {
			return new DialogsBreadCrumbSelectorDropDownController(this);
		}
	}

	internal class DialogsBreadCrumbSelectorDropDownController : BreadCrumbSelectorDropDownController {
		public DialogsBreadCrumbSelectorDropDownController(DialogsBreadCrumbEditHandler handler) : base(handler) {
		}
		protected override BreadCrumbPopupMenuCreatorBase CreateUserActionMenuCreator() {
			return new DialogsBreadCrumbPopupMenuCreator(this);
		}
	}
}
