namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The text editor the platform shows over an item being edited.
	/// </summary>
	public interface IInplaceEditorAdorner {
		string Text { get; set; }
		string SelectedText { get; set; }
		bool CanUndo { get; }
		bool CanRedo { get; }
		void Undo();
		void Redo();
		void Copy();
		void Cut();
		void Paste();
		void UpdateAppearance();
		event System.EventHandler TextChanged;
		event System.EventHandler LostFocus;
	}
}
