/*
 * Collects the save settings for a dashboard file: a password typed into a masked box, and two
 * checkboxes whose captions come from the descriptions of the matching option flags. The caller
 * shows the form as a dialog and, after OK, reads DashboardOptions, which builds its result from
 * the current state of the controls.
 */
using System;
using System.Windows.Forms;
using AlreLor.Utilities;
using DbFileOptions = DashboardStudioCommon.DashboardStudioFile.DbFileOptions;

namespace AlreLor.DashboardStudio
{
    /// <summary>
    /// Asks how a dashboard file is saved: its password and what the package includes.
    /// </summary>
    public class frmDashboardSaveOptions : DevExpress.XtraEditors.XtraForm
    {
        internal DevExpress.XtraEditors.LabelControl lblPassword;
        internal DevExpress.XtraEditors.TextEdit txtPassword;
        internal DevExpress.XtraEditors.CheckEdit chkIncludeDataExtracts;
        internal DevExpress.XtraEditors.CheckEdit chkIncludeOriginalFiles;
        internal DevExpress.XtraEditors.SimpleButton btnOk;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;

        public frmDashboardSaveOptions()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblPassword = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            chkIncludeDataExtracts = new DevExpress.XtraEditors.CheckEdit();
            chkIncludeOriginalFiles = new DevExpress.XtraEditors.CheckEdit();
            btnOk = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            lblPassword.Location = new System.Drawing.Point(12, 15);
            lblPassword.Text = "Password (leave empty for none):";
            txtPassword.Location = new System.Drawing.Point(12, 35);
            txtPassword.Size = new System.Drawing.Size(540, 20);
            txtPassword.UseSystemPasswordChar = true;
            chkIncludeDataExtracts.Location = new System.Drawing.Point(12, 65);
            chkIncludeDataExtracts.Size = new System.Drawing.Size(540, 20);
            chkIncludeDataExtracts.Text = EnumDescriptionAttribute.GetEnumDescription(DbFileOptions.DbFileOptionsFlags.IncludeDataExtracts);
            chkIncludeOriginalFiles.Location = new System.Drawing.Point(12, 90);
            chkIncludeOriginalFiles.Size = new System.Drawing.Size(540, 20);
            chkIncludeOriginalFiles.Text = EnumDescriptionAttribute.GetEnumDescription(DbFileOptions.DbFileOptionsFlags.IncludeOriginalFiles);
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(396, 125);
            btnOk.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(477, 125);
            btnCancel.Text = "Cancel";
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(564, 160);
            Controls.Add(lblPassword);
            Controls.Add(txtPassword);
            Controls.Add(chkIncludeDataExtracts);
            Controls.Add(chkIncludeOriginalFiles);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDashboardSaveOptions";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Save options";
            ResumeLayout(false);
        }

        /// <summary>
        /// The chosen options, read by DashboardStudioFile.CreateFile.
        /// </summary>
        public DbFileOptions DashboardOptions
        {
            // Each read builds a new options object from the controls as they are at that moment,
            // so read it after ShowDialog returns OK.
            get
            {
                var options = new DbFileOptions();
                options.Password = txtPassword.Text;
                // Each flag follows its checkbox, checked or not, rather than keeping any earlier
                // value.
                options.SetFlag(DbFileOptions.DbFileOptionsFlags.IncludeDataExtracts, chkIncludeDataExtracts.Checked);
                options.SetFlag(DbFileOptions.DbFileOptionsFlags.IncludeOriginalFiles, chkIncludeOriginalFiles.Checked);
                return options;
            }
        }
    }
}
