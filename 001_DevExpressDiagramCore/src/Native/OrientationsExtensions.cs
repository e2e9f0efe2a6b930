/*
 * Lazily yields each orientation set in an Orientations flags value, Horizontal before Vertical;
 * an empty value yields nothing.
 */
using System.Collections.Generic;
namespace DevExpress.Diagram.Core.Native {
	public static class OrientationsExtensions {
		public static IEnumerable<OrientationKind> Enumerate(this Orientations orientations) {
			if((orientations & Orientations.Horizontal) != 0)
				yield return OrientationKind.Horizontal;
			if((orientations & Orientations.Vertical) != 0)
				yield return OrientationKind.Vertical;
		}
	}
}
