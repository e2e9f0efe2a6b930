namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// A hint to a container on how to arrange its nested items.
	/// </summary>
	public interface IArrangeHint {
	}
}
