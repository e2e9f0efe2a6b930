/*
 * Mirrors the Win32 SORTCOLUMN: the property to sort on and a signed direction, where -1 means
 * descending and 1 means ascending.
 */
namespace DevExpress.Dialogs.Core.Base.Structures {
	internal enum SORTDIRECTION {
		SORT_DESCENDING = -1,
		SORT_ASCENDING = 1,
	}
	internal struct SORTCOLUMN {
		public PROPERTYKEY propkey;
		public SORTDIRECTION direction;
	}
}
