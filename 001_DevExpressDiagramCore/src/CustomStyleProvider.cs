/*
 * Wraps a delegate as an ICustomStyleProvider and builds typed and combined providers from such
 * delegates.
 */
using System;
using System.Linq;

namespace DevExpress.Diagram.Core {
	public sealed class CustomStyleProvider : ICustomStyleProvider {
		private Func<IDiagramItem, object, IDiagramItemStyle> getStyle;
		internal static ICustomStyleProvider Create<T>(Func<IDiagramItem, T, IDiagramItemStyle> getStyle) {
			// Ids that are not a T yield null, so the typed delegate only ever sees ids of its own
			// type.
			return new CustomStyleProvider((item, id) => !(id is T) ? null : getStyle(item, (T)id));
		}
		internal static ICustomStyleProvider Combine(params ICustomStyleProvider[] providers) {
			// Because Select is lazy, FirstOrDefault stops at the first provider returning a
			// non-null style and later providers are not queried. An empty array yields null.
			return new CustomStyleProvider((item, id) => providers.Select(x => x.GetStyle(item, id)).FirstOrDefault(x => x != null));
		}
		public CustomStyleProvider(Func<IDiagramItem, object, IDiagramItemStyle> getStyle) {
			this.getStyle = getStyle;
		}

		IDiagramItemStyle ICustomStyleProvider.GetStyle(IDiagramItem item, object id) {
			return getStyle(item, id);
		}
	}
}
