// Plain stand-in for the vendor's DevExpress.XtraLayout.Utils types that 003 uses: members written from their callers.
namespace DevExpress.XtraLayout.Utils {
	public partial class Padding {
		public Padding() { }
		public Padding(int arg0, int arg1, int arg2, int arg3) { }
	}
}
