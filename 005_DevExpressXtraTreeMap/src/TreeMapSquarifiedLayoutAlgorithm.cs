/*
 * Squarified layout with no settings of its own; it builds a SquarifiedAlgorithm from the
 * inherited Direction.
 */
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
namespace DevExpress.XtraTreeMap {
	public class TreeMapSquarifiedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapSquarifiedLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			return new SquarifiedAlgorithm(Direction);
		}
	}
}
