/*
 * Mirrors the Win32 STRRET string return, where uType says which member of the union ut holds the
 * string.
 */
using System;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct STRRET {
		public STRRET_TYPE uType;
		/// <summary>
		/// All three members overlay offset 0, and Size forces the union to 260 bytes whatever the
		/// member sizes are, so only the member that uType names may be read.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 260)]
		public struct DUMMYUNIONNAME {
			[FieldOffset(0)]
			public IntPtr pOleStr;
			[FieldOffset(0)]
			public uint uOffset;
			[FieldOffset(0)]
			public IntPtr cStr;
		}
		public DUMMYUNIONNAME ut;
	}
}
