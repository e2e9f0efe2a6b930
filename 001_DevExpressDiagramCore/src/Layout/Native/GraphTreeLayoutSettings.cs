/*
 * Adapts any ITreeLayoutSettings, together with page info and a connected-component split mode, to
 * IGraphLayoutSettings. Direction, both orientations and the logical direction all come from the
 * wrapped settings' Direction, and depth spacing is forwarded.
 */
using DevExpress.Diagram.Core.Native;
namespace DevExpress.Diagram.Core.Layout.Native {
    public struct GraphTreeLayoutSettings : IGraphLayoutSettings {
        public readonly ITreeLayoutSettings TreeLayoutSettings;
        public readonly PageInfo PageInfo;
        /// <summary>
        /// Carried alongside the settings but not part of the IGraphLayoutSettings members.
        /// </summary>
        public readonly SplitToConnectedComponentsMode SplitMode;
        public GraphTreeLayoutSettings(ITreeLayoutSettings treeLayoutSettings, PageInfo pageInfo, SplitToConnectedComponentsMode splitMode) {
            this.TreeLayoutSettings = treeLayoutSettings;
            this.PageInfo = pageInfo;
            this.SplitMode = splitMode;
        }
        Direction IGraphLayoutSettings.Direction {
            get { return TreeLayoutSettings.Direction; }
        }
        OrientationKind IGraphLayoutSettings.DepthOrientation {
            get { return TreeLayoutSettings.Direction.GetOrientation(); }
        }
        OrientationKind IGraphLayoutSettings.BreadthOrientation {
            // Breadth is the depth orientation passed through Rotate. Both values derive from the
            // same Direction, so they always stay consistent with each other.
            get { return TreeLayoutSettings.Direction.GetOrientation().Rotate(); }
        }
        LogicalDirectionKind IGraphLayoutSettings.LogicalDirection {
            get { return TreeLayoutSettings.Direction.GetLogicalDirection(); }
        }
        PageInfo IGraphLayoutSettings.PageInfo {
            get { return PageInfo; }
        }
        double IGraphLayoutSettings.DepthSpacing {
            get { return TreeLayoutSettings.DepthSpacing; }
        }
    }
}
