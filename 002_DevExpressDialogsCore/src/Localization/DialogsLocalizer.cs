/*
 * Supplies the dialogs' user-visible strings. DialogsLocalizer holds the built-in English text for
 * each DialogsStringId, and its static constructor registers a resource-based DialogsResXLocalizer
 * as the default active localizer. GetString reads from whichever localizer is active at the time.
 * Shell context-menu commands go through a separate, replaceable ContextMenuLocalizer: it maps
 * lower-cased verb names to string ids and otherwise keeps the shell's own text.
 */
namespace DevExpress.Dialogs.Core.Localization {
	using System.Collections.Generic;
	using System.Resources;
	using System.Text;
	using DevExpress.Utils;
	using DevExpress.Utils.Localization;
	using DevExpress.Utils.Localization.Internal;
	using XtraLocalizer = DevExpress.Utils.Localization.XtraLocalizer<DialogsStringId>;

	public class DialogsLocalizer : XtraLocalizer {
		#region Fields
		/// <summary>
		/// Backing field for ActiveContextMenuLocalizer. The static constructor sets it, and the
		/// setter never lets it return to null.
		/// </summary>
		static ContextMenuLocalizer activeContextMenuLocalizerCore;
		#endregion
		/// <summary>
		/// English defaults for every id. Placeholders such as {0} and {1} are composite-format
		/// slots for the caller to fill, and &amp; in menu texts marks the access-key letter.
		/// </summary>
		void AddStrings() {
			#region #DialogsStringId
			// These three carry no {0}, so ToolTipLocalizedStringModifier appends %1; "Move to"
			// becomes "Move to%1".
			AddString(DialogsStringId.DragDrop_MoveTooltip, "Move to");
			AddString(DialogsStringId.DragDrop_LinkTooltip, "Create link in");
			AddString(DialogsStringId.DragDrop_CopyTooltip, "Copy to");
			AddString(DialogsStringId.PathError_Caption, "File Explorer");
			// {0} takes the path text that could not be found.
			AddString(DialogsStringId.PathError_MessageFormatString, "Windows can't find '{0}'. Check the spelling and try again.");
			// This message and the other information messages without {0} get "{0}" and a newline
			// prepended by InformationMessageStringModifier when passed through
			// LocalizationHelper.ModifyString.
			AddString(DialogsStringId.PathNotExistsMessage, "Path does not exist.\nCheck the path and try again.");
			AddString(DialogsStringId.FileNotFoundMessage, "File not found.\nCheck the file name and try again.");
			AddString(DialogsStringId.InvalidFileNameMessage, "The file name is not valid.");
			AddString(DialogsStringId.CancelButtonText, "Cancel");
			AddString(DialogsStringId.OkButtonText, "OK");
			AddString(DialogsStringId.MakeNewFolderButtonText, "Make New Folder");
			AddString(DialogsStringId.OpenFileDialogOkButtonText, "Open");
			AddString(DialogsStringId.SaveFileDialogOkButtonText, "Save");
			AddString(DialogsStringId.OpenFileDialogDefaultTitle, "Open");
			AddString(DialogsStringId.SaveFileDialogDefaultTitle, "Save As");
			AddString(DialogsStringId.FolderBrowserDialogDefaultTitle, "Browse For Folder");
			AddString(DialogsStringId.NewStyleFolderBrowserFileNameLabelText, "Folder:");
			// {0} takes the file name in both prompts.
			AddString(DialogsStringId.OverwritePromptMessage, "{0} already exists.\nDo you want to replace it?");
			AddString(DialogsStringId.CreatePromptMessage, "{0} does not exist.\nDo you want to create it?");
			AddString(DialogsStringId.InvalidFolderNameMessage, "The folder name is not valid.");
			AddString(DialogsStringId.WideFolderBrowserInvalidFolderLocation, "You can't open this location using this program.\nPlease try a different location.");
			AddString(DialogsStringId.PromptMessagesCaption, "Confirm Save As");
			AddString(DialogsStringId.FileIsReadOnlyMessage, "This file is set to read-only.\nTry again with a different file name.");
			AddString(DialogsStringId.MessageBoxCaption, "Error!");
			// These three confirmation texts take two arguments, {0} first and {1} second.
			AddString(DialogsStringId.DragDropConfirmationDialog_Move, "Are you sure you want to move \"{0}\" to \"{1}\"?");
			AddString(DialogsStringId.DragDropConfirmationDialog_CreateLink, "Are you sure you want to add a shortcut to \"{0}\" to the \"{1}\" folder?");
			AddString(DialogsStringId.DragDropConfirmationDialog_Copy, "Are you sure you want to copy \"{0}\" to \"{1}\"?");
			AddString(DialogsStringId.ExtraLargeViewMode, "Extra large items");
			AddString(DialogsStringId.LargeViewMode, "Large items");
			AddString(DialogsStringId.MediumViewMode, "Medium items");
			AddString(DialogsStringId.SmallViewMode, "Small items");
			AddString(DialogsStringId.ListViewMode, "List");
			AddString(DialogsStringId.DetailsViewMode, "Details");
			AddString(DialogsStringId.TilesViewMode, "Tiles");
			AddString(DialogsStringId.ContentViewMode, "Content");
			AddString(DialogsStringId.FileNameLabelText, "File Name:");
			AddString(DialogsStringId.NewFolderButtonText, "New Folder");
			AddString(DialogsStringId.DetailsView_NameColumnCaption, "Name");
			AddString(DialogsStringId.DetailsView_DateModifiedColumnCaption, "Date modified");
			AddString(DialogsStringId.DetailsView_TypeColumnCaption, "Type");
			AddString(DialogsStringId.DetailsView_SizeColumnCaption, "Size");
			// The & precedes the access key, so "Se&lect" underlines l. Keep exactly one & when
			// translating to avoid duplicate or missing keys.
			AddString(DialogsStringId.ContextMenuSelectCommandText, "Se&lect");
			AddString(DialogsStringId.ContextMenuExpandCommandText, "Exp&and");
			AddString(DialogsStringId.ContextMenuCollapseCommandText, "Coll&apse");
			AddString(DialogsStringId.ContextMenuOpenCommandText, "&Open");
			AddString(DialogsStringId.ContextMenuOpenAsCommandText, "Open wit&h");
			AddString(DialogsStringId.ContextMenuOpenContainingCommandText, "Open folder locat&ion");
			AddString(DialogsStringId.ContextMenuCutCommandText, "Cu&t");
			AddString(DialogsStringId.ContextMenuCopyCommandText, "&Copy");
			AddString(DialogsStringId.ContextMenuPasteCommandText, "&Paste");
			AddString(DialogsStringId.ContextMenuRenameCommandText, "Rena&me");
			AddString(DialogsStringId.ContextMenuDeleteCommandText, "&Delete");
			AddString(DialogsStringId.ContextMenuEditCommandText, "&Edit");
			AddString(DialogsStringId.ContextMenuPrintCommandText, "&Print");
			AddString(DialogsStringId.ContextMenuFormatCommandText, "Form&at...");
			AddString(DialogsStringId.ContextMenuEjectCommandText, "E&ject");
			AddString(DialogsStringId.ContextMenuLinkCommandText, "Create &shortcut");
			AddString(DialogsStringId.ContextMenuExtractCommandText, "Ex&tract All...");
			AddString(DialogsStringId.ContextMenuPreviousVersionsCommandText, "Restore previous &versions");
			AddString(DialogsStringId.ContextMenuWindowsShareCommandText, "&Give access to");
			AddString(DialogsStringId.ContextMenuUpdateEncryptionSettingsWorkCommandText, "File ownership");
			AddString(DialogsStringId.ContextMenuPinToHomeCommandText, "Pin to Quick access");
			AddString(DialogsStringId.ContextMenuManageCommandText, "Mana&ge");
			AddString(DialogsStringId.ContextMenuConnectNetworkDriveCommandText, "Map &network drive...");
			AddString(DialogsStringId.ContextMenuDisconnectNetworkDriveCommandText, "Dis&connect network drive...");
			AddString(DialogsStringId.ContextMenuPersonalizeCommandText, "Pe&rsonalize");
			AddString(DialogsStringId.ContextMenuDisplaySettingsCommandText, "&Display settings");
			AddString(DialogsStringId.ContextMenuPropertiesCommandText, "P&roperties");
			AddString(DialogsStringId.ContextMenuAddNetworkPlaceCommandText, "Add a network &location");
			#endregion #DialogsStringId
		}
		/// <summary>
		/// Forwards to the static Active of the generic base, which is shared by every
		/// XtraLocalizer&lt;DialogsStringId&gt;.
		/// </summary>
		public static DevExpress.Utils.Localization.XtraLocalizer<DialogsStringId> Active { get { return XtraLocalizer.Active; } set { XtraLocalizer.Active = value; } }
		static DialogsLocalizer() {
			// Makes the resource-based localizer the default active one, so GetString reads from
			// resources until Active is replaced.
			XtraLocalizer.SetActiveLocalizerProvider(new DefaultActiveLocalizerProvider<DialogsStringId>(CreateDefaultLocalizer()));
			// Installs the base context-menu localizer here, so GetContextMenuString has a
			// localizer from first use of the type.
			ActiveContextMenuLocalizer = new ContextMenuLocalizer();
		}
		static DevExpress.Utils.Localization.XtraLocalizer<DialogsStringId> CreateDefaultLocalizer() {
			return new DialogsResXLocalizer();
		}
		/// <summary>
		/// Returns a new resource-based localizer on each call rather than reusing the one
		/// registered at startup.
		/// </summary>
		public override DevExpress.Utils.Localization.XtraLocalizer<DialogsStringId> CreateResXLocalizer() {
			return CreateDefaultLocalizer();
		}
		public static string GetString(DialogsStringId id) {
			return Active.GetLocalizedString(id);
		}
		/// <summary>
		/// Fills the table with the English defaults from AddStrings.
		/// </summary>
		protected override void PopulateStringTable() {
			AddStrings();
		}
		public static ContextMenuLocalizer ActiveContextMenuLocalizer {
			get { 
				return activeContextMenuLocalizerCore;
			}
			// Null assignments are ignored, so the localizer installed by the static constructor
			// can be replaced but never cleared.
			set {
				if(value != null)
					activeContextMenuLocalizerCore = value;
			}
		}
		/// <summary>
		/// Delegates to whichever context-menu localizer is active, passing the shell's current
		/// text for unmapped commands.
		/// </summary>
		public static string GetContextMenuString(string commandName, int commandId, string currentText) {
			return ActiveContextMenuLocalizer.GetContextMenuString(commandName, commandId, currentText);
		}
	}
	/// <summary>
	/// Resource-based localizer that looks strings up in the embedded LocalizationRes resources of
	/// this assembly, handing a new DialogsLocalizer to its base.
	/// </summary>
	public class DialogsResXLocalizer : XtraResXLocalizer<DialogsStringId> {
		public DialogsResXLocalizer() : base(new DialogsLocalizer()) { }
		protected override System.Resources.ResourceManager CreateResourceManagerCore() {
			// The base name must match the embedded resource's full name; otherwise
			// ResourceManager throws MissingManifestResourceException at lookup.
			return new System.Resources.ResourceManager("DevExpress.Dialogs.Core.Localization.LocalizationRes", typeof(DialogsResXLocalizer).Assembly);
		}
	}
	public class ContextMenuLocalizer {
		/// <summary>
		/// The verb name is lower-cased with the invariant culture before lookup, so "Properties"
		/// and "PROPERTIES" both resolve to ContextMenuPropertiesCommandText, "P&amp;roperties" by
		/// default. A null commandName throws here. Unmapped names fall through to
		/// GetContextMenuStringCore.
		/// </summary>
		public virtual string GetContextMenuString(string commandName, int commandId, string originText) {
			DialogsStringId resultStringId;
			if(map.TryGetValue(commandName.ToLowerInvariant(), out resultStringId))
				return DialogsLocalizer.GetString(resultStringId);
			return GetContextMenuStringCore(commandName, commandId, originText);
		}
		/// <summary>
		/// Hook for subclasses handling unmapped verbs. The base returns the shell's text
		/// unchanged, and commandId is passed through for overrides.
		/// </summary>
		protected virtual string GetContextMenuStringCore(string commandName, int commandId, string originText) {
			return originText;
		}
		/// <summary>
		/// Keys must be lower case because lookups lower-case the verb first. Both
		/// update-encryption verbs share one string id.
		/// </summary>
		static Dictionary<string, DialogsStringId> map = new Dictionary<string, DialogsStringId>() {
			{ "open", DialogsStringId.ContextMenuOpenCommandText },
			{ "openas", DialogsStringId.ContextMenuOpenAsCommandText },
			{ "opencontaining", DialogsStringId.ContextMenuOpenContainingCommandText },
			{ "properties", DialogsStringId.ContextMenuPropertiesCommandText },
			{ "cut", DialogsStringId.ContextMenuCutCommandText },
			{ "copy", DialogsStringId.ContextMenuCopyCommandText },
			{ "paste", DialogsStringId.ContextMenuPasteCommandText },
			{ "rename", DialogsStringId.ContextMenuRenameCommandText },
			{ "delete", DialogsStringId.ContextMenuDeleteCommandText },
			{ "edit", DialogsStringId.ContextMenuEditCommandText },
			{ "print", DialogsStringId.ContextMenuPrintCommandText },
			{ "format", DialogsStringId.ContextMenuFormatCommandText },
			{ "eject", DialogsStringId.ContextMenuEjectCommandText },
			{ "link", DialogsStringId.ContextMenuLinkCommandText },
			{ "extract", DialogsStringId.ContextMenuExtractCommandText },
			{ "previousversions", DialogsStringId.ContextMenuPreviousVersionsCommandText },
			{ "windows.share", DialogsStringId.ContextMenuWindowsShareCommandText },
			{ "updateencryptionsettingswork", DialogsStringId.ContextMenuUpdateEncryptionSettingsWorkCommandText },
			{ "updateencryptionsettings", DialogsStringId.ContextMenuUpdateEncryptionSettingsWorkCommandText },
			{ "pintohome", DialogsStringId.ContextMenuPinToHomeCommandText },
			{ "manage", DialogsStringId.ContextMenuManageCommandText },
			{ "connectnetworkdrive", DialogsStringId.ContextMenuConnectNetworkDriveCommandText },
			{ "disconnectnetworkdrive", DialogsStringId.ContextMenuDisconnectNetworkDriveCommandText },
			{ "personalize", DialogsStringId.ContextMenuPersonalizeCommandText },
			{ "display", DialogsStringId.ContextMenuDisplaySettingsCommandText },
			{ "addnetworkplace", DialogsStringId.ContextMenuAddNetworkPlaceCommandText },
		};
	}
}
