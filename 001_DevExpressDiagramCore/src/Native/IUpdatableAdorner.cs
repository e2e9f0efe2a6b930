/*
 * Wraps an adorner with an Update call that refreshes it.
 */
namespace DevExpress.Diagram.Core.Native {
	public interface IUpdatableAdorner {
		IAdorner Adorner { get; }
		void Update();
	}
}
