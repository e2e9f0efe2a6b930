/*
 * Pairs node positions with the total size they occupy. Empty has no positions and a default Size
 * of zero width and height.
 */
using DevExpress.Internal;
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core.Layout.Native {
    public struct LayoutInfo<T> {

        public static LayoutInfo<T> Empty => new LayoutInfo<T>(EmptyArray<PositionInfo<T>>.Instance, default);

        public readonly IEnumerable<PositionInfo<T>> Positions;
        public readonly Size TotalSize;
        public LayoutInfo(IEnumerable<PositionInfo<T>> positions, Size totalSize) {
            Positions = positions;
            TotalSize = totalSize;
        }
    }
}
