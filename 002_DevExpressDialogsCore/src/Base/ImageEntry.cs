/*
 * Base for disposable images. Dispose runs the subclass cleanup Dispose(true) once, then sets
 * IsDisposed and suppresses finalization.
 */
using System;
using System.Drawing;

namespace DevExpress.Dialogs.Core.Base {
	public abstract class ImageEntry : IDisposable {
		public abstract Bitmap Bitmap { get; }
		public bool IsDisposed { get; private set; }
		protected virtual void Dispose(bool disposing) {
		}
		public void Dispose() {
			if(IsDisposed) return;
			Dispose(true);
			IsDisposed = true;
			GC.SuppressFinalize(this);
		}
	}
}
