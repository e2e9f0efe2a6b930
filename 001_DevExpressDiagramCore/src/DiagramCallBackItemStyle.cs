/*
 * Builds item styles from apply and remove callbacks, either for a single custom style object or
 * for a combination of styles.
 */
using System;
using System.Linq;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	internal class DiagramCallBackItemStyle : IDiagramItemStyle {
		private readonly Action<IDiagramItem> apply;
		private readonly Action<IDiagramItem> remove;
		public static IDiagramItemStyle CreateCustomStyle<T>(T style) {
			// Apply and remove both pass the same style instance to the item's style collection.
			return new DiagramCallBackItemStyle(item => item.Styles().AddCustomStyle(style), item => item.Styles().RemoveCustomStyle(style));
		}
		public static IDiagramItemStyle Combine(params IDiagramItemStyle[] styles) {
			// Styles apply in the given order and are removed in reverse order, so styles A, B
			// apply as A then B and remove as B then A.
			return new DiagramCallBackItemStyle(item => styles.ForEach(x => x.Apply(item)), item => styles.Reverse().ForEach(x => x.Remove(item)));
		}
		public DiagramCallBackItemStyle(Action<IDiagramItem> apply, Action<IDiagramItem> remove) {
			Guard.ArgumentNotNull(apply, "apply");
			Guard.ArgumentNotNull(remove, "remove");
			this.apply = apply;
			this.remove = remove;
		}

		void IDiagramItemStyle.Apply(IDiagramItem item) {
			apply(item);
		}
		void IDiagramItemStyle.Remove(IDiagramItem item) {
			remove(item);
		}
	}
}
