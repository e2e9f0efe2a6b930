// Plain stand-in for the vendor's DevExpress.Utils types that 003 uses: members written from their callers.
namespace DevExpress.Utils {
	public partial class ObjectTypeConverter {
	}
}
