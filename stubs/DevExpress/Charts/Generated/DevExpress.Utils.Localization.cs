// Plain stand-in for the vendor's DevExpress.Utils.Localization types that 003 uses: members written from their callers.
namespace DevExpress.Utils.Localization {
	public partial class XtraLocalizer<T> {
	}
}
namespace DevExpress.Utils.Localization {
	public partial class XtraResXLocalizer<T> : DevExpress.Utils.Localization.XtraLocalizer<T> {
	}
}
