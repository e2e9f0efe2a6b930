/*
 * Lists the binding indicator states, and an adorner that tracks mouse hover and is updated to
 * show one of those states.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum BindingIndicatorState {
		Hidden,
		Inactive,
		HoverInactive,
		Active
	}
	public interface IBindingIndicatorAdorner {
		bool IsMouseOver { get; set; }
		void Update(BindingIndicatorState state);
	}
}
