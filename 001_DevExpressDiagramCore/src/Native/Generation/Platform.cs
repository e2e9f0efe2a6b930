/*
 * Flag set of target platforms; All is Win | WPF, which equals 3.
 */
using System;

namespace DevExpress.Diagram.Core.Native.Generation {
	[Flags]
	public enum Platform { None = 0, Win = 1, WPF = 2, All = Win | WPF }
}
