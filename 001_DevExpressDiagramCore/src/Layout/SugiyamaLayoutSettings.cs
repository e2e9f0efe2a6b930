/*
 * Holds immutable spacing and direction settings for a Sugiyama layout. Direction, the depth and
 * breadth orientations and the logical direction are recomputed from the stored LayoutDirection on
 * each read. The current constructor leaves page size and margin at their defaults. Two obsolete
 * constructors also take a page size and a margin, given as a point or a thickness, and expose
 * them only through obsolete properties.
 */
using System;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Layout.Native;
using System.ComponentModel;
namespace DevExpress.Diagram.Core.Layout {
    public struct SugiyamaLayoutSettings {
        public readonly double ColumnSpacing;
        public readonly double LayerSpacing;
        public readonly LayoutDirection LayoutDirection;
        readonly Size pageSize;
        readonly Point margin;
        public Direction Direction {
            // Converted on every access rather than stored, so LayoutDirection stays the single
            // source of direction.
            get { return LayoutDirection.ToDirection(); }
        }
        public OrientationKind DepthOrientation {
            get { return Direction.GetOrientation(); }
        }
        public OrientationKind BreadthOrientation {
            get { return Direction.GetOrientation().Rotate(); }
        }
        public LogicalDirectionKind LogicalDirection {
            get { return Direction.GetLogicalDirection(); }
        }
        public SugiyamaLayoutSettings(double columnSpacing, double layerSpacing, LayoutDirection layoutDirection = LayoutDirection.TopToBottom)
        {
            this.ColumnSpacing = columnSpacing;
            this.LayerSpacing = layerSpacing;
            this.LayoutDirection = layoutDirection;
            // A struct constructor must assign every field, so the page fields are zeroed here.
            // The obsolete constructors that chain to this one overwrite them.
            this.margin = new Point();
            this.pageSize = new Size();
        }
        /// <summary>
        /// This legacy form takes a Direction, which is converted with ToLayoutDirection. The
        /// margin defaults to the origin point.
        /// </summary>
        [Obsolete("This constructor is obsolete. Use the SugiyamaLayoutSettings(double columnSpacing, double layerSpacing, LayoutDirection layoutDirection = LayoutDirection.TopToBottom) constructor instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SugiyamaLayoutSettings(double columnSpacing, double layerSpacing, Size pageSize, Direction direction = Direction.Down, Point margin = default(Point))
            : this(columnSpacing, layerSpacing, direction.ToLayoutDirection())
        {
            // These assignments run after the chained constructor and replace its empty page size
            // and margin.
            this.pageSize = pageSize;
            this.margin = margin;
        }
        [Obsolete("This constructor is obsolete. Use the SugiyamaLayoutSettings(double columnSpacing, double layerSpacing, LayoutDirection layoutDirection = LayoutDirection.TopToBottom) constructor instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SugiyamaLayoutSettings(double columnSpacing, double layerSpacing, Size pageSize, Direction direction, ThicknessInfo margin)
            : this(columnSpacing, layerSpacing, direction.ToLayoutDirection()) {
            this.pageSize = pageSize;
            // direction.GetOffset reduces the thickness to a single offset point for this
            // direction.
            this.margin = direction.GetOffset(margin);
        }
        [Obsolete("Use the GraphSugiyamaLayoutSettings.PageInfo property instead"), EditorBrowsable(EditorBrowsableState.Never)]
        public Size PageSize { get { return pageSize; } }
        [Obsolete("Use the GraphSugiyamaLayoutSettings.PageInfo property instead")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Point Margin { get { return margin; } }
    }
}
