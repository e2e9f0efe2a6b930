/*
 * Represents drop effects as combinable flags for copy, move and link, with zero meaning none.
 */
using System;

namespace DevExpress.Dialogs.Core.DragDrop {
	[Flags]
	public enum ShellDragDropEffects {
		None = 0,
		Copy = 1,
		Move = 2,
		Link = 4,
	}
}
