using System.Drawing;

namespace DevExpress.Dialogs.Core.Base {
	// Shares the bitmap of a cached entry; disposing the clone leaves the source intact.
	public class CachedBitmapImageEntryLightClone : ImageEntry {
		readonly CachedBitmapImageEntry source;
		public CachedBitmapImageEntryLightClone(CachedBitmapImageEntry source) {
			this.source = source;
		}
		public override Bitmap Bitmap { get { return source.IsDisposed ? null : source.Bitmap; } }
	}
}
