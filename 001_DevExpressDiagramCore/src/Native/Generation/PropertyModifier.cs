/*
 * Flag set of access modifiers; no member is zero, so default(PropertyModifier) matches no name.
 */
using System;

namespace DevExpress.Diagram.Core.Native.Generation {
	[Flags]
	public enum PropertyModifier { Public = 1, Private = 2, Internal = 4, Protected = 8 }
}
