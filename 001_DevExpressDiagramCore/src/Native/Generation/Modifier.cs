/*
 * Three access levels, a plain enum rather than flags, so one value each.
 */
namespace DevExpress.Diagram.Core.Native.Generation {
	public enum Modifier { Private, Internal, Protected }
}
