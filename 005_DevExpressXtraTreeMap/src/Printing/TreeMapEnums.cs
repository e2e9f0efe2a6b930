/*
 * Declares the image formats used for printing and the size modes for a printed map.
 */
using DevExpress.XtraTreeMap.Printing;

namespace DevExpress.XtraTreeMap.Printing {
	public enum PrintImageFormat {
		Bitmap,
		Metafile
	}
}

namespace DevExpress.XtraTreeMap {
	public enum MapPrintSizeMode {
		Normal,
		Zoom,
		Stretch
	}
}
