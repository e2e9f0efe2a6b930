// Plain stand-in for the vendor's DevExpress.LookAndFeel types that 003 uses: members written from their callers.
namespace DevExpress.LookAndFeel {
	public partial class UserLookAndFeel {
	}
}
