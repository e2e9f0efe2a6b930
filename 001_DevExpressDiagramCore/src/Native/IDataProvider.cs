/*
 * Supplies a sequence of items plus the ConnectionInfo records returned by GetConnections.
 */
using DevExpress.Diagram.Core.Native;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core.Native {
	public interface IDataProvider {
		IEnumerable<object> Items { get; }
		IEnumerable<ConnectionInfo> GetConnections();
	}
}
