/*
 * Base for the common dialogs, built on the WinForms CommonDialog pipeline. RunDialog picks the
 * path. On Windows Vista or newer, the form from a subclass's CreateForm is shown with a
 * BaseDialogSettings snapshot of this component's properties, and the outcome goes to
 * DialogClosed. On older systems a ShowUserDialog handler may take over; otherwise a standard
 * CommonDialog supplied by the subclass is shown and its values are copied back. ResetProperties
 * sets the defaults that the DefaultValue attributes declare, and the ICommonDialog members adapt
 * the standard ShowDialog and HelpRequest to that interface.
 */
#region Using directives

using System;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Base.Helpers;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using DevExpress.Dialogs.Core.Dialogs.Open;
using DevExpress.Dialogs.Core.Dialogs.Services;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Utils.Controls;
using DialogResult = DevExpress.Utils.CommonDialogs.Internal.DialogResult;


#endregion

namespace DevExpress.XtraEditors.Base {
	#region XtraCommonDialog
	[ToolboxItem(false)]
	public abstract class XtraCommonDialog : CommonDialog, ICommonDialog {
        private System.ComponentModel.IContainer components = null;

		#region Ctor / Disposing
        public XtraCommonDialog() : base() {
			InitializeComponent();
            ResetProperties();
		}

		/// <summary>
		/// Adding the dialog to the container means the container disposes it along with itself.
		/// </summary>
		public XtraCommonDialog(System.ComponentModel.IContainer container)
			: base() {
			container.Add(this);

            InitializeComponent();
			ResetProperties();
        }

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// components is created here and disposed in Dispose, which checks it for null first.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion

		#region ShowDialog
		/// <summary>
		/// Each call must return a new form, because RunDialog disposes it after showing.
		/// </summary>
		internal abstract IDialogForm CreateForm();

		/// <summary>
		/// Receives the result info while the form is still alive, before RunDialog disposes it;
		/// the default does nothing.
		/// </summary>
		internal virtual void DialogClosed(DialogResultInfo info) {
		}

		/// <summary>
		/// Resolves the owner handle to a WinForms control first, then to a NativeWindow already
		/// attached to it. For any other window it attaches a temporary NativeWindow and releases
		/// the handle after the form closes. A zero handle shows the form with a null owner.
		/// </summary>
		internal virtual DialogResultInfo ShowDialog(IDialogForm form, IntPtr hwndOwner, BaseDialogSettings settings) {
			IWin32Window owner = null;
			bool temporaryOwner = false;
			System.Windows.Forms.NativeWindow nativeWindow = null;
			if (hwndOwner != IntPtr.Zero) {
				IWin32Window dialogOwner = Control.FromHandle(hwndOwner);
				owner = dialogOwner ?? NativeWindow.FromHandle(hwndOwner);
				if (owner == null) {
					temporaryOwner = true;
					nativeWindow = new System.Windows.Forms.NativeWindow();
					nativeWindow.AssignHandle(hwndOwner);
					owner = nativeWindow;
				}
			}

			var result = form.ShowDialog(settings, owner);

			if (temporaryOwner && nativeWindow != null)
				nativeWindow.ReleaseHandle();

			return result;
		}

		/// <summary>
		/// The result is true only for DialogResult.OK. On the legacy path, a handler that sets
		/// Handled but leaves DialogResult at its default None ends as false, and a null default
		/// dialog returns false without showing anything.
		/// </summary>
		protected sealed override bool RunDialog(IntPtr hwndOwner) {
			bool result = false;
			global::System.Windows.Forms.DialogResult dialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			if (OSHelper.IsWinVistaOrHigher) {
				using (var form = CreateForm()) {
					// Settings are created and filled anew on every run, so property changes made
					// between runs take effect.
					BaseDialogSettings settings = CreateDialogFormSettings();
					InitializeDialogFormSettings(settings);
					DialogResultInfo info = ShowDialog(form, hwndOwner, settings);
					dialogResult = info.DialogResult;
					DialogClosed(info);
				}
			} else {
				// With no subscriber, or when a handler leaves Handled false, the default dialog
				// is shown and its result replaces any result the handler set.
				bool isHandled = false;

				if (ShowUserDialog != null) {
					var eventArgs = new UserDialogEventArgs(this);
					ShowUserDialog(this, eventArgs);
					isHandled = eventArgs.Handled;
					dialogResult = eventArgs.DialogResult;
				}

				if (!isHandled) {
					CommonDialog defDialog = CreateDefaultDialog();
					if (defDialog == null) {
						return false;
					}

					using (defDialog) {
						InitializeDefaultDialog(defDialog);
						dialogResult = defDialog.ShowDialog();
						// Runs after ShowDialog returns whatever the result, so subclasses copy
						// values back even after Cancel.
						SetPropertiesAfterShowDefaultDialog(defDialog);
					}
				}
			}
			result = dialogResult == global::System.Windows.Forms.DialogResult.OK;
			return result;
		}

