/*
 * Before-event data: handlers may set RecreateSubordinatesCollection alongside reading the item
 * and its subordinates.
 */
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramSubordinatesShowingEventArgs {
		IDiagramItem Item { get; }
		IEnumerable<IDiagramItem> Subordinates { get; }
		bool RecreateSubordinatesCollection { get; set; }
	}
}
