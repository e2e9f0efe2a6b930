// Plain stand-in addition for the vendor's resource localizer: the invariant (embedded) string that the charts designer asks for.
namespace DevExpress.Utils.Localization {
	public partial class XtraResXLocalizer<T> {
		public string GetInvariantString(T id) {
			return embeddedLocalizer == null ? string.Empty : embeddedLocalizer.GetLocalizedString(id);
		}
	}
}
