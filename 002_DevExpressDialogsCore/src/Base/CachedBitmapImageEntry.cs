using System.Drawing;

namespace DevExpress.Dialogs.Core.Base {
	// Keeps a managed copy of a native entry's bitmap, so the native handle is released at once.
	public class CachedBitmapImageEntry : ImageEntry {
		Bitmap bitmap;
		public CachedBitmapImageEntry(NativeBitmapImageEntry entry) {
			if(entry == null) return;
			Bitmap source = entry.Bitmap;
			this.bitmap = source == null ? null : new Bitmap(source);
			entry.Dispose();
		}
		public override Bitmap Bitmap { get { return bitmap; } }
		protected override void Dispose(bool disposing) {
			if(disposing && bitmap != null) {
				bitmap.Dispose();
				bitmap = null;
			}
		}
	}
}
