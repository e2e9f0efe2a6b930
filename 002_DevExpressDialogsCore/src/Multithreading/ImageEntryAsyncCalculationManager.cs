/*
 * Computes bitmap image entries for shell objects on a two-worker STA thread pool. Each request
 * clones the object's absolute pidl into a CalculationInfo, which owns that copy. CalculationInfo
 * frees the copy with CoTaskMemFree when disposed or finalized. Disposal runs through
 * ClearCalculationDataItem, either after the calculation returns or during cancellation. Disposing
 * the manager also disposes the scheduler it created.
 */
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using static DevExpress.Dialogs.Core.Base.NativeMethods;

namespace DevExpress.Dialogs.Core.Multithreading {
	sealed class CalculationInfo : IDisposable {
		public readonly IntPtr absolutePidl;
		public readonly int imageSize;
		public readonly ImageState currentImageState;
		/// <summary>
		/// Left writable because it is passed by ref to the image update, which may replace it.
		/// </summary>
		public byte[] currentBitmap;
		public readonly SizeF scaleFactor;
		public CalculationInfo(IntPtr absolutePidl, int imageSize, SizeF scaleFactor, ImageState currentImageState, ref byte[] currentBitmap) {
			this.absolutePidl = absolutePidl;
			this.imageSize = imageSize;
			this.scaleFactor = scaleFactor;
			this.currentImageState = currentImageState;
			this.currentBitmap = currentBitmap;
		}
		#region IDisposable Support
		private bool disposedValue = false;

		/// <summary>
		/// The pidl is native memory, so it is freed whether or not disposal is explicit.
		/// </summary>
		void Dispose(bool disposing) {
			if(!disposedValue) {
				CoTaskMemFree(absolutePidl);
				currentBitmap = null;
				disposedValue = true;
			}
		}

		~CalculationInfo() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
	sealed class ImageEntryAsyncCalculationManager : BaseAsyncCalculationManager<CachedBitmapImageEntry, CalculationInfo> {
		public ImageEntryAsyncCalculationManager(Func<ContinuationTaskInfo<CachedBitmapImageEntry>, Task> ownerCallbackCreator) : base(ownerCallbackCreator) {
		}
		public Task Calculate(IShellObject shellObject, int imageSize, SizeF scaleFactor, ImageState imageState, byte[] currentBitmap, Action<CachedBitmapImageEntry> consumerCallback) {
			// The cloned pidl keeps the request independent of the shell object's lifetime.
			// CalculationInfo takes ownership of it.
			return Calculate(consumerCallback, new CalculationInfo(ClonePidl(shellObject), imageSize, scaleFactor, imageState, ref currentBitmap));
		}
		protected override TaskScheduler CreateTaskScheduler() {
			// Image work runs on STA threads, and only two run in parallel.
			return new ApartmentTaskSchedulerOnApartmentThreadPool(ApartmentState.STA, 2);
		}
		private static IntPtr ClonePidl(IShellObject shellObject) {
			return Shell.ILClone(shellObject.AbsolutePidl);
		}
		protected override void Dispose(bool disposing) {
			// The base disposal cancels and waits for pending calculations before the scheduler's
			// thread pool is shut down.
			base.Dispose(disposing);
			if(disposing)
				((ApartmentTaskSchedulerOnApartmentThreadPool)taskScheduler).Dispose();
		}
		protected override CachedBitmapImageEntry AsyncCalculationCore(CalculationInfo data) {
			NativeBitmapImageEntry nativeBitmapEntry = null;
			// The native call receives the current bitmap by ref, so the new bitmap is stored back
			// into the calculation info. A null native entry yields a null result.
			nativeBitmapEntry = data.absolutePidl.AsyncUpdateImageEntry(data.imageSize, data.scaleFactor, data.currentImageState, ref data.currentBitmap);
			return (nativeBitmapEntry == null) ? null : new CachedBitmapImageEntry(nativeBitmapEntry);
		}
		protected override void ClearCalculationDataItem(CalculationInfo calculationData) {
			base.ClearCalculationDataItem(calculationData);
			if(calculationData != null)
				calculationData.Dispose();
		}
	}
}
