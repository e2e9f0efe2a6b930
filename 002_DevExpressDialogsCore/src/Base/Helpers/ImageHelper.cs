/*
 * Encodes a Bitmap as PNG bytes in memory; a null bitmap yields null rather than an empty array.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	static class ImageHelper {
		public static byte[] BitmapToBytesArray(Bitmap bitmap) {
			if(bitmap == null) return null;
			using(var stream = new MemoryStream()) {
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}
