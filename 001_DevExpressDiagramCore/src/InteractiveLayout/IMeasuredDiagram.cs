namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// A diagram whose items have desired (measured but not yet applied) bounds.
	/// </summary>
	public interface IMeasuredDiagram {
	}
}
