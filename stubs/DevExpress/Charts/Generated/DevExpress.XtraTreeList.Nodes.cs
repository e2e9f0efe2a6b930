// Plain stand-in for the vendor's DevExpress.XtraTreeList.Nodes types that 003 uses: members written from their callers.
namespace DevExpress.XtraTreeList.Nodes {
	public partial class TreeListNode {
		public int StateImageIndex { get; set; }
		public int SelectImageIndex { get; set; }
	}
}
