/*
 * Declares enums and a delegate shared across the tree map: slice-and-dice modes, layout
 * directions, selection modes, the selection-changed handler and update kinds.
 */
using System;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
	public enum TreeMapSliceAndDiceLayoutMode {
		Auto,
		Vertical,
		Horizontal
	}
	public enum TreeMapLayoutDirection {
		TopLeftToBottomRight = 0,
		BottomLeftToTopRight = 1,
		TopRightToBottomLeft = 2,
		BottomRightToTopLeft = 3
	}

	public enum ElementSelectionMode
	{
		None, 
		Single, 
		Multiple, 
		Extended
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
	/// <summary>
	/// Flag values combine bitwise. For example, Data | Layout is 0x06, and None is zero, the empty
	/// set.
	/// </summary>
	[Flags]
	public enum UpdateType {
		None = 0x00, NonSpecific = 0x01,
		Data = 0x02, Layout = 0x04, Appearance = 0x08
	}
}
