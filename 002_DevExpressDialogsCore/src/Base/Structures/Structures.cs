/*
 * Plain interop structs for points, sizes and rectangles in unmanaged calls. C# structs use
 * sequential layout by default, so field order is the unmanaged order.
 */
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.Structures {
    public struct POINT {
        public Int32 x;
        public Int32 y;

        public POINT( Int32 x, Int32 y ) {
            this.x = x;
            this.y = y;
        }
    }

    [StructLayout( LayoutKind.Sequential )]
    internal struct RECT {
        public UInt32 left;
        public UInt32 top;
        public UInt32 right;
        public UInt32 bottom;

        /// <summary>
        /// Formats all four edges, e.g. "Left = 0, Top = 0, Right = 10, Bottom = 5".
        /// </summary>
        public override string ToString() {
            return String.Format( "Left = {0}, Top = {1}, Right = {2}, Bottom = {3}", this.left, this.top, this.right, this.bottom );
        }
    }

    public struct SIZE {
        public Int32 cx;
        public Int32 cy;

        public SIZE( Int32 cx, Int32 cy ) {
            this.cx = cx;
            this.cy = cy;
        }
    }
}
