// Plain stand-in for the vendor editors the dialogs build on (DevExpress.XtraEditors): the editor hierarchy over
// TextBox, repository items created through a registry of editor names, and a breadcrumb path editor that switches
// between a read-only select mode and an edit mode, validates and commits typed paths and offers a history popup.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
	public partial class TextEdit : TextBox { }
	public partial class ButtonEdit : TextEdit { }
	public partial class PopupBaseEdit : ButtonEdit { }
	public partial class ComboBoxEdit : PopupBaseEdit { }
	public partial class MRUEdit : ComboBoxEdit { }
	public enum BreadCrumbMode { Select, Edit }
	public partial class BreadCrumbNode {
		public BreadCrumbNode(string caption, object value) {
			Caption = caption;
			Value = value;
		}
		public string Caption { get; private set; }
		public object Value { get; private set; }
	}
	public partial class BreadCrumbEdit : PopupBaseEdit {
		RepositoryItemBreadCrumbEdit properties;
		BreadCrumbEditHandler handler;
		BreadCrumbAutoCompleteController autoCompleteController;
		SimplePopupBaseForm popupForm;
		string editValue = string.Empty;
		public BreadCrumbEdit() {
			ReadOnly = true;
		}
		public virtual string EditorTypeName { get { return "BreadCrumbEdit"; } }
		public new RepositoryItemBreadCrumbEdit Properties {
			get {
				if(properties == null) {
					properties = EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) as RepositoryItemBreadCrumbEdit ?? new RepositoryItemBreadCrumbEdit();
					properties.OwnerEdit = this;
				}
				return properties;
			}
		}
		public BreadCrumbEditHandler Handler { get { return handler ?? (handler = CreateHandler()); } }
		public BreadCrumbAutoCompleteController AutoCompleteController { get { return autoCompleteController ?? (autoCompleteController = CreateAutoCompleteController()); } }
		public SimplePopupBaseForm PopupForm { get { return popupForm; } }
		public bool IsNodeExpanded { get; protected set; }
		public object EditValue {
			get { return editValue; }
			set {
				string newValue = Convert.ToString(value) ?? string.Empty;
				if(newValue == editValue) return;
				var e = new ChangingEventArgs(editValue, newValue);
				OnEditValueChanging(e);
				if(e.Cancel) {
					Text = editValue;
					return;
				}
				editValue = newValue;
				Text = newValue;
				OnEditValueChanged(EventArgs.Empty);
			}
		}
		public event ChangingEventHandler EditValueChanging;
		public event EventHandler EditValueChanged;
		protected virtual void OnEditValueChanging(ChangingEventArgs e) {
			if(EditValueChanging != null) EditValueChanging(this, e);
		}
		protected virtual void OnEditValueChanged(EventArgs e) {
			if(EditValueChanged != null) EditValueChanged(this, e);
		}
		protected virtual bool IsPathValid(string newPath) {
			return !string.IsNullOrEmpty(newPath);
		}
		protected virtual BreadCrumbEditHandler CreateHandler() { return new BreadCrumbEditHandler(this); }
		protected virtual BreadCrumbAutoCompleteController CreateAutoCompleteController() { return new BreadCrumbAutoCompleteController(this); }
		protected internal virtual void OnPropertiesChanged() {
			ReadOnly = Properties.BreadCrumbMode == BreadCrumbMode.Select;
			Invalidate();
		}
		protected virtual void EnsureEditMode() {
			ReadOnly = false;
			SelectAll();
		}
		protected virtual void EnsureSelectMode() {
			ReadOnly = true;
			Text = editValue;
		}
		internal void SetMode(BreadCrumbMode mode) {
			Properties.BreadCrumbMode = mode;
			if(mode == BreadCrumbMode.Edit) EnsureEditMode();
			else EnsureSelectMode();
		}
		protected override void OnEnter(EventArgs e) {
			base.OnEnter(e);
			SetMode(BreadCrumbMode.Edit);
		}
		protected override void OnLeave(EventArgs e) {
			base.OnLeave(e);
			SetMode(BreadCrumbMode.Select);
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if(e.KeyCode == Keys.Enter && IsPathValid(Text)) {
				EditValue = Text;
				e.Handled = true;
			}
			else if(e.KeyCode == Keys.Escape) {
				Text = editValue;
				e.Handled = true;
			}
			else if(e.KeyCode == Keys.Down && e.Alt) {
				ShowPopup();
				e.Handled = true;
			}
		}
		// Lists the history items under the editor; choosing one closes the popup with that result.
		public void ShowPopup() {
			ClosePopup(PopupCloseMode.Cancel);
			popupForm = new SimplePopupBaseForm();
			foreach(object item in Properties.History) popupForm.Items.Add(item);
			popupForm.ItemChosen += (s, e) => ClosePopup(PopupCloseMode.Normal);
			popupForm.Deactivate += (s, e) => ClosePopup(PopupCloseMode.Cancel);
			popupForm.Location = PointToScreen(new Point(0, Height));
			popupForm.Width = Width;
			popupForm.Show(this);
		}
		public void ClosePopup(PopupCloseMode mode) {
			if(popupForm == null || !popupForm.Visible) return;
			popupForm.Hide();
			OnPopupClosed(mode);
		}
		protected virtual void OnPopupClosed(PopupCloseMode closeMode) {
			if(closeMode == PopupCloseMode.Normal && popupForm.ResultValue != null)
				EditValue = popupForm.ResultValue;
		}
		protected override void Dispose(bool disposing) {
			if(disposing && popupForm != null) {
				popupForm.Dispose();
				popupForm = null;
			}
			base.Dispose(disposing);
		}
	}
	public partial class BreadCrumbEditHandler {
		BreadCrumbSelectorDropDownController dropDownController;
		public BreadCrumbEditHandler(BreadCrumbEdit edit) { Edit = edit; }
		public BreadCrumbEdit Edit { get; private set; }
		public BreadCrumbSelectorDropDownController DropDownController { get { return dropDownController ?? (dropDownController = CreateDropDownController()); } }
		protected virtual BreadCrumbSelectorDropDownController CreateDropDownController() { return new BreadCrumbSelectorDropDownController(this); }
	}
	public partial class BreadCrumbSelectorDropDownController {
		BreadCrumbPopupMenuCreatorBase menuCreator;
		public BreadCrumbSelectorDropDownController(BreadCrumbEditHandler handler) { Handler = handler; }
		public BreadCrumbEditHandler Handler { get; private set; }
		public BreadCrumbPopupMenuCreatorBase MenuCreator { get { return menuCreator ?? (menuCreator = CreateUserActionMenuCreator()); } }
		protected virtual BreadCrumbPopupMenuCreatorBase CreateUserActionMenuCreator() { return new BreadCrumbPopupMenuCreatorBase(this); }
	}
	public partial class BreadCrumbPopupMenuCreatorBase {
		public BreadCrumbPopupMenuCreatorBase(BreadCrumbSelectorDropDownController controller) { Controller = controller; }
		public BreadCrumbSelectorDropDownController Controller { get; private set; }
	}
	public partial class BreadCrumbAutoCompleteController {
		public BreadCrumbAutoCompleteController(BreadCrumbEdit edit) { Edit = edit; }
		public BreadCrumbEdit Edit { get; private set; }
	}
}
namespace DevExpress.XtraEditors.Controls {
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
	public partial class ChangingEventArgs : CancelEventArgs {
		public ChangingEventArgs(object oldValue, object newValue) {
			OldValue = oldValue;
			NewValue = newValue;
		}
		public object OldValue { get; private set; }
		public object NewValue { get; set; }
	}
	public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
	public delegate void SelectedObjectChangedEventHandler(object sender, SelectedObjectChangedEventArgs e);
	public partial class SelectedObjectChangedEventArgs : EventArgs {
		public SelectedObjectChangedEventArgs(object selectedObject) { SelectedObject = selectedObject; }
		public object SelectedObject { get; private set; }
	}
}
namespace DevExpress.XtraEditors.Popup {
	public partial class SimplePopupBaseForm : Form {
		readonly ListBox list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
		public SimplePopupBaseForm() {
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Height = 120;
			Controls.Add(list);
			list.Click += (s, e) => Choose();
			list.KeyDown += (s, e) => {
				if(e.KeyCode == Keys.Enter) Choose();
			};
		}
		public ListBox.ObjectCollection Items { get { return list.Items; } }
		public object ResultValue { get; set; }
		public event EventHandler ItemChosen;
		void Choose() {
			if(list.SelectedItem == null) return;
			ResultValue = list.SelectedItem;
			if(ItemChosen != null) ItemChosen(this, EventArgs.Empty);
		}
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItem : Component {
		public Control OwnerEdit { get; set; }
	}
	public partial class RepositoryItemTextEdit : RepositoryItem { }
	public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit { }
	public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit { }
	public partial class RepositoryItemComboBox : RepositoryItemPopupBase { }
	public partial class RepositoryItemMRUEdit : RepositoryItemComboBox { }
	public partial class RepositoryItemBreadCrumbEdit : RepositoryItemPopupBase {
		BreadCrumbMode mode = BreadCrumbMode.Select;
		public BreadCrumbMode BreadCrumbMode {
			get { return mode; }
			set {
				if(mode == value) return;
				mode = value;
				var edit = OwnerEdit as BreadCrumbEdit;
				if(edit != null) edit.OnPropertiesChanged();
			}
		}
		public List<object> History { get; } = new List<object>();
	}
}
namespace DevExpress.XtraEditors.Registrator {
	public partial class EditorClassInfo {
		public EditorClassInfo(string name, Type editorType, Type repositoryType) {
			Name = name;
			EditorType = editorType;
			RepositoryType = repositoryType;
		}
		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type RepositoryType { get; private set; }
	}
	// Editor names mapped to their editor and repository item types, so that an editor creates the repository
	// item registered under its EditorTypeName.
	public partial class EditorRegistrationInfo {
		static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
		readonly List<EditorClassInfo> editors = new List<EditorClassInfo>();
		public static EditorRegistrationInfo Default { get { return defaultInfo; } }
		public IList<EditorClassInfo> Editors { get { return editors; } }
		public RepositoryItem CreateRepositoryItem(string editorName) {
			EditorClassInfo info;
			lock(editors) info = editors.LastOrDefault(x => x.Name == editorName);
			return info == null ? null : (RepositoryItem)Activator.CreateInstance(info.RepositoryType);
		}
	}
}
namespace DevExpress.XtraEditors.ViewInfo {
	// Present so that the namespace exists for the breadcrumb editor file that imports it.
	public static partial class DialogsStandInNamespaceMarker { }
}
