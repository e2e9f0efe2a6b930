/*
 * Separates ordinary item input elements from selection-adorner ones.
 */
namespace DevExpress.Diagram.Core.Native {
	public enum ItemInputElementKind { Default, SelectionAdorner }
}
