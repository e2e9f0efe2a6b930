/*
 * Wraps one shell item as a drag-and-drop target and decides which effect a drag over it gets. The
 * constructor reads the item's attributes and tries to bind the item's own COM drop target.
 * DragEnter, DragOver and DragDrop then either forward to that COM target or, for storage items
 * without one, derive the effect from the dragged items' attributes and the pressed keys. When no
 * COM target was bound, DragDrop carries out the copy or move itself through a file operation, or
 * creates shortcuts. DragOver also writes a drop description into the data object for the drag
 * tooltip, and instances hold a COM target that Dispose releases.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using static DevExpress.Dialogs.Core.Base.Constants;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Helpers;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Localization;

namespace DevExpress.Dialogs.Core.DragDrop {
	internal class DropTargetInfo : IDisposable {
		static string dropDescriptionDataString = "DropDescription";

		readonly bool isDropTarget;
		readonly bool allowMovedTo;
		public readonly IShellObject ShellObject;
		/// <summary>
		/// Null when the item was null or binding its drop target failed; the forwarding delegates
		/// then yield None.
		/// </summary>
		ComDropTargetInfo comDropTargetObject;

		#region IDisposable Support
		bool disposedValue = false; // To detect redundant calls

		public DropTargetInfo(IShellObject targetObject) {
			ShellObject = targetObject;
			if(targetObject == null) {
				allowMovedTo = false;
				isDropTarget = false;
			} else {
				// FOLDER is queried, but only the STORAGE and DROPTARGET bits are read below.
				long QueryAttributes = (uint)(SFGAO.FOLDER | SFGAO.DROPTARGET | SFGAO.STORAGE);

				long attributes = targetObject.GetAttributes(QueryAttributes);
				// A STORAGE item enables the path in GetResultEffect that derives the effect from
				// the dragged items instead of a COM target.
				allowMovedTo = (attributes & (uint)SFGAO.STORAGE) != 0;

				var dropTarget = NativeMethods.Shell.ShellItemObjectBindToHandler<IDropTarget>(
					targetObject, BHID.SFViewObject, Base.Constants.Interfaces.IDropTargetGuid);
				// The item counts as a drop target if it reports DROPTARGET or a COM target was
				// bound; with the attribute but no bound target, every forwarded call yields None.
				isDropTarget = (attributes & (uint)SFGAO.DROPTARGET) != 0 || dropTarget != null;
				if(dropTarget != null)
					comDropTargetObject = new ComDropTargetInfo(dropTarget);
			}
		}

		public ShellDragDropEffects DragEnter(ShellDragEventArgs e) {
			var point = e.TargetInfo.Point;
			var result = GetResultEffect(e, () =>
				comDropTargetObject?.DragEnter(e.TargetInfo.TargetWindowHandle, e.DataObject, 
					GetNativeKeyboardAndMouseModifiers(e), point, ConvertEffectsToUint(e.AllowedEffects))
					?? ShellDragDropEffects.None);
			return result;
		}

		public void DragLeave() {
			comDropTargetObject.DoWith(x => x.DragLeave());
		}

		public ShellDragDropEffects DragOver(ShellDragEventArgs e) {
			var point = e.TargetInfo.Point;
			var result = GetResultEffect(e, () => comDropTargetObject?.DragOver(
					e.TargetInfo.TargetWindowHandle, e.DataObject, GetNativeKeyboardAndMouseModifiers(e),
					point, ConvertEffectsToUint(e.AllowedEffects)) ?? ShellDragDropEffects.None);
			var displayText = e.TargetInfo.ShellObject != null ? e.TargetInfo.ShellObject.DisplayText : string.Empty;
			SetToolTipDescription(e.DataObject, result, displayText);
			return result;
		}

		public ShellDragDropEffects DragDrop(ShellDragEventArgs e) {
			var point = e.TargetInfo.Point;
			var result = GetResultEffect(e, () =>
				comDropTargetObject?.Drop(e.DataObject, GetNativeKeyboardAndMouseModifiers(e),
					point, ConvertEffectsToUint(e.AllowedEffects)) ?? ShellDragDropEffects.None);
			// Without a COM target the drop is performed here according to the computed effect;
			// None matches no case and does nothing.
			if(comDropTargetObject == null) {
				// Selects the IFileOperation method to queue; Link creates shortcuts directly and
				// leaves this null.
				Func<IFileOperation, Func<IntPtr, IShellItem, int>> fileOperation = null;
				switch(result) {
					case ShellDragDropEffects.Copy:
						fileOperation = operation => operation.CopyItems;
						break;
					case ShellDragDropEffects.Move:
						fileOperation = operation => operation.MoveItems;
						break;
					case ShellDragDropEffects.Link:
						CreateLinks(e.DataObject, e.TargetInfo.ShellObject.FullPath);
						break;
				}
				if(fileOperation != null) {
					var targetShellItem = e.TargetInfo.ShellObject.AbsolutePidl.GetShellItemFromPidl();
					var dataObjectPtr = MarshalHelper.GetIUnknownForObject(e.DataObject);
					// Items whose names collide at the target are renamed, and the operation is
					// recorded so it can be undone.
					FileOperationHelper.Instance.DoOperation(o =>
						fileOperation(o)(dataObjectPtr, targetShellItem), FOF.RENAMEONCOLLISION | FOF.ALLOWUNDO, null);

					// Releases the IUnknown reference and the target shell item obtained above
					// once the operation has returned.
					MarshalHelper.Release(dataObjectPtr);
					MarshalHelper.ReleaseComObject(targetShellItem);
					fileOperation = null;
				}
			}
			return result;
		}

		/// <summary>
		/// Chooses the effect in a fixed order. An item that is neither storage nor a drop target
		/// gets None, and a drop target defers to its COM target even when it is also storage. A
		/// storage-only item gets the effect derived from the dragged data.
		/// </summary>
		ShellDragDropEffects GetResultEffect(ShellDragEventArgs e, Func<ShellDragDropEffects> dropTargetFunction) {
			if(!allowMovedTo && !isDropTarget)
				return ShellDragDropEffects.None;

			if(isDropTarget)
				return dropTargetFunction();

			return GetSourceEffect(e);
		}

		static ShellDragDropEffects GetSourceEffect(ShellDragEventArgs e) {
			var targetAttributes = GetDataObjectAllowedActions(e.DataObject);
			if(targetAttributes == SFGAO.NONE)
				return ShellDragDropEffects.None;
			bool controlKeyDown = (e.KeyboardModifiers & KeyboardModifiers.Control) != 0;
			bool shiftKeyDown = (e.KeyboardModifiers & KeyboardModifiers.Shift) != 0;
			// Control+Shift requests Link, Control alone Copy, and Shift alone Move. The request
			// is masked by what all dragged items allow, so Control+Shift over items allowing only
			// copy and move yields None. With no modifier, Move is preferred, then Copy, then
			// Link.
			if(controlKeyDown || shiftKeyDown) {
				var baseValue = ShellDragDropEffects.Move;
				if(controlKeyDown)
					baseValue = shiftKeyDown ? ShellDragDropEffects.Link : ShellDragDropEffects.Copy;
				// The cast treats the CAN* attribute bits as effect bits, so the AND keeps the
				// requested effect only if it is allowed.
				return baseValue & (ShellDragDropEffects)targetAttributes;
			}
			if((targetAttributes & SFGAO.CANMOVE) != 0)
				return ShellDragDropEffects.Move;
			if((targetAttributes & SFGAO.CANCOPY) != 0)
				return ShellDragDropEffects.Copy;
			if((targetAttributes & SFGAO.CANLINK) != 0)
				return ShellDragDropEffects.Link;
			return ShellDragDropEffects.None;
		}

		static SFGAO GetDataObjectAllowedActions(IDataObject dataObject) {
			var targetShellItemArray = NativeMethods.Shell.GetShellItemArrayFromDataObject(dataObject);
			if(targetShellItemArray == null)
				return SFGAO.NONE;
			const SFGAO flags = SFGAO.CANCOPY | SFGAO.CANMOVE | SFGAO.CANLINK;
			SFGAO TargetAttributes = SFGAO.NONE;
			// The AND mode keeps a flag only if every dragged item has it; NONE is returned
			// earlier when the data object holds no shell items.
			targetShellItemArray.GetAttributes(SIATTRIBFLAGS.SIATTRIBFLAGS_AND, flags, out TargetAttributes);
			MarshalHelper.ReleaseComObject(targetShellItemArray);
			return TargetAttributes;
		}

		/// <summary>
		/// Merges key and button states into the single value passed to the COM drop target.
		/// </summary>
		static uint GetNativeKeyboardAndMouseModifiers(ShellDragEventArgs args) {
			return (uint)args.KeyboardModifiers | (uint)args.MouseButtons;
		}

		static uint ConvertEffectsToUint(ShellDragDropEffects enumValue) {
			return (uint)enumValue;
		}

		/// <summary>
		/// For a non-None effect, stores a DROPDESCRIPTION in the data object under the
		/// DropDescription format. For None, only the helper flag is changed and no description is
		/// written.
		/// </summary>
		public static void SetToolTipDescription(IDataObject dataObject, ShellDragDropEffects effect, string description) {
			if(effect == ShellDragDropEffects.None) {
				DragDropHelper.Default.DragSourceHelper2.SetFlags(0);
			} else {
				DragDropHelper.Default.DragSourceHelper2.SetFlags(1);
				var dropDescription = CreateDropDescription(effect, description);
				var format = NativeMethods.CreateFormatEtc(dropDescriptionDataString, TYMED.TYMED_HGLOBAL);
				var ptr = MarshalHelper.AllocHGlobal(MarshalHelper.SizeOf(typeof(DROPDESCRIPTION)));
				try {
					MarshalHelper.StructureToPtr(dropDescription, ptr, false);
					STGMEDIUM med = new STGMEDIUM {
						pUnkForRelease = null,
						tymed = TYMED.TYMED_HGLOBAL,
						unionmember = ptr
					};
					// The true argument hands the HGLOBAL to the data object to free on release;
					// the catch frees it only when SetData throws.
					dataObject.SetData(ref format, ref med, true); //free resource at releasing time
				} catch {
					MarshalHelper.FreeHGlobal(ptr);
					throw; 
				}
			}
		}

		static DROPDESCRIPTION CreateDropDescription(ShellDragDropEffects effect, string displayText) {
			var res = new DROPDESCRIPTION();
			res.type = (DROPIMAGETYPE)effect;
			if(effect == ShellDragDropEffects.None) {
				res.szMessage = string.Empty;
			} else {
				// The message ends in %1, which the shell replaces with szInsert, here the hovered
				// item's display text.
				res.szMessage = GetMessageStringFromEffect(effect);
				res.szInsert = displayText;
			}
			return res;
		}

		static string GetMessageStringFromEffect(ShellDragDropEffects effect) {
			switch(effect) {
				case ShellDragDropEffects.Copy:
					return DialogsLocalizer.GetString(DialogsStringId.DragDrop_CopyTooltip) + " %1";
				case ShellDragDropEffects.Move:
					return DialogsLocalizer.GetString(DialogsStringId.DragDrop_MoveTooltip) + " %1";
				case ShellDragDropEffects.Link:
					return DialogsLocalizer.GetString(DialogsStringId.DragDrop_LinkTooltip) + " %1";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// For each dragged item, obtains its ID list through its IUnknown, creates a shortcut to
		/// it in the folder at fullPath, and frees the ID list. Does nothing if the data object
		/// holds no shell items.
		/// </summary>
		static void CreateLinks(IDataObject dataObject, string fullPath) {
			var shellItemArray = NativeMethods.Shell.GetShellItemArrayFromDataObject(dataObject);
			if(shellItemArray != null) {
				uint c = 0;
				shellItemArray.GetCount(out c);
				for(uint i = 0; i < c; i++) {
					IShellItem psi;
					shellItemArray.GetItemAt(i, out psi);
					IntPtr iUnk = MarshalHelper.GetIUnknownForObject(psi);

					MarshalHelper.ReleaseComObject(psi);

					IntPtr pidl;
					NativeMethods.Shell.SHGetIDListFromObject(iUnk, out pidl);
					MarshalHelper.Release(iUnk);

					ShellLinkHelper.CreateLink(pidl, fullPath);

					NativeMethods.CoTaskMemFree(pidl);
				}
				MarshalHelper.ReleaseComObject(shellItemArray);
			}
		}

		/// <summary>
		/// Equality depends only on ShellObject, so two infos for the same item are equal even with
		/// different COM targets. Two infos with a null item also compare equal, consistent with
		/// the hash of 0.
		/// </summary>
		public override bool Equals(object obj) {
			var target = obj as DropTargetInfo;
			return target != null && object.Equals(target.ShellObject, ShellObject);
		}

		public override int GetHashCode() {
            return ShellObject != null ? ShellObject.GetHashCode() : 0;
		}

		/// <summary>
		/// The disposedValue guard makes repeated calls harmless; the COM target is released
		/// whether this runs from Dispose or from the finalizer.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				if(disposing) {
				}
				comDropTargetObject.DoWith(x => x.Dispose());
				comDropTargetObject = null;
				disposedValue = true;
			}
		}

		~DropTargetInfo() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
