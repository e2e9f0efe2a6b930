/*
 * Represents mouse buttons as flags, where Left, Right and Middle are aliases that share the
 * values of LeftButton, RightButton and MiddleButton.
 */
using System;

namespace DevExpress.Dialogs.Core.DragDrop {
	[Flags]
	public enum MouseButtons {
		None = 0,
		LeftButton = 0x0001,
		RightButton = 0x0002,
		MiddleButton = 0x0010,
		Left = LeftButton,
		Right = RightButton,
		Middle = MiddleButton,
	}
}
