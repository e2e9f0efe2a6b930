/*
 * Returns a collapsable container's single nested item, or null when it has none. SingleOrDefault
 * throws if there are several.
 */
using System.Linq;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
    static class ICollapsableContainerExtensions {
        public static IDiagramItem Child(this ICollapsableContainer container) {
            return container.NestedItems.SingleOrDefault();
        }
    }
}
