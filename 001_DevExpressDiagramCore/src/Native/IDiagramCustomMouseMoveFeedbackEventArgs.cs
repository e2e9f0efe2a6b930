/*
 * Event data with a nullable document point, so the point may be absent.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomMouseMoveFeedbackEventArgs {
		Point? DocumentPoint { get; }
	}
}
