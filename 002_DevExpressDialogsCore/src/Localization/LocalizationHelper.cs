/*
 * Rewrites localized strings per id. Drag-drop tooltip ids go through the tooltip modifier,
 * information-message ids go through the information-message modifier, and every other id is
 * returned unchanged.
 */
namespace DevExpress.Dialogs.Core.Localization {
	using System.Collections.Generic;

	internal static class LocalizationHelper {
		static Dictionary<DialogsStringId, ILocalizedStringModifier> modifiers = new Dictionary<DialogsStringId, ILocalizedStringModifier> {
			/*
				x{0} => x%1
				{0}x => %1x
				x => x%1
			*/
			{ DialogsStringId.DragDrop_MoveTooltip, ToolTipLocalizedStringModifier.Default },
			{ DialogsStringId.DragDrop_LinkTooltip, ToolTipLocalizedStringModifier.Default },
			{ DialogsStringId.DragDrop_CopyTooltip, ToolTipLocalizedStringModifier.Default },

			/*
				x{0} => x{0}
				{0}x => {0}x
				x => {0}\nx
			*/
			{ DialogsStringId.PathNotExistsMessage, InformationMessageStringModifier.Default },
			{ DialogsStringId.FileNotFoundMessage, InformationMessageStringModifier.Default },
			{ DialogsStringId.InvalidFileNameMessage, InformationMessageStringModifier.Default },
			{ DialogsStringId.InvalidFolderNameMessage, InformationMessageStringModifier.Default },
			{ DialogsStringId.FileIsReadOnlyMessage, InformationMessageStringModifier.Default },
		};
		/// <summary>
		/// For example, FileNotFoundMessage's default "File not found.\nCheck the file name and try
		/// again." has no {0}, so the result is "{0}", a newline, then that text.
		/// </summary>
		public static string ModifyString(DialogsStringId id, string str) {
			ILocalizedStringModifier modifier;
			if(modifiers.TryGetValue(id, out modifier))
				return modifier.Modify(str);
			return str;
		}


	}
}
