namespace DevExpress.Dialogs.Core.Base.Helpers {
	// MB_ button, icon, default-button, modality and option flags of MessageBox, and its ID results.
	internal enum MessageBoxButtons : uint {
		OK = 0x0,
		OKCancel = 0x1,
		AbortRetryIgnore = 0x2,
		YesNoCancel = 0x3,
		YesNo = 0x4,
		RetryCancel = 0x5,
		CancelTryContinue = 0x6
	}
	internal enum MessageBoxIcon : uint {
		None = 0x0,
		ICONSTOP = 0x10,
		ICONERROR = 0x10,
		ICONHAND = 0x10,
		Question = 0x20,
		Warning = 0x30,
		Exclamation = 0x30,
		Information = 0x40,
		Asterisk = 0x40
	}
	internal enum DefButton : uint {
		DEFBUTTON1 = 0x0,
		DEFBUTTON2 = 0x100,
		DEFBUTTON3 = 0x200,
		DEFBUTTON4 = 0x300
	}
	internal enum Modality : uint {
		APPLMODAL = 0x0,
		SYSTEMMODAL = 0x1000,
		TASKMODAL = 0x2000
	}
	internal enum MessageBoxOptions : uint {
		None = 0x0,
		SETFOREGROUND = 0x10000,
		DEFAULT_DESKTOP_ONLY = 0x20000,
		TOPMOST = 0x40000,
		RIGHT = 0x80000,
		RTLREADING = 0x100000,
		SERVICE_NOTIFICATION = 0x200000
	}
	internal enum MessageBoxResult {
		OK = 1,
		Cancel = 2,
		Abort = 3,
		Retry = 4,
		Ignore = 5,
		Yes = 6,
		No = 7,
		TryAgain = 10,
		Continue = 11
	}
}
