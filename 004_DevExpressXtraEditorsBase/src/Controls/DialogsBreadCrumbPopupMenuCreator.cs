/*
 * Breadcrumb popup menu creator built on the given selector drop-down controller.
 */
namespace DevExpress.XtraEditors.Base.Controls {
	class DialogsBreadCrumbPopupMenuCreator : BreadCrumbPopupMenuCreatorBase {
		public DialogsBreadCrumbPopupMenuCreator(DialogsBreadCrumbSelectorDropDownController controller) : base(controller) { }
	}
}
