/*
 * Tree list input handler for a FoldersViewer, passed to the base handler.
 */
using DevExpress.XtraTreeList.Handler;

namespace DevExpress.XtraEditors.Base.Controls {
	class FoldersViewerTreeListHandler : TreeListHandler {
		public FoldersViewerTreeListHandler(FoldersViewer viewer) : base(viewer) { }
	}
}
