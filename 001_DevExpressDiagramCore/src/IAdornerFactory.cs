namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Creates the platform's adorners that the core places over the items.
	/// </summary>
	public interface IAdornerFactory {
		IAdorner<IInplaceEditorAdorner> CreateInplaceEditor(IDiagramItem item);
		IAdorner CreateDragPreview(IDiagramItem item);
	}
}
