/*
 * Helpers for placing a graph layout on pages. They pick the page alignment for the breadth or
 * depth axis, work out page margins and the size of the pages needed to hold content, and align
 * offsets inside them. They also place each item while advancing a running depth total. Depth
 * offsets are corrected against the canvas edge chosen by the logical direction, and breadth
 * offsets start from the canvas location.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core.Layout.Native {
    static class PageInfoExtensions {
        /// <summary>
        /// Breadth uses the breadth alignment, and any other view kind uses the depth alignment.
        /// </summary>
        internal static Alignment GetAlignment(this PageInfo pageInfo, GraphViewKind graphViewKind) {
            if(graphViewKind == GraphViewKind.Breadth)
                return pageInfo.BreadthAlignment;
            return pageInfo.DepthAlignment;
        }
    }
    static class IGraphLayoutSettingsExtension {
        /// <summary>
        /// The item's depth extent is signed by the logical direction. Backward adds it before the
        /// point is taken and Forward adds it after, and then the signed spacing is added. For
        /// example, Forward with totalDepth 100, item depth 40 and spacing 10 places the item at
        /// depth 100 and returns 150. The breadth coordinate is the item's breadth aligned within
        /// totalBreadth.
        /// </summary>
        internal static Tuple<double, Point> GetOffsetAndAdvanceDepth(this IGraphLayoutSettings settings, Size size, double totalDepth, double totalBreadth) {
            double depth = settings.LogicalDirection.GetDirectedValue(settings.DepthOrientation.GetSize(size));
            if(settings.LogicalDirection == LogicalDirectionKind.Backward)
                totalDepth += depth;
            Point point = settings.BreadthOrientation.MakePoint(settings.GetOffset(GraphViewKind.Breadth, settings.GetBreadth(size), totalBreadth), totalDepth);
            if(settings.LogicalDirection == LogicalDirectionKind.Forward)
                totalDepth += depth;
            totalDepth += settings.LogicalDirection.GetDirectedValue(settings.DepthSpacing);
            return Tuple.Create(totalDepth, point);
        }
        /// <summary>
        /// The start depth aligns the total depth within the size of the pages needed to hold it.
        /// </summary>
        internal static double GetStartDepth(this IGraphLayoutSettings settings, double totalDepth) {
            return settings.GetOffset(GraphViewKind.Depth, totalDepth, settings.GetPagesSize(GraphViewKind.Depth, totalDepth));
        }
        /// <summary>
        /// GraphOperationsCore.GetOffset gets the start location, the total and item sizes, the
        /// page alignment and the margin for that alignment. Depth results are then mapped onto the
        /// canvas by GetDepthCorrection.
        /// </summary>
        internal static double GetOffset(this IGraphLayoutSettings settings, GraphViewKind graphViewKind, double size, double totalSize) {
            double offset = GraphOperationsCore.GetOffset(settings.GetStartLocation(graphViewKind), totalSize, size,
                settings.PageInfo.GetAlignment(graphViewKind), settings.Direction.GetMarginValue(settings.PageInfo.GetAlignment(graphViewKind), graphViewKind, settings.PageInfo.PageMargin));
            if(graphViewKind != GraphViewKind.Breadth)
                return settings.GetDepthCorrection(offset);
            return offset;
        }
        /// <summary>
        /// Breadth starts at the canvas location along the breadth orientation. Depth starts at 0
        /// because the canvas is applied later in GetDepthCorrection.
        /// </summary>
        static double GetStartLocation(this IGraphLayoutSettings settings, GraphViewKind graphViewKind) {
            if(graphViewKind == GraphViewKind.Breadth)
                return settings.BreadthOrientation.GetLocation(settings.PageInfo.Canvas);
            return 0;
        }
        /// <summary>
        /// The offset is measured either forward from the canvas's near depth edge or back from its
        /// far edge, as chosen by the logical direction. For example, a depth range of 0 to 500
        /// with offset 30 gives candidates 30 and 470.
        /// </summary>
        static double GetDepthCorrection(this IGraphLayoutSettings settings, double depthOffset) {
            double minDepth = settings.DepthOrientation.GetPoint(settings.PageInfo.Canvas.TopLeft);
            double maxDepth = settings.DepthOrientation.GetPoint(settings.PageInfo.Canvas.BottomRight);
            return settings.LogicalDirection.ChooseDirectionStartValue(minDepth + depthOffset, maxDepth - depthOffset);
        }
        /// <summary>
        /// Takes the page size along the chosen axis and lets GraphOperationsCore.GetPagesSize fit
        /// the total size, using that axis's margins.
        /// </summary>
        internal static double GetPagesSize(this IGraphLayoutSettings settings, GraphViewKind graphViewKind, double totalSize) {
            double pageSize = graphViewKind == GraphViewKind.Breadth ? settings.GetBreadth(settings.PageInfo.PageSize) : settings.GetDepth(settings.PageInfo.PageSize);
            return GraphOperationsCore.GetPagesSize(pageSize, totalSize, settings.GetPageMargin(graphViewKind));
        }
        /// <summary>
        /// The depth margin sums the margins on the flow side and its opposite side. The breadth
        /// margin uses the rotated direction and its inverse, which are the two sides across the
        /// flow.
        /// </summary>
        internal static double GetPageMargin(this IGraphLayoutSettings settings, GraphViewKind graphViewKind) {
            switch(graphViewKind) {
                case GraphViewKind.Depth:
                    return settings.Direction.GetValue(settings.PageInfo.PageMargin) + settings.Direction.Inverse().GetValue(settings.PageInfo.PageMargin);
                case GraphViewKind.Breadth:
                    return settings.Direction.Rotate().GetValue(settings.PageInfo.PageMargin) + settings.Direction.Rotate().Inverse().GetValue(settings.PageInfo.PageMargin);
                default:
                    throw new InvalidOperationException("graphViewKind");
            }
        }
        internal static double GetDepth(this IGraphLayoutSettings settings, Size size) { return settings.DepthOrientation.GetSize(size); }
        internal static double GetBreadth(this IGraphLayoutSettings settings, Size size) { return settings.BreadthOrientation.GetSize(size); }
    }
}
