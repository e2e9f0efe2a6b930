namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A command together with the parameter it runs with (for a menu item or a hot key).
	/// </summary>
	public sealed class DiagramCommandWithParameter {
		DiagramCommandWithParameter(DiagramCommandBase command, object parameter) {
			Command = command;
			Parameter = parameter;
		}
		public static DiagramCommandWithParameter Create(DiagramCommandBase command, object parameter) {
			return new DiagramCommandWithParameter(command, parameter);
		}
		public DiagramCommandBase Command { get; private set; }
		public object Parameter { get; private set; }
	}
}
