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
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelper {
		public TreeListContainerHelper() { }
		public virtual void ActivateEditor(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, DevExpress.XtraEditors.Container.UpdateEditorInfoArgs args) { }
		public TreeListContainerHelper(DevExpress.XtraTreeList.TreeList arg0) { }
		DevExpress.XtraTreeList.TreeListContainerHelperActiveEditor _activeEditor;
		public DevExpress.XtraTreeList.TreeListContainerHelperActiveEditor ActiveEditor { get { return _activeEditor ?? (_activeEditor = new DevExpress.XtraTreeList.TreeListContainerHelperActiveEditor()); } set { _activeEditor = value; } }
		DevExpress.XtraTreeList.TreeListContainerHelperOwner _owner;
		public DevExpress.XtraTreeList.TreeListContainerHelperOwner Owner { get { return _owner ?? (_owner = new DevExpress.XtraTreeList.TreeListContainerHelperOwner()); } set { _owner = value; } }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelperOwner {
		DevExpress.XtraTreeList.TreeListContainerHelperOwnerOptionsBehavior _optionsBehavior;
		public DevExpress.XtraTreeList.TreeListContainerHelperOwnerOptionsBehavior OptionsBehavior { get { return _optionsBehavior ?? (_optionsBehavior = new DevExpress.XtraTreeList.TreeListContainerHelperOwnerOptionsBehavior()); } set { _optionsBehavior = value; } }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelperActiveEditor {
		DevExpress.XtraTreeList.TreeListContainerHelperActiveEditorBounds _bounds;
		public DevExpress.XtraTreeList.TreeListContainerHelperActiveEditorBounds Bounds { get { return _bounds ?? (_bounds = new DevExpress.XtraTreeList.TreeListContainerHelperActiveEditorBounds()); } set { _bounds = value; } }
		public object Handle { get; set; }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelperOwnerOptionsBehavior {
		public bool ShowEditorOnMouseUp { get; set; }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelperActiveEditorBounds {
		public System.Drawing.Point X { get; set; }
		public int Y { get; set; }
	}
}
