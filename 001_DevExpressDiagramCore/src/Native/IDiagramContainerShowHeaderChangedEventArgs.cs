/*
 * Event data carrying the container item that the event is raised for.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramContainerShowHeaderChangedEventArgs {
		IDiagramContainer Item { get; }
	}
}
