namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// What a layout behavior measured for an item (for a list: the sizes of its cells).
	/// </summary>
	public interface IMeasureInfo {
	}
}
