/*
 * Direction, orientation, page and spacing settings that a graph layout reads.
 */
namespace DevExpress.Diagram.Core.Layout.Native {
	public interface IGraphLayoutSettings {
		Direction Direction { get; }
		OrientationKind DepthOrientation { get; }
		OrientationKind BreadthOrientation { get; }
		LogicalDirectionKind LogicalDirection { get; }
		PageInfo PageInfo { get; }
		double DepthSpacing { get; }
	}
}
