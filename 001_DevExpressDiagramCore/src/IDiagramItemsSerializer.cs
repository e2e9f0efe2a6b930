using System.Collections.Generic;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Writes items to text and reads them back (the clipboard's format).
	/// </summary>
	public interface IDiagramItemsSerializer {
		string Serialize(IList<IDiagramItem> items);
		IList<IDiagramItem> Deserialize(string text);
	}
}
