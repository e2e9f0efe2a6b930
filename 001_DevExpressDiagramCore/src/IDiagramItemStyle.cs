namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A style that can be put on an item and taken off again.
	/// </summary>
	public interface IDiagramItemStyle {
		void Apply(IDiagramItem item);
		void Remove(IDiagramItem item);
	}
}
