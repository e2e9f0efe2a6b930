/*
 * Coordinates shell drag-and-drop through one lazily created shared instance. As a drop site it
 * holds a DropTargetInfo for the shell object under the cursor, forwards enter, over and drop to
 * it, and mirrors each step to the shell drop-target helper so the drag image tracks the chosen
 * effect. DragLeave and DragDrop both end by leaving, disposing and clearing the held target. As a
 * drag source, BeginDragDrop builds a COM data object for the dragged shell objects, and
 * EndDragDrop releases it through the DragDropSourceDataObject setter.
 */
namespace DevExpress.Dialogs.Core.DragDrop {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Dialogs.Core.Base;
	using DevExpress.Dialogs.Core.Base.ComInterfaces;
	using DevExpress.Dialogs.Core.Base.Helpers;
	using System.Drawing;
	using System.Runtime.InteropServices.ComTypes;
	using DevExpress.Dialogs.Core.Items;
	using DevExpress.Dialogs.Core.Helpers;
	
	public class DragDropManager {
		#region Fields
		static DragDropManager managerInstance;
		DropTargetInfo dropTargetInfoCore;
		#endregion
		DragDropManager() {
		}
		#region Properties
		public static DragDropManager Manager {
			get {
				if(managerInstance == null) {
					managerInstance = new DragDropManager();

					// Runs only once, when the shared instance is first created.
					DragDropHelper.Default.DragSourceHelper2.SetFlags(1);
				}
				return managerInstance;
			}
		}
		
		#endregion

		ShellDragDropEffects UpdateDropTargetInfo(ShellDragEventArgs e) {
			// equalsTargetInfo is true when no target is held or when the shell object under the
			// cursor differs from the held one.
			bool equalsTargetInfo = dropTargetInfoCore == null || !Object.Equals(dropTargetInfoCore.ShellObject, e.TargetInfo.ShellObject);
			// If the cursor is still over the held target, the event becomes a plain DragOver on
			// it.
			if(dropTargetInfoCore != null && !equalsTargetInfo)
				return dropTargetInfoCore.DragOver(e);
			
			// On a change of target the old one is left and disposed before a new one is entered.
			// For example, moving from folder A onto folder B makes the first DragOver over B
			// dispose A, create B and call DragEnter on B.
			if(dropTargetInfoCore != null && equalsTargetInfo)
				DisposeDropTargetObject();
			dropTargetInfoCore = new DropTargetInfo(e.TargetInfo.ShellObject);
			if(dropTargetInfoCore != null && equalsTargetInfo)
				return dropTargetInfoCore.DragEnter(e);
			return ShellDragDropEffects.None;
		}

		public ShellDragDropEffects DragEnter(ShellDragEventArgs e) {
			Base.Structures.POINT point = e.TargetInfo.Point;
			ShellDragDropEffects drabDropEffect = UpdateDropTargetInfo(e);
			// The helper gets the same effect the target chose, so the drag feedback matches what
			// a drop would do.
			DragDropHelper.Default.DropTargetHelper.DragEnter(e.TargetInfo.TargetWindowHandle, e.DataObject, ref point, (uint)drabDropEffect);
			return drabDropEffect;
		}

		public void DragLeave() {
			DragDropHelper.Default.DropTargetHelper.DragLeave();
			DisposeDropTargetObject();
		}

		public ShellDragDropEffects DragOver(ShellDragEventArgs e) {
			Base.Structures.POINT point = e.TargetInfo.Point;
			ShellDragDropEffects drabDropEffect = UpdateDropTargetInfo(e);
			DragDropHelper.Default.DropTargetHelper.DragOver(ref point, (uint)drabDropEffect);
			return drabDropEffect;
		}

		/// <summary>
		/// A drag must have been entered or moved over a target before this is called, since
		/// dropTargetInfoCore is dereferenced without a check.
		/// </summary>
		public ShellDragDropEffects DragDrop(ShellDragEventArgs e, Func<string, string, bool> showDragDropConfirmationDialog = null) {
			Base.Structures.POINT point = e.TargetInfo.Point;
			ShellDragDropEffects allowedEffects = e.AllowedEffects;

			if(showDragDropConfirmationDialog != null) {
				IList<string> items = DragDropHelper.GetDataObjectItemsDisplayText(e.DataObject);
				// With no items the callback gets an empty string, with several it gets the
				// literal "items", and with one it gets that item's display text.
				string firstItem = items.Count == 0 ? string.Empty : items.Count > 1 ? "items" : items[0];
				// When the callback returns false the effect is None, but the helper Drop call and
				// the target disposal below still run.
				if(showDragDropConfirmationDialog(firstItem, dropTargetInfoCore.ShellObject.DisplayText))
					allowedEffects = dropTargetInfoCore.DragDrop(e);
				else
					allowedEffects = ShellDragDropEffects.None;
			}
			else {
				allowedEffects = dropTargetInfoCore.DragDrop(e);
			}
			DragDropHelper.Default.DropTargetHelper.Drop(e.DataObject, ref point, (uint)allowedEffects);
			DisposeDropTargetObject();
			return allowedEffects;
		}

		/// <summary>
		/// The held target is told DragLeave before it is disposed. The field is then cleared so
		/// that the next drag event creates a fresh target.
		/// </summary>
		void DisposeDropTargetObject() { 
			dropTargetInfoCore.DoWith(x => {
				x.DragLeave();
				x.Dispose();
			});
			ClearDropTargetObject();
		}

		void ClearDropTargetObject() {
			dropTargetInfoCore = null;
		}


		/// <summary>
		/// Returns null without touching any state when there is nothing to drag. Otherwise it
		/// drops the reference to the current target without disposing it.
		/// </summary>
		public IDataObject BeginDragDrop(ShellInternalDragEventArgs e) {
			if(e.ShellObjects == null || !e.ShellObjects.Any())
				return null;

			ClearDropTargetObject();
			// Assigning through the setter releases any data object left from a previous drag.
			DragDropSourceDataObject = NativeMethods.Shell.GetDataObjectFromItems(e.ShellObjects);
			return DragDropSourceDataObject;
		}
		public void EndDragDrop() {
			if(DragDropSourceDataObject != null)
				DragDropSourceDataObject = null;
		}

		System.Runtime.InteropServices.ComTypes.IDataObject dragDropSourceDataObject;
		public System.Runtime.InteropServices.ComTypes.IDataObject DragDropSourceDataObject {
			get {
				return dragDropSourceDataObject;
			}
			set {
				// The previous COM object is released before it is replaced, so assigning null, as
				// EndDragDrop does, releases the current one.
				if(dragDropSourceDataObject != null)
					MarshalHelper.ReleaseComObject<System.Runtime.InteropServices.ComTypes.IDataObject>(dragDropSourceDataObject);
				dragDropSourceDataObject = value;
			}
		}
	}
}