		/// <summary>
		/// Subclasses override this to return a derived settings type, which their
		/// InitializeDialogFormSettings overrides can then fill further.
		/// </summary>
		internal virtual BaseDialogSettings CreateDialogFormSettings() {
			return new BaseDialogSettings();
		}

		internal virtual void InitializeDialogFormSettings(BaseDialogSettings settings) {
			settings.Title = Title;
			settings.DefaultTitle = DefaultTitle;
			settings.UseParentFormIcon = this.UseParentFormIcon;
			settings.AllowDragDrop = this.AllowDragDrop;
			settings.ShowDragDropConfirmation = this.ShowDragDropConfirmation;
			settings.StartPosition = StartPosition;
			settings.Location = Location;
			settings.KeepPosition = KeepPosition;

			// Hands the form a method rather than the event, so a help request from the form goes
			// through OnHelpRequest and raises the standard HelpRequest event.
			settings.HelpRequest = HelpRequestInternal;
		}

		private void HelpRequestInternal(object sender, EventArgs args) {
			OnHelpRequest(args);
		}
		#endregion

		#region Reset
		/// <summary>
		/// Overrides CommonDialog.Reset to restore the same defaults the constructors set.
		/// </summary>
		public override void Reset() {
			ResetProperties();
		}

		/// <summary>
		/// The values match the DefaultValue attributes on the properties, and Location returns to
		/// Point.Empty through ResetLocation.
		/// </summary>
		protected virtual void ResetProperties() {
			this.Title = string.Empty;
			this.UseParentFormIcon = true;
			this.AllowDragDrop = true;
			this.ShowDragDropConfirmation = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			ResetLocation();
			this.KeepPosition = true;
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised only on the pre-Vista path in RunDialog.
		/// </summary>
		[DXCategory("Events")]
		public event EventHandler<UserDialogEventArgs> ShowUserDialog;
		#endregion

		#region UserDialog

		/// <summary>
		/// Standard dialog for the legacy path. Subclasses create it, RunDialog disposes it, and
		/// the base returns null, which ends the run with false.
		/// </summary>
		protected virtual CommonDialog CreateDefaultDialog() {
			return null;
		}

		protected virtual void InitializeDefaultDialog(CommonDialog defaultDialog) {
		}
		protected virtual void SetPropertiesAfterShowDefaultDialog(CommonDialog defaultDialog) {
		}
		#endregion

		#region Properties

		[DefaultValue("")]
		[Localizable(true)]
		[DXCategory("Appearance")]
		public string Title { get; set; }

		[DefaultValue(true)]
		[DXCategory("Appearance")]
		public bool UseParentFormIcon { get; set; }

		[DefaultValue(true)]
		[DXCategory("Behavior")]
		public bool AllowDragDrop { get; set; }

		[DefaultValue(false)]
		[DXCategory("Behavior")]
		public bool ShowDragDropConfirmation { get; set; }
		/// <summary>
		/// Passed to the form as DefaultTitle alongside Title; the base supplies an empty string.
		/// </summary>
		protected virtual string DefaultTitle { get { return string.Empty; } }

		[DefaultValue(true)]
		[DXCategory("Behavior")]
		public bool KeepPosition { get; set; }

		#region Location

		[DefaultValue(FormStartPosition.CenterScreen)]
		[DXCategory("Layout")]
		public FormStartPosition StartPosition { get; set; }

		[DXCategory("Layout")]
		public Point Location { get; set; }
		protected void ResetLocation() {
			Location = Point.Empty;
		}
		/// <summary>
		/// Follows the designer ShouldSerialize convention: Location is serialized only when it
		/// differs from Point.Empty, pairing with ResetLocation.
		/// </summary>
		protected bool ShouldSerializeLocation() {
			return Location != Point.Empty;
		}
		#endregion

		#endregion

		#region ICommonDialog Members

		#region Show Dialog
		/// <summary>
		/// An owner that is not an IWin32Window, including null, shows the dialog without an owner;
		/// either way Convert maps the WinForms result.
		/// </summary>
		DevExpress.Utils.CommonDialogs.Internal.DialogResult ICommonDialog.ShowDialog(object owner) {
			var ownerWindow = owner as IWin32Window;
			var dialogResult = (ownerWindow == null) ? base.ShowDialog() : base.ShowDialog(ownerWindow);
			return Convert(dialogResult);
		}

		DevExpress.Utils.CommonDialogs.Internal.DialogResult ICommonDialog.ShowDialog() {
			var dialogResult = base.ShowDialog();
            return Convert(dialogResult);
		}

		/// <summary>
		/// Maps each named WinForms result to the value of the same name; anything else, such as
		/// None, becomes None.
		/// </summary>
		static DialogResult Convert(global::System.Windows.Forms.DialogResult result) {
			switch (result) {
				case global::System.Windows.Forms.DialogResult.OK:
					return DialogResult.OK;
				case global::System.Windows.Forms.DialogResult.Cancel:
					return DialogResult.Cancel;
				case global::System.Windows.Forms.DialogResult.Abort:
					return DialogResult.Abort;
				case global::System.Windows.Forms.DialogResult.Retry:
					return DialogResult.Retry;
				case global::System.Windows.Forms.DialogResult.Ignore:
					return DialogResult.Ignore;
				case global::System.Windows.Forms.DialogResult.Yes:
					return DialogResult.Yes;
				case global::System.Windows.Forms.DialogResult.No:
					return DialogResult.No;
				default:
					return DialogResult.None;
			}
		}
		#endregion

		#region Force initialize

		/// <summary>
		/// Starts a background STA thread that shows and closes a fully transparent
		/// OpenFileDialogForm, then returns without waiting. As a background thread it does not
		/// keep the process alive.
		/// </summary>
		public static void ForceInitialize() {
			var fakeUIThread = new Thread(() => {
				using (var debuggingStub = new OpenFileDialogForm()) {
					debuggingStub.Opacity = 0;
					debuggingStub.Show();
					debuggingStub.Close();
				}
			}) { IsBackground = true };
			fakeUIThread.SetApartmentState(ApartmentState.STA);
			fakeUIThread.Start();
		}

		#endregion

		#endregion

		#region ICommonDialog events

		/// <summary>
		/// The explicit implementation forwards to the inherited CommonDialog.HelpRequest event, so
		/// both ways of subscribing share one handler list.
		/// </summary>
		event EventHandler ICommonDialog.HelpRequest {
			add { HelpRequest += value; }
			remove { HelpRequest -= value; }
		}
		#endregion
	}
	#endregion

