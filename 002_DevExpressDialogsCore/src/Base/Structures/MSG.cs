/*
 * Mirrors the Win32 MSG message record, with its fields kept in native order.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct MSG {
		public IntPtr hwnd;
		public UInt32 message;
		public IntPtr wParam;
		public IntPtr lParam;
		public UInt32 time;
		public POINT pt;
	}
}
