using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
	/// <summary>
	/// The actual padding an item should get; Apply sets it (through the transaction when one is given).
	/// </summary>
	public interface IActualPaddingInfo {
		IDiagramItem Item { get; }
		ThicknessInfo ActualPadding { get; }
		bool HasChanges { get; }
		void Apply(ITransaction transaction);
	}
}
