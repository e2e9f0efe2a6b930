/*
 * Binds the generic history behaviour to the combo-box history helper, using cancelable events and
 * the default typed-file-names and filter-owner traits.
 */
using System;
using DevExpress.Dialogs.Core.Behaviors;

namespace DevExpress.XtraEditors.Base.Controls {
	internal class WinHistoryBehavior : HistoryBehavior<DialogsComboBoxEditHistoryHelper, System.ComponentModel.CancelEventHandler, EventHandler> {
		public WinHistoryBehavior() : base(WinTypedFileNamesEditorTraits.Default, WinFilterOwnerTraits.Default) {
		}
	}
}
