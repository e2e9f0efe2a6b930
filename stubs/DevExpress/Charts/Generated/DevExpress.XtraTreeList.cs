// Plain stand-in for the vendor's DevExpress.XtraTreeList types that 003 uses: members written from their callers.
namespace DevExpress.XtraTreeList {
	public partial class TreeList : System.Windows.Forms.Control {
		protected virtual DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo CreateViewInfo() { return default(DevExpress.XtraTreeList.ViewInfo.TreeListViewInfo); }
		protected virtual DevExpress.XtraEditors.Container.EditorContainerHelper CreateHelper() { return default(DevExpress.XtraEditors.Container.EditorContainerHelper); }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListContainerHelper : DevExpress.XtraEditors.Container.EditorContainerHelper {
		public TreeListContainerHelper() { }
		public virtual void ActivateEditor(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem, DevExpress.XtraEditors.Container.UpdateEditorInfoArgs args) { }
		/// <summary>
		/// Ignores the tree list, so Owner later creates a new one. The library's helper keeps the
		/// given tree list as its owner.
		/// </summary>
		public TreeListContainerHelper(DevExpress.XtraTreeList.TreeList arg0) { }
		DevExpress.XtraTreeList.TreeList _owner;
		public DevExpress.XtraTreeList.TreeList Owner { get { return _owner ?? (_owner = new DevExpress.XtraTreeList.TreeList()); } set { _owner = value; } }
		public System.Windows.Forms.Control ActiveEditor { get; set; }
	}
}
namespace DevExpress.XtraTreeList {
	public partial class TreeListOptionsBehavior {
		public bool ShowEditorOnMouseUp { get; set; }
	}
}
