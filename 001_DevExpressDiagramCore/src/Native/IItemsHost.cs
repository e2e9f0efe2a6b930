/*
 * Item container supporting append, removal, and insertion at an index.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IItemsHost {
		void Add(IDiagramItem item);
		void Remove(IDiagramItem item);
		void Insert(int index, IDiagramItem item);
	}
}
