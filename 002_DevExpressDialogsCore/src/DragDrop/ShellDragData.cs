/*
 * Carries the data for shell drag events: the dragged data object, the allowed effects, the
 * pressed keys and mouse buttons, and the drag position. ShellDragDropTargetInfo names the target
 * window, hovered shell object and point. DropTargetInfo reads these to call a COM drop target or
 * to compute an effect itself. ShellInternalDragEventArgs carries a window, a point and the
 * dragged shell objects instead of a data object.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.DragDrop {
	public class ShellDragEventArgs : EventArgs {
		public ShellDragEventArgs(IDataObject dataObject, ShellDragDropTargetInfo targetInfo,
			ShellDragDropEffects allowedEffects, KeyboardModifiers keyboardMdifiers, MouseButtons mouseButtons) {
			DataObject = dataObject;
			AllowedEffects = allowedEffects;
			KeyboardModifiers = keyboardMdifiers;
			MouseButtons = mouseButtons;
			TargetInfo = targetInfo;
		}

		public IDataObject DataObject { get; private set; }
		public ShellDragDropEffects AllowedEffects { get; private set; }
		public KeyboardModifiers KeyboardModifiers { get; private set; }
		public MouseButtons MouseButtons { get; private set; }
		public ShellDragDropTargetInfo TargetInfo { get; private set; }
	}
	public class ShellInternalDragEventArgs : EventArgs {
		public ShellInternalDragEventArgs(IntPtr windowHandle, POINT point, IShellObject[] shellObjects) {
			WindowHandle = windowHandle;
			Point = point;
			ShellObjects = shellObjects;
		}
		public IntPtr WindowHandle { get; private set; }
		public POINT Point { get; private set; }
		public IShellObject[] ShellObjects { get; private set; }
	}

	/// <summary>
	/// ShellObject may be null; DropTargetInfo.DragOver then uses empty text for the tooltip
	/// insert.
	/// </summary>
	public class ShellDragDropTargetInfo {
		public ShellDragDropTargetInfo(IntPtr targetWindowHandle, IShellObject shellObject, POINT point) {
			TargetWindowHandle = targetWindowHandle;
			ShellObject = shellObject;
			Point = point;
		}
		public POINT Point { get; private set; }
		public IntPtr TargetWindowHandle { get; private set; }
		public IShellObject ShellObject { get; private set; }
	}
}
