namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A tool of the diagram's toolbox: its id and display name.
	/// </summary>
	public abstract class DiagramTool {
		public abstract string ToolId { get; }
		public abstract string ToolName { get; }
		public override string ToString() {
			return ToolName;
		}
	}
}
