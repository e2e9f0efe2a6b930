// Plain stand-in for the vendor's DevExpress.XtraTreeList.ViewInfo types that 003 uses: members written from their callers.
namespace DevExpress.XtraTreeList.ViewInfo {
	public partial class TreeListViewInfo {
		protected virtual System.Drawing.Point GetDataBoundsLocation(DevExpress.XtraTreeList.Nodes.TreeListNode node, int top) { return default(System.Drawing.Point); }
		/// <summary>
		/// Does nothing here. The library calculates the row's state image location.
		/// </summary>
		protected virtual void CalcStateImage(DevExpress.XtraTreeList.ViewInfo.RowInfo rowInfo) { }
		DevExpress.XtraTreeList.ViewInfo.TreeListViewInfoRC _rC;
		public DevExpress.XtraTreeList.ViewInfo.TreeListViewInfoRC RC { get { return _rC ?? (_rC = new DevExpress.XtraTreeList.ViewInfo.TreeListViewInfoRC()); } set { _rC = value; } }
	}
}
namespace DevExpress.XtraTreeList.ViewInfo {
	public partial class RowInfo {
		public System.Drawing.Point StateImageLocation;
	}
}
namespace DevExpress.XtraTreeList.ViewInfo {
	public partial class TreeListViewInfoRC {
		public System.Drawing.Size StateImageSize { get; set; }
	}
}
