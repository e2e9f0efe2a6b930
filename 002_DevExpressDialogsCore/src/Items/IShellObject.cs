/*
 * Gives a common view of a shell item: its display, editing and full texts, path, type name, size
 * and modification date. Attributes are queried with a mask, and images are looked up either by
 * view mode or by pixel size at a scale factor. The item also offers an Updated event, an Update
 * call, hidden and rename flags, and tracks its own disposal.
 */
using System;
using DevExpress.Dialogs.Core.Base;
using System.Drawing;
using DevExpress.Dialogs.Core.View;
using IItemsCollection = System.Collections.Generic.IEnumerable<DevExpress.Dialogs.Core.Items.IShellObject>;

namespace DevExpress.Dialogs.Core.Items {
	public interface IShellObject : IDisposable {
		ImageEntry GetImageEntry(ViewMode viewMode, SizeF scaleFactor);
		ImageEntry GetImageEntry(int imageSize, SizeF scaleFactor);
		string DisplayText { get; }
		string FullPath { get; }
		string EditingText { get; }
		string FullText { get; }
		string TypeName  { get; }
		string Size { get; }
		DateTime? DateModified { get; }
		IntPtr AbsolutePidl { get; }
		IntPtr MessagesProvider { get; }
		long GetAttributes(long mask);
		event EventHandler Updated;
		void Update();
		bool Hidden { get; }
		bool CanRename { get; }
		bool Disposed { get; }
	}
}
