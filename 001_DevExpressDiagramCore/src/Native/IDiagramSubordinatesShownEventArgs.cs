/*
 * After-event data: the item and its subordinate items, all read-only.
 */
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramSubordinatesShownEventArgs {
		IDiagramItem Item { get; }
		IEnumerable<IDiagramItem> Subordinates { get; }
	}
}
