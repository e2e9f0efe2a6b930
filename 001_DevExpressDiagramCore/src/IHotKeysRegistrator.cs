using System.Windows.Input;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Binds key combinations to commands; a null command frees the combination.
	/// </summary>
	public interface IHotKeysRegistrator {
		void RegisterHotKey(Key key, ModifierKeys modifiers, DiagramCommandBase command);
	}
}
