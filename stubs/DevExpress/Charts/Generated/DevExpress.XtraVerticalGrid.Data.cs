// Plain stand-in for the vendor's DevExpress.XtraVerticalGrid.Data types that 003 uses: members written from their callers.
namespace DevExpress.XtraVerticalGrid.Data {
	public partial class DescriptorContext {
	}
}
