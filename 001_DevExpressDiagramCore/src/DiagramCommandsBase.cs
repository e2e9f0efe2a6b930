using System;
using System.Collections.Generic;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using System.Linq;
using System.Windows.Input;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The diagram's commands and their default hot keys.
	/// </summary>
	public class DiagramCommandsBase {
		sealed class Handler {
			public Action<object, IDiagramControl, Func<IMouseArgs>, Action> Execute;
			public Func<object, IDiagramControl, Func<bool>, bool> CanExecute;
		}
		sealed class Registration : ICommandHandlers, ICommandHotKeys, IHandlersRegistrator, IHotKeysRegistrator {
			readonly DiagramCommandsBase owner;
			public readonly List<KeyValuePair<DiagramCommandBase, Handler>> Handlers = new List<KeyValuePair<DiagramCommandBase, Handler>>();
			public readonly List<CommandHotkeys> HotKeys = new List<CommandHotkeys>();
			public Registration(DiagramCommandsBase owner) {
				this.owner = owner;
			}
			void IHandlersRegistrator.RegisterHandlerCore(DiagramCommandBase command, Action<object, IDiagramControl, Func<IMouseArgs>, Action> handler, Func<object, IDiagramControl, Func<bool>, bool> canExecute) {
				Handlers.Add(new KeyValuePair<DiagramCommandBase, Handler>(command, new Handler { Execute = handler, CanExecute = canExecute }));
			}
			void IHandlersRegistrator.ClearHotKeys(DiagramCommandBase command) {
				owner.hotKeys.RemoveAll(x => x.Command.Command == command);
			}
			void IHotKeysRegistrator.RegisterHotKey(Key key, ModifierKeys modifiers, DiagramCommandBase command) {
				HotKeys.Add(new CommandHotkeys(key, modifiers, command));
			}
			void ICommandHandlers.Destroy() {
				owner.registrations.Remove(this);
				owner.RaiseCommandsChanged();
			}
			void ICommandHotKeys.Destroy() {
				owner.registrations.Remove(this);
			}
		}
		readonly IDiagramControl diagram;
		readonly List<Registration> registrations = new List<Registration>();
		readonly List<CommandHotkeys> hotKeys = new List<CommandHotkeys>(DefaultHotKeys);
		public DiagramCommandsBase(IDiagramControl diagram) {
			this.diagram = diagram;
		}
		public event EventHandler CommandsChanged;
		void RaiseCommandsChanged() {
			if(CommandsChanged != null)
				CommandsChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Handlers registered later override earlier ones; each gets the one it overrides as its base. Destroying the
		/// result takes them back.
		/// </summary>
		public ICommandHandlers RegisterHandlers(Action<IHandlersRegistrator> register, bool updateCommands) {
			var registration = new Registration(this);
			register(registration);
			registrations.Add(registration);
			if(updateCommands)
				RaiseCommandsChanged();
			return registration;
		}
		public ICommandHotKeys RegisterHotKeys(Action<IHotKeysRegistrator> register) {
			var registration = new Registration(this);
			register(registration);
			registrations.Add(registration);
			return registration;
		}
		IEnumerable<Handler> GetHandlers(DiagramCommandBase command) {
			return registrations.AsEnumerable().Reverse().SelectMany(x => x.Handlers.AsEnumerable().Reverse()).Where(x => x.Key == command).Select(x => x.Value);
		}
		public bool CanExecute(DiagramCommandBase command, object parameter = null) {
			return CanExecuteCore(GetHandlers(command).ToList(), 0, parameter);
		}
		bool CanExecuteCore(IList<Handler> handlers, int index, object parameter) {
			if(index >= handlers.Count)
				return false;
			Handler handler = handlers[index];
			return handler.CanExecute == null || handler.CanExecute(parameter, diagram, () => CanExecuteCore(handlers, index + 1, parameter));
		}
		public void Execute(DiagramCommandBase command, object parameter = null, Func<IMouseArgs> getArgs = null) {
			if(CanExecute(command, parameter))
				ExecuteCore(GetHandlers(command).ToList(), 0, parameter, getArgs ?? (() => null));
		}
		void ExecuteCore(IList<Handler> handlers, int index, object parameter, Func<IMouseArgs> getArgs) {
			if(index < handlers.Count)
				handlers[index].Execute(parameter, diagram, getArgs, () => ExecuteCore(handlers, index + 1, parameter, getArgs));
		}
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
		public static readonly DiagramCommand SelectAllCommand = new DiagramCommand("SelectAll");
		/// <summary>
		/// What the commands do on the diagram itself: undo and redo through its undo manager, delete or select
		/// items, start in-place text editing (which registers its own Edit and Cancel), save, take the connector tool.
		/// </summary>
		public ICommandHandlers RegisterDefaultHandlers() {
			return RegisterHandlers(registrator => {
				registrator.RegisterHandler(UndoCommand, x => x.UndoManagerCore().Undo(), x => x.UndoManagerCore().CanUndo);
				registrator.RegisterHandler(RedoCommand, x => x.UndoManagerCore().Redo(), x => x.UndoManagerCore().CanRedo);
				registrator.RegisterHandler(DeleteCommand, x => {
					IDiagramItem[] items = x.SelectedItems.Where(item => item.CanDelete).GetParentsOnly().ToArray();
					x.RaiseDeletingItems(items);
					x.ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(t => MoveHelper.DoMoveItems(x, t, items.Select(ItemMoveInfo.Delete).ToArray()));
				}, x => x.SelectedItems.Any(item => item.CanDelete));
				registrator.RegisterHandler(SelectAllCommand, x => x.SelectItems(x.Items().Where(item => item.Controller.ActualCanSelect)));
				registrator.RegisterHandler(EditCommand, x => x.Controller.FinishInplaceEditingAction = x.StartInplaceEditingCore(), x => x.CanEditPrimarySelection());
				registrator.RegisterHandler(SaveFileCommand, x => x.SaveFile());
				registrator.RegisterHandler(SelectConnectorToolCommand, x => x.Controller.ActiveTool = DiagramController.ConnectorTool);
			}, true);
		}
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
			new CommandHotkeys(Key.A, ModifierKeys.Control, SelectAllCommand),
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
