/*
 * Adapts Sugiyama layout settings plus page info to IGraphLayoutSettings. Direction, orientations
 * and logical direction are forwarded from the wrapped settings, and layer spacing is exposed as
 * the depth spacing.
 */
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Layout.Native {
    public struct GraphSugiyamaLayoutSettings : IGraphLayoutSettings {
        public readonly SugiyamaLayoutSettings SugiyamaLayout;
        public readonly PageInfo PageInfo;
        public GraphSugiyamaLayoutSettings(SugiyamaLayoutSettings sugiyamaLayout, PageInfo pageInfo) {
            this.SugiyamaLayout = sugiyamaLayout;
            this.PageInfo = pageInfo;
        }
        Direction IGraphLayoutSettings.Direction {
            get { return SugiyamaLayout.Direction; }
        }
        OrientationKind IGraphLayoutSettings.DepthOrientation {
            get { return SugiyamaLayout.DepthOrientation; }
        }
        OrientationKind IGraphLayoutSettings.BreadthOrientation {
            get { return SugiyamaLayout.BreadthOrientation; }
        }
        LogicalDirectionKind IGraphLayoutSettings.LogicalDirection {
            get { return SugiyamaLayout.LogicalDirection; }
        }
        PageInfo IGraphLayoutSettings.PageInfo {
            get { return PageInfo; }
        }
        double IGraphLayoutSettings.DepthSpacing {
            // Layers lie along the depth axis, so the gap between layers serves as depth spacing.
            // ColumnSpacing is not exposed through this interface.
            get { return SugiyamaLayout.LayerSpacing; }
        }
    }
}
