// Plain stand-in for the vendor's DevExpress.XtraTreeList types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList {
	public partial class TreeList : System.Windows.Forms.Control {
		protected virtual DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo CreateViewInfo() { return default(DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo); }
		protected virtual DevExpress.XtraEditors.Container.EditorContainerHelper CreateHelper() { return default(DevExpress.XtraEditors.Container.EditorContainerHelper); }
		DevExpress.XtraTreeList.Handler.TreeListHandler _handler;
		public DevExpress.XtraTreeList.Handler.TreeListHandler Handler { get { return _handler ?? (_handler = new DevExpress.XtraTreeList.Handler.TreeListHandler()); } set { _handler = value; } }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelper {
		public TreeListContainerHelper() { }
		public virtual void ActivateEditor(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, DevExpress.XtraEditors.Container.UpdateEditorInfoArgs args) { }
		public TreeListContainerHelper(DevExpress.XtraTreeList.TreeList arg0) { }
		public object ActiveEditor { get; set; }
		public object Owner { get; set; }
	}
}
