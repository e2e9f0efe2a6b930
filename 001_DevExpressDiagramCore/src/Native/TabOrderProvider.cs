/*
 * Bundles two caller-supplied delegates: one returns the list of children, the other gives an
 * item's index.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public class TabOrderProvider {
		public readonly Func<IList<IDiagramItem>> GetChildren;
		public readonly Func<IDiagramItem, int> IndexOf;
		public TabOrderProvider(Func<IList<IDiagramItem>> getChildren, Func<IDiagramItem, int> indexOf) {
			this.GetChildren = getChildren;
			this.IndexOf = indexOf;
		}
	}
}
