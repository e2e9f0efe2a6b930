/*
 * Two UI platforms; unlike Platform, this is not a flag set, so a value names exactly one.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum PlatformKind { WinForms, WPF }
}
