/*
 * Mirrors the Win32 SHELLDETAILS: a column's alignment format, its width in characters and its
 * text as a STRRET.
 */
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.Structures {
	internal struct SHELLDETAILS {
		public LVCFMT fmt;
		public int cxChar;
		public STRRET str;
	}
}
