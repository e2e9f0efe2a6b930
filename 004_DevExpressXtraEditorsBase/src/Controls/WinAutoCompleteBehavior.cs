/*
 * Binds the generic auto-complete behaviour to the combo-box auto-complete helper, using WinForms
 * change events and the default file-system auto-complete traits.
 */
using System;
using DevExpress.Dialogs.Core.Behaviors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Base.Controls {
	internal class WinAutoCompleteBehavior : AutoCompleteBehavior<DialogsComboBoxEditAutoCompleteHelper, ChangingEventHandler, EventHandler> {
		public WinAutoCompleteBehavior() : base(WinFileSystemAutoCompleteEditorTraits.Default) {
		}
	}
}
