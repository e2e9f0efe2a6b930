/*
 * Merges item styles. The base merger merges a source style into a target. The custom merger then
 * merges an item's own style into the same target, after the source.
 */
namespace DevExpress.XtraTreeMap {
	public class TreeMapItemStyleMerger {
		public virtual void Merge(TreeMapItemStyle target, TreeMapItemStyle source) {
			TreeMapElementStyleBase.MergeStyles(target, source);
		}
	}
	public class TreeMapCustomItemStyleMerger : TreeMapItemStyleMerger {
		public void Merge(TreeMapItemStyle target, TreeMapItemStyle source, TreeMapItemStyle ownStyle) {
			base.Merge(target, source);
			TreeMapElementStyleBase.MergeStyles(target, ownStyle);
		}
	}
}
