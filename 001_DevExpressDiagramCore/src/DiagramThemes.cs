/*
 * Exposes the built-in diagram themes as static properties, each a fixed-name lookup through
 * ThemeRegistrator.GetTheme.
 */
namespace DevExpress.Diagram.Core {
	public static class DiagramThemes {
		/// <summary>
		/// Nothing is cached here, so each read repeats the lookup and returns whatever the
		/// registrator holds for that name at that moment.
		/// </summary>
		public static DiagramTheme Office { get { return ThemeRegistrator.GetTheme("Office"); } }
		public static DiagramTheme Linear { get { return ThemeRegistrator.GetTheme("Linear"); } }
		public static DiagramTheme Integral { get { return ThemeRegistrator.GetTheme("Integral"); } }
		public static DiagramTheme Daybreak { get { return ThemeRegistrator.GetTheme("Daybreak"); } }
		public static DiagramTheme Parallel { get { return ThemeRegistrator.GetTheme("Parallel"); } }
		public static DiagramTheme Sequence { get { return ThemeRegistrator.GetTheme("Sequence"); } }
		public static DiagramTheme Lines { get { return ThemeRegistrator.GetTheme("Lines"); } }
		public static DiagramTheme NoTheme { get { return ThemeRegistrator.GetTheme("NoTheme"); } }
	}
}
