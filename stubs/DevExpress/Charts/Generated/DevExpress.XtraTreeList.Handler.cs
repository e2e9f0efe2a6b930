// Plain stand-in for the vendor's DevExpress.XtraTreeList.Handler types that 003 uses: members written from their callers.
namespace DevExpress.XtraTreeList.Handler {
	public partial class TreeListHandler {
		DevExpress.XtraTreeList.Handler.TreeListHandlerStateData _stateData;
		public DevExpress.XtraTreeList.Handler.TreeListHandlerStateData StateData { get { return _stateData ?? (_stateData = new DevExpress.XtraTreeList.Handler.TreeListHandlerStateData()); } set { _stateData = value; } }
	}
}
namespace DevExpress.XtraTreeList.Handler {
	public partial class TreeListHandlerStateData {
		DevExpress.XtraTreeList.Handler.TreeListHandlerStateDataDownHitTest _downHitTest;
		public DevExpress.XtraTreeList.Handler.TreeListHandlerStateDataDownHitTest DownHitTest { get { return _downHitTest ?? (_downHitTest = new DevExpress.XtraTreeList.Handler.TreeListHandlerStateDataDownHitTest()); } set { _downHitTest = value; } }
	}
}
namespace DevExpress.XtraTreeList.Handler {
	public partial class TreeListHandlerStateDataDownHitTest {
		public System.Drawing.Point MousePoint { get; set; }
	}
}
