/*
 * Mirrors the Win32 WTS_THUMBNAILID, a 16-byte thumbnail key marshaled inline as a fixed-length
 * array.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct WTS_THUMBNAILID {
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] rgbKey;
	}
}
