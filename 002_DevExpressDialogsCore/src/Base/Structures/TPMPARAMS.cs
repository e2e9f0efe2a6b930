/*
 * Mirrors the Win32 TPMPARAMS: the structure size and a rectangle that a popup menu must avoid
 * covering.
 */
using System;
namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct TPMPARAMS {
		public UInt32 cbSize;
		public RECT rcExclude;
	}
}
