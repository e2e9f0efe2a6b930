using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// A pending change of item bounds or paddings, applied in a transaction.
	/// </summary>
	public interface IAdjustment {
		bool HasChanges { get; }
		IEnumerable<IDiagramItem> Items { get; }
		void Apply(ITransaction transaction);
	}
}
