/*
 * Tests single flags of a GeometryKind flags value, telling whether it includes Closed or Filled.
 */
namespace DevExpress.Diagram.Core.Native {
	public static class GeometryKindExtensions {
		public static bool IsClosed(this GeometryKind kind) {
			return (kind & GeometryKind.Closed) > 0;
		}
		public static bool IsFilled(this GeometryKind kind) {
			return (kind & GeometryKind.Filled) > 0;
		}
	}
}
