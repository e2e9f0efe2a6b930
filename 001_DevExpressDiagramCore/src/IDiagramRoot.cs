using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The root item of a diagram: the page-sized container that holds the top-level items.
	/// </summary>
	public interface IDiagramRoot : IDiagramContainerBase {
		[XtraSerializableProperty]
		DiagramPointCollection ConnectionPoints { get; set; }
		IDiagramControl Diagram { get; }
	}
}
