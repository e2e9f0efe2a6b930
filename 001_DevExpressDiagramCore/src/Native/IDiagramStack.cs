namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// An item that stacks its nested items one after another.
	/// </summary>
	public interface IDiagramStack : IDiagramItem {
	}
}
