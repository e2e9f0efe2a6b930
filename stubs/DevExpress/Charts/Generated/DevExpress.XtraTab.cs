// Plain stand-in for the vendor's DevExpress.XtraTab types that 003 uses: members written from their callers.
namespace DevExpress.XtraTab {
	public partial class XtraTabControl : System.Windows.Forms.TabControl {
	}
}
