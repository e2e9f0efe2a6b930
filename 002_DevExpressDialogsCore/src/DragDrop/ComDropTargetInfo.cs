/*
 * Wraps a COM drop target so drag enter, over, leave and drop calls can be forwarded to it, each
 * returning the effect the target wrote back into the allowed-effects value. The wrapped COM
 * object is released on Dispose or, failing that, by the finalizer.
 */
namespace DevExpress.Dialogs.Core.DragDrop {
	using System;
	using System.Runtime.InteropServices.ComTypes;
	using DevExpress.Dialogs.Core.Base;
	using DevExpress.Dialogs.Core.Base.ComInterfaces;
	using DevExpress.Dialogs.Core.Base.Helpers;
	using DevExpress.Dialogs.Core.Base.Structures;

	class ComDropTargetInfo : IDisposable {
		#region Fields
		IDropTarget dropTarget;
		bool disposedValue = false;
		#endregion
		/// <summary>
		/// Ready records whether a target was supplied, and Dispose releases the COM object only
		/// when it is true.
		/// </summary>
		public ComDropTargetInfo(IDropTarget dropTarget) {
			this.dropTarget = dropTarget;
			Ready = this.dropTarget != null;
		}
		#region Properties
		public bool Ready { get; private set; }
		#endregion
		public ShellDragDropEffects DragEnter(IntPtr handle, IDataObject dataObject, uint keyboardAndMouseModifiers, POINT point, uint allowedEffects) {
			// allowedEffects goes in by reference, and the target overwrites it with the effect it
			// accepts; that value is what the caller gets back, cast to ShellDragDropEffects.
			dropTarget.DragEnter(dataObject, keyboardAndMouseModifiers, point, ref allowedEffects);
			return (ShellDragDropEffects)allowedEffects;
		}
		public ShellDragDropEffects DragOver(IntPtr handle, IDataObject dataObject, uint keyboardAndMouseModifiers, POINT point, uint allowedEffects) {
			dropTarget.DragOver(keyboardAndMouseModifiers, point, ref allowedEffects);
			return (ShellDragDropEffects)allowedEffects;
		}
		public void DragLeave() {
			dropTarget.DragLeave();
		}
		public ShellDragDropEffects Drop(IDataObject dataObject, uint keyboardAndMouseModifiers, POINT point, uint allowedEffects) {
			dropTarget.Drop(dataObject, keyboardAndMouseModifiers, point, ref allowedEffects);
			return (ShellDragDropEffects)allowedEffects;
		}
		#region IDisposable Members
		/// <summary>
		/// disposedValue makes this run once per instance, whether it is reached from Dispose or
		/// from the finalizer. It releases the COM target when one was held and nulls the
		/// reference.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				if(disposing) {
				}
				if(Ready)
					MarshalHelper.ReleaseComObject<IDropTarget>(dropTarget);
				dropTarget = null;
				disposedValue = true;
			}
		}
		~ComDropTargetInfo() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
