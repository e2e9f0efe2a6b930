using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A tool that draws connectors; each drawing creates its connector here.
	/// </summary>
	public abstract class ConnectorTool : DiagramTool {
		internal abstract IDiagramConnector CreateConnector(IDiagramControl diagram);
		public override DiagramCursor GetDefaultInputStateCursor(IDiagramControl diagram, IInputElement item, IInputArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.GetConnectorToolCursor(diagram, mouseArgs, null);
		}
		public override InputState CreateActiveInputState(IDiagramControl diagram, IInputElement item, IMouseButtonArgs mouseArgs, IDiagramItem previouslyCreatedItem) {
			return item.CreateConnectorToolMousePressedState(diagram, mouseArgs, CreateConnector(diagram));
		}
	}
}
