using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core {
	public interface IDiagramItem {
	}
}
