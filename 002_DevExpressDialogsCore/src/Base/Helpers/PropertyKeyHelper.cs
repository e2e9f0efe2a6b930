/*
 * Keys for reading an item's size and modification time from shell property stores; both share one
 * format ID and differ only in pid.
 */
using System;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// PKEY_Size and PKEY_DateModified of the shell property system (FMTID_Storage).
	static class PropertyKeyHelper {
		static readonly Guid FMTID_Storage = new Guid("B725F130-47EF-101A-A5F1-02608C9EEBAC");
		public static PROPERTYKEY Size = new PROPERTYKEY { fmtid = FMTID_Storage, pid = 12 };
		public static PROPERTYKEY DateModified = new PROPERTYKEY { fmtid = FMTID_Storage, pid = 14 };
	}
}
