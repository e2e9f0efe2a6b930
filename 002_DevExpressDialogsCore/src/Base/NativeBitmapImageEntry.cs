/*
 * Wraps either a ready Bitmap or a GDI bitmap handle that is converted on the first read of
 * Bitmap. The managed Bitmap is disposed only by Dispose, while the handle is deleted by Dispose
 * or by the finalizer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace DevExpress.Dialogs.Core.Base {
	// Owns a GDI HBITMAP from the shell image factory; the managed Bitmap is made on first use and keeps the alpha channel.
	public class NativeBitmapImageEntry : ImageEntry {
		IntPtr hBitmap;
		Bitmap bitmap;
		public NativeBitmapImageEntry(IntPtr hBitmap) {
			this.hBitmap = hBitmap;
		}
		public NativeBitmapImageEntry(Bitmap bitmap) {
			this.bitmap = bitmap;
		}
		public override Bitmap Bitmap {
			get {
				if(bitmap == null && hBitmap != IntPtr.Zero)
					bitmap = CreateBitmap(hBitmap);
				return bitmap;
			}
		}
		static Bitmap CreateBitmap(IntPtr hBitmap) {
			using(Bitmap source = Image.FromHbitmap(hBitmap)) {
				// Below 32 bits per pixel there is no alpha, so a plain copy is enough.
				if(Image.GetPixelFormatSize(source.PixelFormat) < 32)
					return new Bitmap(source);
				Rectangle bounds = new Rectangle(Point.Empty, source.Size);
				BitmapData data = source.LockBits(bounds, ImageLockMode.ReadOnly, source.PixelFormat);
				try {
					// The locked bits are reread as ARGB so the fourth byte counts as alpha. The
					// outer copy detaches the result from memory that is unlocked in finally.
					using(Bitmap alpha = new Bitmap(data.Width, data.Height, data.Stride, PixelFormat.Format32bppArgb, data.Scan0))
						return new Bitmap(alpha);
				}
				finally {
					source.UnlockBits(data);
				}
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing && bitmap != null) {
				bitmap.Dispose();
				bitmap = null;
			}
			if(hBitmap != IntPtr.Zero) {
				NativeMethods.DeleteObject(hBitmap);
				hBitmap = IntPtr.Zero;
			}
		}
		~NativeBitmapImageEntry() {
			Dispose(false);
		}
	}
}
