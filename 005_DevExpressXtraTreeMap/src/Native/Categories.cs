/*
 * Holds five category names as string constants, so the same text is shared wherever a category is
 * named.
 */
namespace DevExpress.XtraTreeMap.Native {
	public static class Categories {
		public const string Behavior = "Behavior";
		public const string Appearance = "Appearance";
		public const string Elements = "Elements";
		public const string Data = "Data";
		public const string Layout = "Layout";
	}
}
