/*
 * Event-argument contract exposing one flag, HasChanges, to whoever handles it.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramHasChangesChangedInternalEventArgs {
		bool HasChanges { get; }
	}
}
