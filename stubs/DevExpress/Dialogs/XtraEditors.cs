// Plain stand-in for the vendor editors the dialogs build on (DevExpress.XtraEditors): the editor hierarchy over
// TextBox, repository items created through a registry of editor names, and a breadcrumb path editor that is
// read-only in select mode and editable in edit mode.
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
	public partial class TextEdit : BaseEdit { }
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
		public SimplePopupBaseForm PopupForm { get; protected set; }
		public bool IsNodeExpanded { get; protected set; }
		/// <summary>
		/// This body is empty, so no EditValueChanging event is raised and handlers cannot cancel a
		/// change. The library's editors raise that event here.
		/// </summary>
		protected virtual void OnEditValueChanging(ChangingEventArgs e) { }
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
		}
		protected virtual void OnPopupClosed(PopupCloseMode closeMode) { }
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
		public object ResultValue { get; set; }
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
		/// <summary>
		/// This list starts empty in the stub, unlike the library's default registry, which already
		/// holds the built-in editors. So CreateRepositoryItem gives null for "BreadCrumbEdit"
		/// until a caller adds an entry, and Properties then falls back to a new
		/// RepositoryItemBreadCrumbEdit.
		/// </summary>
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
