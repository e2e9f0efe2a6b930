/*
 * Event data in which handlers read Item and may assign the nullable State.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomGetCollapseButtonStateEventArgs {
		IDiagramItem Item { get; }
		CollapseButtonState? State { get; set; }
	}
}
