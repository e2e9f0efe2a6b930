/*
 * Event data whose settable Adorners sequence a handler may replace for Item.
 */
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomItemAdornersEventArgs  {
		IDiagramItem Item { get; }
		IEnumerable<IAdorner> Adorners { get; set; }
	}
}
