/*
 * Mirrors the Win32 PROPERTYKEY, which pairs a format GUID with a property identifier.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct PROPERTYKEY {
		public Guid fmtid;
		public UInt32 pid;
	}
}
