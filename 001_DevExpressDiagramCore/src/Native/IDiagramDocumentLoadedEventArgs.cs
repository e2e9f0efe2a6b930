/*
 * Event data carrying the System.Version that belongs to the loaded document.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramDocumentLoadedEventArgs {
		Version Version { get; }
	}
}
