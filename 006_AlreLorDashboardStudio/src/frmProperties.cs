/*
 * Hosts a property grid in a modal window: callers set SelectedObject, show the dialog, and read
 * SelectedObject back when it returns OK.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
namespace AlreLor.DashboardStudio {
    public partial class frmProperties {
        public frmProperties() : base() {
            this.Load += new EventHandler(frmProperties_Load);
            this.InitializeComponent();
        }

        public object SelectedObject {
            get {
                return this.UcPropertyGrid1.Selectedobject;
            }
            set {
                this.UcPropertyGrid1.Selectedobject = RuntimeHelpers.GetObjectValue(value);
            }
        }

        private void frmProperties_Load(object sender, EventArgs e) {
            // Making the Close button the AcceptButton lets Enter run the same click handler.
            this.AcceptButton = this.btnOk;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            try {
                // DialogResult is set to OK before closing because the common-dialog editor takes
                // SelectedObject back as the new value only on OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Exception exception = ex;
                CommonServiceProviders.ExceptionHandler.HandleAppException(exception);
                ProjectData.ClearProjectError();
            }
        }
    }
}
