/*
 * Ribbon drop-down kinds: a popup or a gallery drop-down.
 */
using System.Linq.Expressions;

namespace DevExpress.Diagram.Core.Native.Ribbon {
	public enum DropDownType { Popup, GalleryDropDown }
}
