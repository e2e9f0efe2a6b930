/*
 * Owns the state shared by a dialog: a hidden shell notification window, the TreeViewModel wired
 * to it, and a queue of postponed folder-rename records. Both constructors run the same setup. The
 * container overload also adds the component to the container, which then disposes it. Assigning
 * Form passes the form's window handle to the tree model as its message provider.
 */
using System;
using DevExpress.Dialogs.Core;
using DevExpress.Dialogs.Core.Notifications;
using System.Windows.Forms;
using DevExpress.Dialogs.Core.Items;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Base {
	[ToolboxItem(false), EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class ViewModelController : Component {
		private WinShellNotifier platformNotifier;
		private System.Windows.Forms.Form formCore;
		private System.ComponentModel.IContainer components = null;
		public ViewModelController() {
			InitializeComponent();
			Initialize();
		    PostponedRenameInfos = new Queue<NewFolderInfo>();
		}

		public ViewModelController(System.ComponentModel.IContainer container) {
			container.Add(this);

			InitializeComponent();
			Initialize();
			PostponedRenameInfos = new Queue<NewFolderInfo>();
		}
		/// <summary>
		/// The notifier has to exist before TreeViewModel receives it as PlatformNotifier.
		/// </summary>
		void Initialize() {
			platformNotifier = new WinShellNotifier();
			TreeViewModel = new TreeViewModel();
			TreeViewModel.PlatformNotifier = platformNotifier;
		}

        internal TreeViewModel TreeViewModel { get; private set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Form Form {
			get { return formCore; }
			set {
				formCore = value;
				TreeViewModel.MessagesProvider = value == null ? IntPtr.Zero : value.Handle;
			}
		}
		public Control MainFocusedControl { get; set; }
		public void MainControlFocus() {
			if (MainFocusedControl == null) return;
			MainFocusedControl.Focus();
		}
		/// <summary>
		/// Disposes the tree model before the notifier window it was given.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				TreeViewModel.Dispose();
				platformNotifier.Dispose();

				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region #CommonSession history
        internal Queue<NewFolderInfo> PostponedRenameInfos { get; private set; }

	    #endregion
        #region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
		}

		#endregion
	}
}
