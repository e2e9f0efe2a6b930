using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A tool of the diagram's toolbox: its id and display name, the cursor it shows over an element and the input
	/// state a press on an element starts (by default, the element's pointer-tool behavior).
	/// </summary>
	public abstract class DiagramTool {
		public abstract string ToolId { get; }
		public abstract string ToolName { get; }
		public virtual DiagramCursor GetDefaultInputStateCursor(IDiagramControl diagram, IInputElement item, IInputArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.GetPointerToolCursor(diagram, mouseArgs);
		}
		public virtual InputState CreateActiveInputState(IDiagramControl diagram, IInputElement item, IMouseButtonArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.CreatePointerToolMousePressedState(diagram, mouseArgs);
		}
		public override string ToString() {
			return ToolName;
		}
	}
}
