/*
 * Mirrors the Win32 SHDRAGIMAGE: the drag bitmap handle, its size, the cursor offset and a
 * transparency color key.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct SHDRAGIMAGE {
		public SIZE sizeDragImage;
		public POINT ptOffset;
		public IntPtr hbmpDragImage;
		public UInt32 crColorKey;
	}
}
