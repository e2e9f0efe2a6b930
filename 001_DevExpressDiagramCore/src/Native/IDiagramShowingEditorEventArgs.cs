/*
 * Event data with a settable Cancel flag for Item.
 */
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramShowingEditorEventArgs {
		IDiagramItem Item { get; }
		bool Cancel { get; set; }
	}
}
