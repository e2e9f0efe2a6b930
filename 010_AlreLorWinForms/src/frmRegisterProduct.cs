/*
 * A dialog that activates a paid license from an order ID, a license code, a name and a company
 * name. Load fills the read-only computer signature with the encrypted machine name and sets the
 * version label and the purchase link. The OK click first validates the fields and turns away
 * codes that the license extension flags as older. It then passes the trimmed values to
 * RegisterApplication while a wait form is shown. On success it stores the user name, logs and
 * reports the result, and closes with DialogResult.OK; on failure it marks the order and code
 * boxes with errors.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AlreLor;
using static AlreLor.CommonServiceProviders;
using DevExpress.Utils;


namespace AlreLor.WinForms
{
	[DesignerGenerated()]
	public class frmRegisterProduct : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Load is subscribed here, but the button and hyperlink handlers are attached by the
		/// property setters when InitializeComponent assigns the controls.
		/// </summary>
		public frmRegisterProduct()
		{
			this.Load += frmRegisterProduct_Load;
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// components holds the error provider, which was created with this.components, so
			// disposing the container also disposes it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterProduct));
			this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtLicenseCode = new DevExpress.XtraEditors.TextEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.txtComputerID = new DevExpress.XtraEditors.TextEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.lblComapnyName = new System.Windows.Forms.Label();
			this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
			this.lblVersion = new System.Windows.Forms.Label();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
			this.SuspendLayout();
			//
			//txtOrderId
			//
			this.txtOrderId.Location = new System.Drawing.Point(135, 18);
			this.txtOrderId.Name = "txtOrderId";
			this.txtOrderId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtOrderId.Size = new System.Drawing.Size(245, 20);
			this.txtOrderId.TabIndex = 0;
			//
			//txtName
			//
			this.txtName.Location = new System.Drawing.Point(134, 70);
			this.txtName.Name = "txtName";
			this.txtName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtName.Size = new System.Drawing.Size(246, 20);
			this.txtName.TabIndex = 2;
			//
			//txtLicenseCode
			//
			this.txtLicenseCode.Location = new System.Drawing.Point(134, 44);
			this.txtLicenseCode.Name = "txtLicenseCode";
			this.txtLicenseCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtLicenseCode.Size = new System.Drawing.Size(246, 20);
			this.txtLicenseCode.TabIndex = 1;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 18);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(101, 13);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Order ID / Order No.:";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(11, 44);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(104, 13);
			this.Label2.TabIndex = 5;
			this.Label2.Text = "Your license code is:";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(11, 70);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(107, 13);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "Your license name is:";
			//
			//btnOK
			//
			this.btnOK.ImageOptions.Image = SkinHelpers.Instance.GetCommonImage16x16(SkinHelpers.CommonImages.Ok);
			this.btnOK.Location = new System.Drawing.Point(134, 174);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(144, 37);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "Activate product";
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageOptions.Image = SkinHelpers.Instance.GetCommonImage16x16(SkinHelpers.CommonImages.Cancel);
			this.btnCancel.Location = new System.Drawing.Point(285, 174);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 37);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			//
			//errorProvider
			//
			this.errorProvider.ContainerControl = this;
			//
			//txtComputerID
			//
			this.txtComputerID.Enabled = false;
			this.txtComputerID.Location = new System.Drawing.Point(135, 122);
			this.txtComputerID.Name = "txtComputerID";
			this.txtComputerID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtComputerID.Properties.ReadOnly = true;
			this.txtComputerID.Size = new System.Drawing.Size(245, 20);
			this.txtComputerID.TabIndex = 4;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(11, 125);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(107, 13);
			this.Label4.TabIndex = 5;
			this.Label4.Text = "Computer Signature:";
			//
			//lblComapnyName
			//
			this.lblComapnyName.AutoSize = true;
			this.lblComapnyName.Location = new System.Drawing.Point(11, 99);
			this.lblComapnyName.Name = "lblComapnyName";
			this.lblComapnyName.Size = new System.Drawing.Size(85, 13);
			this.lblComapnyName.TabIndex = 5;
			this.lblComapnyName.Text = "Company name:";
			//
			//txtCompanyName
			//
			this.txtCompanyName.EditValue = "";
			this.txtCompanyName.Location = new System.Drawing.Point(134, 96);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(246, 20);
			this.txtCompanyName.TabIndex = 3;
			//
			//lblVersion
			//
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(135, 145);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(42, 13);
			this.lblVersion.TabIndex = 7;
			this.lblVersion.Text = "version";
			//
			//LabelControl1
			//
			this.LabelControl1.AllowHtmlString = true;
			this.LabelControl1.Cursor = Cursors.Hand;
			this.LabelControl1.Location = new System.Drawing.Point(12, 198);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(82, 13);
			this.LabelControl1.TabIndex = 8;
			this.LabelControl1.Text = "<href=http://www.softshop.example/buyproduct.aspx>Purchase License</href>";
			//
			//frmRegisterProduct
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 223);
			this.Controls.Add(this.LabelControl1);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.lblComapnyName);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtCompanyName);
			this.Controls.Add(this.txtComputerID);
			this.Controls.Add(this.txtLicenseCode);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.txtOrderId);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRegisterProduct";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Product Activation";
			((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Like the other control wrappers below, the setter is marked Synchronized, so each
		/// assignment locks on the form instance.
		/// </summary>
		internal virtual DevExpress.XtraEditors.TextEdit txtOrderId {
			get { return _txtOrderId; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtOrderId = value; }
		}
		private DevExpress.XtraEditors.TextEdit _txtOrderId;

		internal virtual DevExpress.XtraEditors.TextEdit txtName {
			get { return _txtName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtName = value; }
		}
		private DevExpress.XtraEditors.TextEdit _txtName;

		public virtual DevExpress.XtraEditors.TextEdit txtLicenseCode {
			get { return _txtLicenseCode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtLicenseCode = value; }
		}
		private DevExpress.XtraEditors.TextEdit _txtLicenseCode;

		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		private System.Windows.Forms.Label _Label3;

		/// <summary>
		/// The handler is detached from the old button before the new one is stored, so reassigning
		/// btnOK never leaves btnOK_Click attached to two buttons or attached twice.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton btnOK {
			get { return _btnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = this.btnOK_Click;
				if (_btnOK != null) {
					_btnOK.Click -= value_Click;
				}
				_btnOK = value;
				if (_btnOK != null) {
					_btnOK.Click += value_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnOK;

		/// <summary>
		/// btnCancel_Click is wired the same way, detached from the old button and attached to the
		/// new one.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton btnCancel {
			get { return _btnCancel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = this.btnCancel_Click;
				if (_btnCancel != null) {
					_btnCancel.Click -= value_Click;
				}
				_btnCancel = value;
				if (_btnCancel != null) {
					_btnCancel.Click += value_Click;
				}
			}
		}
		private DevExpress.XtraEditors.SimpleButton _btnCancel;

		internal virtual DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider {
			get { return _errorProvider; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _errorProvider = value; }
		}
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _errorProvider;

		internal virtual System.Windows.Forms.Label lblComapnyName {
			get { return _lblComapnyName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblComapnyName = value; }
		}
		private System.Windows.Forms.Label _lblComapnyName;

		internal virtual System.Windows.Forms.Label Label4 {
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		private System.Windows.Forms.Label _Label4;

		internal virtual DevExpress.XtraEditors.TextEdit txtCompanyName {
			get { return _txtCompanyName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtCompanyName = value; }
		}
		private DevExpress.XtraEditors.TextEdit _txtCompanyName;

		internal virtual DevExpress.XtraEditors.TextEdit txtComputerID {
			get { return _txtComputerID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtComputerID = value; }
		}
		private DevExpress.XtraEditors.TextEdit _txtComputerID;

		internal virtual System.Windows.Forms.Label lblVersion {
			get { return _lblVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblVersion = value; }
		}
		private System.Windows.Forms.Label _lblVersion;

		/// <summary>
		/// HyperlinkClick is wired the same way, so the purchase link works only through this
		/// setter's subscription.
		/// </summary>
		internal virtual DevExpress.XtraEditors.LabelControl LabelControl1 {
			get { return _LabelControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				DevExpress.Utils.HyperlinkClickEventHandler value_HyperlinkClick = this.LabelControl1_HyperlinkClick;
				if (_LabelControl1 != null) {
					_LabelControl1.HyperlinkClick -= value_HyperlinkClick;
				}
				_LabelControl1 = value;
				if (_LabelControl1 != null) {
					_LabelControl1.HyperlinkClick += value_HyperlinkClick;
				}
			}
		}
		private DevExpress.XtraEditors.LabelControl _LabelControl1;

		/// <summary>
		/// Any failure while filling the form is reported only as a warning, so the dialog still
		/// opens.
		/// </summary>
		private void frmRegisterProduct_Load(Object sender, EventArgs e)
		{
			try {
				lblComapnyName.Visible = true;
				txtCompanyName.Visible = true;
				txtCompanyName.Text = "";
				// The signature shown is QuickEncrypt of Environment.MachineName, not the raw
				// name, and the box is disabled and read-only.
				txtComputerID.Text = AlreLor.Cryptography.Symmetric.QuickEncrypt(System.Environment.MachineName);
				lblVersion.Text = GlobalProperties.AppContext.ApplicationName + " v" + GlobalProperties.AppContext.ApplicationVersion;
				// Replaces the designer's fixed link text with the URL the marketing helpers
				// return for BuyLicense.
				LabelControl1.Text = "<href=" + GlobalProperties.MarketingHelpers.GetUrl(AlreLor.Services.RunningApplication.IMarketingHelperService.MarketingHelperType.BuyLicense) + ">Purchase License</href>";
			} catch (Exception ex) {
				ExceptionHandler.HandleWarningException(ex);
			}
		}
		/// <summary>
		/// Order of steps: field validation, the older-code check, a non-empty name, then
		/// registration. Any exception outside the inner try goes to HandleAppException.
		/// </summary>
		private void btnOK_Click(Object sender, EventArgs e)
		{
			try {
				if (!ValidateData()) {
					return;
				}

				// The check uses the trimmed code. The message goes out whether or not the user
				// agrees, and the dialog stays open without registering.
				if (GlobalProperties.AppContext.Extensions.License.IsOlderCode(txtLicenseCode.Text.Trim())) {
					if (AlreLor.CommonServiceProviders.MessageBox.ShowConfirm("Your code is for previous version of " + GlobalProperties.AppContext.ApplicationName + ". You have to buy a new license for the latest version of LPL. Also we are glad to inform you that we offer a big discount for upgrades to the latest version. Use this coupon code LIZ-R764-LPL when placing an order.\r\n\r\nWe are very sorry for any inconveniences. DO YOU WANT TO ORDER THE PRODUCT NOW?", "Product registration")) {
						Process.Start(AlreLor.Services.RunningApplication.MarketingHelpersServiceBase.GetDiscountLink(AlreLor.Services.RunningApplication.MarketingHelpersServiceBase.CurrentDiscoun));
					}
					return;
				}

				// The untrimmed text is kept here and later stored as LicensedUserFullName, while
				// the trimmed text is what gets registered.
				string licenseUserName = txtName.Text;

				// With only a company name filled in, ValidateData passes but the click stops here
				// without registering or showing a message.
				if (Operators.CompareString((licenseUserName), "", false) == 0)
					return;
				bool success = false;
				try {
					// Failures showing the wait form are swallowed so they cannot stop
					// registration.
					try {
						GlobalProperties.AppForms?.ShowWaitForm(null, null);
					} catch (Exception) {
					}
					// If registration throws, the exception is handled, success stays false, and
					// control falls into the error branch below.
					success = GlobalProperties.AppContext.Extensions.License.RegisterApplication(txtOrderId.Text.Trim(), txtLicenseCode.Text.Trim(), txtName.Text.Trim(), txtCompanyName.Text.Trim());
				} catch (Exception ex) {
					ExceptionHandler.HandleAppException(ex);
				}
                finally
                {
                    // The finally block closes the wait form whether registration succeeded,
                    // failed or threw.
                    GlobalProperties.AppForms?.CloseWaitForm();
				}

				if (success) {
					// The user name is stored only after a successful registration. The message,
					// which includes the license type, goes to the log, a dialog and the output
					// pane.
					GlobalProperties.AppContext.Extensions.License.LicensedUserFullName = licenseUserName;
					var msg = "Paid license was activated successfully (License type: " + GlobalProperties.AppContext.Extensions.License.LicenseType.ToString() + "). Thank you for using and buying " + GlobalProperties.AppContext.ApplicationName;
					GlobalProperties.Logger.Info(msg, null);
					AlreLor.CommonServiceProviders.MessageBox.ShowInfo(msg, "");
					GlobalProperties.AppForms?.AppendOutput(msg);
					// Setting DialogResult to OK lets the caller tell an activation from a cancel.
					this.DialogResult = DialogResult.OK;
					Close();
				} else {
					// Both the order ID and the code are marked because the result does not say
					// which one was wrong.
					errorProvider.SetError(txtOrderId, "Please enter correct value");
					errorProvider.SetError(txtLicenseCode, "Please enter correct value");
					string msg = "Error. Please enter valid license code and valid Order Number.";
					GlobalProperties.Logger.Error(msg, null);
					AlreLor.CommonServiceProviders.MessageBox.ShowError(msg, "");
					GlobalProperties.AppForms?.AppendOutput(msg);
				}
			} catch (Exception ex) {
				ExceptionHandler.HandleAppException(ex);
			}
		}
		/// <summary>
		/// Matches the designer setting DialogResult.Cancel on the button, then closes explicitly.
		/// </summary>
		private void btnCancel_Click(Object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Returns false if any rule fails. Each check runs without stopping at the first failure,
		/// so every empty field gets its own marker. Name and company count as one rule: with name
		/// "" and company "X" that rule passes, but with both blank both boxes are marked.
		/// </summary>
		private bool ValidateData()
		{
			// Clears markers left by an earlier failed attempt, so only current problems are
			// shown.
			errorProvider.ClearErrors();
			bool result = true;
			if (Operators.CompareString(txtLicenseCode.Text.Trim(), "", false) == 0) {
				errorProvider.SetError(txtLicenseCode, "Please enter value");
				result = false;
			}
			if (Operators.CompareString(txtName.Text.Trim(), "", false) == 0 && Operators.CompareString(txtCompanyName.Text.Trim(), "", false) == 0) {
				errorProvider.SetError(txtName, "Please enter your name if you have single user license or enter company name for company license ");
				errorProvider.SetError(txtCompanyName, "Please enter your company name (leave it blank for personal license).");
				result = false;
			}
			if (Operators.CompareString(txtOrderId.Text.Trim(), "", false) == 0) {
				errorProvider.SetError(txtOrderId, "Please enter value");
				result = false;
			}
			return result;
		}
		/// <summary>
		/// The URL is fetched again from the marketing helpers rather than read from the clicked
		/// link in e.
		/// </summary>
		private void LabelControl1_HyperlinkClick(Object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
		{
			try {
				Process.Start(GlobalProperties.MarketingHelpers.GetUrl(AlreLor.Services.RunningApplication.IMarketingHelperService.MarketingHelperType.BuyLicense));
			} catch (Exception ex) {
				ExceptionHandler.HandleAppException(ex);
			}
		}
	}
}
