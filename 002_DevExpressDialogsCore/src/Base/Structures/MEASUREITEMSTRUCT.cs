/*
 * Mirrors the Win32 MEASUREITEMSTRUCT, which identifies an owner-drawn item and carries the width
 * and height measured for it.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct MEASUREITEMSTRUCT {
		public UInt32 CtlType;
		public UInt32 CtlID;
		public UInt32 itemID;
		public UInt32 itemWidth;
		public UInt32 itemHeight;
		public IntPtr itemData;
	}
}
