/*
 * Covariant lookup that returns one T on demand through FindItem.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IItemFinder<out T> {
		T FindItem();
	}
}
