/*
 * Customizes the breadcrumb editor used by the dialogs. It reports switches between typing and
 * selecting through BeginEdit and EndEdit, blocks edit-value changes while in select mode, accepts
 * every typed path, and raises SelectedObjectChanged when the popup closes normally with no node
 * expanded. Event handlers are kept in the component's Events list under static keys. The handler,
 * auto-complete controller and properties are replaced by dialog-specific subclasses through the
 * base class's factory overrides.
 */
using DevExpress.XtraEditors;
using System;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Base.Controls {
	[ToolboxItem(false)]
	internal class DialogsBreadCrumbEdit : BreadCrumbEdit {
		private static readonly object beginEditEvent = new object();
		private static readonly object endEditEvent = new object();
		private static readonly object SelectedObjectChangedEvent = new object();

		BreadCrumbNode currentNode;

		/// <summary>
		/// Runs once before the first instance is created, so the repository item is registered
		/// once rather than once per editor.
		/// </summary>
		static DialogsBreadCrumbEdit() {
			RepositoryItemDialogsBreadCrumbEdit.RegisterDialogsBreadCrumbEdit();
		}
		public DialogsBreadCrumbEdit() {
			currentNode = null;
		}
		#region EnsureEditMode

		/// <summary>
		/// BeginEdit fires before the base switch runs, and only when the mode is already Edit; in
		/// any other mode nothing is raised here.
		/// </summary>
		protected override void EnsureEditMode() {
			if (Properties.BreadCrumbMode == BreadCrumbMode.Edit) {
				RaiseBeginEdit(EventArgs.Empty);
			}
			base.EnsureEditMode();
		}
		#endregion

		#region EnsureSelectMode

		/// <summary>
		/// Mirrors EnsureEditMode: EndEdit fires before the base call, and only when the mode is
		/// Select.
		/// </summary>
		protected override void EnsureSelectMode() {
			if (Properties.BreadCrumbMode == BreadCrumbMode.Select) {
				RaiseEndEdit(EventArgs.Empty);
			}
			base.EnsureSelectMode();
		}
		#endregion

		#region OnEditValueChanging
		/// <summary>
		/// In Select mode every pending edit-value change is marked cancelled before the base
		/// handling runs, so only Edit mode lets the value change.
		/// </summary>
		protected override void OnEditValueChanging(ChangingEventArgs e) {
			if (Properties.BreadCrumbMode == BreadCrumbMode.Select) {
				e.Cancel = true;
			}
			base.OnEditValueChanging(e);
		}
		#endregion

		/// <summary>
		/// Every typed path is accepted, so the base never rejects input as an invalid path.
		/// </summary>
		protected override bool IsPathValid(string newPath) {
			return true;
		}

		#region Current Node

		/// <summary>
		/// Assigning the node that is already current is ignored; any other value, including null,
		/// stores it and triggers OnPropertiesChanged.
		/// </summary>
		public BreadCrumbNode CurrentNode {
			get { return currentNode; }
			set {
				if (CurrentNode == value) return;
				currentNode = value;
				OnPropertiesChanged();
			}
		}
        
		public string CurrentPath { get; set; }

		#endregion

		#region events BeginEdit

		public event EventHandler BeginEdit {
			add { this.Events.AddHandler(beginEditEvent, value); }
			remove { this.Events.RemoveHandler(beginEditEvent, value); }
		}
		private void RaiseBeginEdit(EventArgs e) {
			EventHandler handler = (EventHandler)this.Events[beginEditEvent];
			if (handler != null) handler(this, e);
		}
		#endregion

		#region events EndEdit

		public event EventHandler EndEdit {
			add { this.Events.AddHandler(endEditEvent, value); }
			remove { this.Events.RemoveHandler(endEditEvent, value); }
		}
		private void RaiseEndEdit(EventArgs e) {
			EventHandler handler = (EventHandler)this.Events[endEditEvent];
			if (handler != null) handler(this, e);
		}
		#endregion

		public override string EditorTypeName {
			get { return "DialogsBreadCrumbEdit"; }
		}

		/// <summary>
		/// Gets the repository item, which specifies the DialogsBreadCrumbEdit editor's properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemDialogsBreadCrumbEdit Properties {
			get { return (RepositoryItemDialogsBreadCrumbEdit)base.Properties; }
		}

		protected override BreadCrumbAutoCompleteController CreateAutoCompleteController() {
			return new DialogsBreadCrumbAutoCompleteController(this);
		}

		/// <summary>
		/// The selection event fires only after the base has handled the close, when no node is
		/// expanded and the close mode is Normal. It carries the popup form's ResultValue, so
		/// PopupForm must be a SimplePopupBaseForm here or the cast throws.
		/// </summary>
		protected override void OnPopupClosed(PopupCloseMode closeMode) {
			base.OnPopupClosed(closeMode);
			if (!IsNodeExpanded && closeMode == PopupCloseMode.Normal) {
				RaiseNavigationHistoryItemChose(new SelectedObjectChangedEventArgs(((SimplePopupBaseForm)this.PopupForm).ResultValue));
			}
		}

		protected override BreadCrumbEditHandler CreateHandler() {
			return new DialogsBreadCrumbEditHandler(this);
		}

		#region SelectedObjectChanged

		public event SelectedObjectChangedEventHandler SelectedObjectChanged {
			add { Events.AddHandler(SelectedObjectChangedEvent, value); }
			remove { Events.RemoveHandler(SelectedObjectChangedEvent, value); }
		}

		/// <summary>
		/// Raises SelectedObjectChanged and does nothing when no handler is attached.
		/// </summary>
		void RaiseNavigationHistoryItemChose(SelectedObjectChangedEventArgs e) {
			var handler = (SelectedObjectChangedEventHandler)Events[SelectedObjectChangedEvent];
			if (handler != null)
				handler(this, e);
		}
		#endregion
	}
}
