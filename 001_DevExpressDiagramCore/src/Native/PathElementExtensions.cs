using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Shapes;

namespace DevExpress.Diagram.Core.Native {
	static class PathElementExtensions {
		/// <summary>
		/// One path as it is, several as a group; no paths give an empty geometry.
		/// </summary>
		public static ShapeGeometry CreateGeometry(this IEnumerable<PathElement> paths) {
			ShapeElement root = BaseShapeTemplate.CreateGeometry(paths.ToList());
			return root == null ? ShapeGeometry.Empty : root;
		}
	}
}
