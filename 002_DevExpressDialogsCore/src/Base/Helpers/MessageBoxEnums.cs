/*
 * The first five enums occupy separate bit ranges and are OR-ed into one style argument;
 * MessageBoxResult holds what the call returns.
 */
namespace DevExpress.Dialogs.Core.Base.Helpers {
	// MB_ button, icon, default-button, modality and option flags of MessageBox, and its ID results.
	internal enum MessageBoxButtons : uint {
		OK = 0x0,
		OKCancel = 0x1,
		AbortRetryIgnore = 0x2,
		YesNoCancel = 0x3,
		YesNo = 0x4,
		RetryCancel = 0x5,
	}
	internal enum MessageBoxIcon : uint {
		None = 0x0,
		ICONSTOP = 0x10,
		Question = 0x20,
		Warning = 0x30,
		/// <summary>
		/// Warning/Exclamation and Information/Asterisk are aliases with equal values, so turning a
		/// value back into a name may give either one.
		/// </summary>
		Exclamation = 0x30,
		Information = 0x40,
		Asterisk = 0x40
	}
	internal enum DefButton : uint {
		DEFBUTTON1 = 0x0,
	}
	internal enum Modality : uint {
		APPLMODAL = 0x0,
	}
	internal enum MessageBoxOptions : uint {
		None = 0x0,
		TOPMOST = 0x40000,
		RIGHT = 0x80000,
	}
	internal enum MessageBoxResult {
		OK = 1,
		Cancel = 2,
		Abort = 3,
		Retry = 4,
		Ignore = 5,
		Yes = 6,
		No = 7,
		Continue = 11
	}
}
