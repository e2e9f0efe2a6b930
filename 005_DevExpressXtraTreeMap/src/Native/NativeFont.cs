/*
 * Wraps a GDI+ Font for the renderer. Dispose only sets the disposed flag and leaves the Font as
 * it is; SetGdiPlusFont lets derived or internal code swap the Font.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class NativeFont : IDisposable {
		Font gdiPlusFont;
		bool isDisposed;
		public Font GdiPlusFont { get { return gdiPlusFont; } }
		internal bool IsDisposed { get { return isDisposed; } }
		public NativeFont(Font gdiPlusFont) {
			this.gdiPlusFont = gdiPlusFont;
		}
		public virtual void Dispose() {
			isDisposed = true;
		}
		protected internal void SetGdiPlusFont(Font gdiPlusFont) {
			this.gdiPlusFont = gdiPlusFont;
		}
	}
}
