/*
 * Event data in which handlers may assign any CacheKey object for Item.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomGetEditableItemPropertiesCacheKeyEventArgs {
		IDiagramItem Item { get; }
		object CacheKey { get; set; }
	}
}
