namespace DevExpress.Diagram.Core.Native {
	public enum ItemInputElementKind { Item, SelectionAdorner }
}
