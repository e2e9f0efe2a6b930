/*
 * Single-value result type: Handled is the only outcome a drag event can report.
 */
namespace DevExpress.Diagram.Core.Native {		
	public enum DragEventResult {		 
		Handled
	}
}
