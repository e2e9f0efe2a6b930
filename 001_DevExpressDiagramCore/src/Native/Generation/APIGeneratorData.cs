/*
 * Holds the four item kind names in a shared read-only array field.
 */
namespace DevExpress.Diagram.Core.Native.Generation {
	static class APIGeneratorData {
		public static readonly string[] ItemNames = new[] { "Shape", "Connector", "Container", "Image" };
	}
}
