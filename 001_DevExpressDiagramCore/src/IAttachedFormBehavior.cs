namespace DevExpress.Diagram.Core {
	/// <summary>
	/// A behavior that ties a form (such as a designer window) to a diagram.
	/// </summary>
	public interface IAttachedFormBehavior {
	}
}
