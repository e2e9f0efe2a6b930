/*
 * Builds a StyleInfo that bundles a style returned by a custom provider with the id and the
 * provider that produced it, passing the looked-up style through MayBe.With.
 */
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	internal class StyleInfo {
		public readonly IDiagramItemStyle Style;
		public readonly object StyleId;
		public readonly ICustomStyleProvider Provider;
		public StyleInfo(IDiagramItemStyle style, object styleId, ICustomStyleProvider provider) {
			Style = style;
			StyleId = styleId;
			Provider = provider;
		}
	}
	internal static class CustomStyleProviderExtensions {
		public static StyleInfo GetStyleInfo(this ICustomStyleProvider provider, IDiagramItem item, object id) {
			return MayBe.With(provider.GetStyle(item, id), x => new StyleInfo(x, id, provider));
		}
	}
}
