using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The diagram's commands and their default hot keys.
	/// </summary>
	public class DiagramCommandsBase {
		public static readonly DiagramCommand UndoCommand = new DiagramCommand("Undo");
		public static readonly DiagramCommand RedoCommand = new DiagramCommand("Redo");
		public static readonly DiagramCommand CopyCommand = new DiagramCommand("Copy");
		public static readonly DiagramCommand CutCommand = new DiagramCommand("Cut");
		public static readonly DiagramCommand PasteCommand = new DiagramCommand("Paste");
		public static readonly DiagramCommand DeleteCommand = new DiagramCommand("Delete");
		public static readonly DiagramCommand EditCommand = new DiagramCommand("Edit");
		public static readonly DiagramCommand CancelCommand = new DiagramCommand("Cancel");
		public static readonly DiagramCommand SaveFileCommand = new DiagramCommand("SaveFile");
		public static readonly DiagramCommand ShowPrintPreviewCommand = new DiagramCommand("ShowPrintPreview");
		public static readonly DiagramCommand SelectConnectorToolCommand = new DiagramCommand("SelectConnectorTool");
		/// <summary>
		/// A key combination and the command (with its parameter) it runs.
		/// </summary>
		public sealed class CommandHotkeys {
			public CommandHotkeys(Key key, ModifierKeys modifierKeys, DiagramCommandBase command, object parameter = null) {
				Key = key;
				ModifierKeys = modifierKeys;
				Command = DiagramCommandWithParameter.Create(command, parameter);
			}
			public Key Key { get; private set; }
			public ModifierKeys ModifierKeys { get; private set; }
			public DiagramCommandWithParameter Command { get; private set; }
		}
		public static readonly IEnumerable<CommandHotkeys> DefaultHotKeys = new[] {
			new CommandHotkeys(Key.Z, ModifierKeys.Control, UndoCommand),
			new CommandHotkeys(Key.Y, ModifierKeys.Control, RedoCommand),
			new CommandHotkeys(Key.C, ModifierKeys.Control, CopyCommand),
			new CommandHotkeys(Key.X, ModifierKeys.Control, CutCommand),
			new CommandHotkeys(Key.V, ModifierKeys.Control, PasteCommand),
			new CommandHotkeys(Key.Delete, ModifierKeys.None, DeleteCommand),
			new CommandHotkeys(Key.F2, ModifierKeys.None, EditCommand),
			new CommandHotkeys(Key.Escape, ModifierKeys.None, CancelCommand),
			new CommandHotkeys(Key.S, ModifierKeys.Control, SaveFileCommand),
			new CommandHotkeys(Key.P, ModifierKeys.Control, ShowPrintPreviewCommand),
		};
		/// <summary>
		/// The command a key press runs, or null.
		/// </summary>
		public static DiagramCommandWithParameter GetKeyDownCommand(Key key, ModifierKeys modifierKeys) {
			CommandHotkeys hotkeys = DefaultHotKeys.FirstOrDefault(x => x.Key == key && x.ModifierKeys == modifierKeys);
			return hotkeys == null ? null : hotkeys.Command;
		}
	}
}
