using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The default tool: a press selects, moves or resizes what is under it (the elements' pointer-tool behavior).
	/// </summary>
	public class PointerTool : DiagramTool {
		public override string ToolId {
			get { return "PointerTool"; }
		}
		public override string ToolName {
			get { return DiagramControlLocalizer.GetString(DiagramControlStringId.Tool_Pointer); }
		}
	}
}