	#region BaseDialogSettings

	/// <summary>
	/// Plain snapshot of dialog options, filled by XtraCommonDialog and handed to the dialog form.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class BaseDialogSettings {
		public bool UseParentFormIcon { get; set; }
		public string Title { get; set; }
		public string DefaultTitle { get; set; }
		public bool AllowDragDrop { get; set; }
		public bool ShowDragDropConfirmation { get; set; }
		public EventHandler HelpRequest { get; set; }

		public FormStartPosition StartPosition { get; set; }
		public Point Location { get; set; }
		public bool KeepPosition { get; set; }

		/// <summary>
		/// Copies all nine values. HelpRequest is copied by reference, so both settings objects
		/// invoke the same delegate.
		/// </summary>
		public virtual void Assign(BaseDialogSettings settings) {
			this.UseParentFormIcon = settings.UseParentFormIcon;
			this.Title = settings.Title;
			this.DefaultTitle = settings.DefaultTitle;
			this.AllowDragDrop = settings.AllowDragDrop;
			this.ShowDragDropConfirmation = settings.ShowDragDropConfirmation;
			this.HelpRequest = settings.HelpRequest;
			this.StartPosition = settings.StartPosition;
			this.Location = settings.Location;
			this.KeepPosition = settings.KeepPosition;
		}

	}
	#endregion
}
