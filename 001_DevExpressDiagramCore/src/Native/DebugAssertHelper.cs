/*
 * Both helpers return their argument unchanged, and MustBeFalse reaches it through two negations.
 */
namespace DevExpress.Diagram.Core.Native {
	static class DebugAssertHelper {
		public static bool MustBeTrue(this bool value) {
			return value;
		}
		public static bool MustBeFalse(this bool value) {
			return !(!value).MustBeTrue();
		}
	}
}
