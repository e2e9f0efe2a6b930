using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using GlobalAppProperties = AlreLor.WinForms.GlobalAppProperties;

namespace AlreLor.DashboardStudio
{
    public partial class frmAbout : DevExpress.XtraEditors.XtraForm
    {

        public frmAbout()
        {
            Load += frmAbout_Load;
            InitializeComponent();
            InitializeLinks();
        }

        //Form provocó una sustitución para limpiar la lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal virtual DevExpress.XtraEditors.TextEdit txtRegistrationKey
        {
            [DebuggerNonUserCode()]
            get
            {
                return _txtRegistrationKey;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtRegistrationKey = value;
            }
        }

        private DevExpress.XtraEditors.TextEdit _txtRegistrationKey;
        internal virtual DevExpress.XtraEditors.GroupControl grpRegister
        {
            [DebuggerNonUserCode()]
            get
            {
                return _grpRegister;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpRegister = value;
            }
        }

        private DevExpress.XtraEditors.GroupControl _grpRegister;
        internal virtual LinkLabel LinkLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler LinkClickedEventHandler = LinkLabel1_LinkClicked_1;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= LinkClickedEventHandler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += LinkClickedEventHandler;
                }
            }
        }

        private LinkLabel _LinkLabel1;
        internal virtual DevExpress.XtraEditors.SimpleButton btnOK
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnOK;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = btnOK_Click;
                if (_btnOK != null)
                {
                    _btnOK.Click -= ClickEventHandler;
                }

                _btnOK = value;
                if (_btnOK != null)
                {
                    _btnOK.Click += ClickEventHandler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _btnOK;
        internal virtual RichTextBox RichTextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _RichTextBox1;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkClickedEventHandler LinkClickedEventHandler = RichTextBox1_LinkClicked;
                if (_RichTextBox1 != null)
                {
                    _RichTextBox1.LinkClicked -= LinkClickedEventHandler;
                }

                _RichTextBox1 = value;
                if (_RichTextBox1 != null)
                {
                    _RichTextBox1.LinkClicked += LinkClickedEventHandler;
                }
            }
        }

        private RichTextBox _RichTextBox1;
        internal virtual DevExpress.XtraEditors.SimpleButton btnRegister
        {
            [DebuggerNonUserCode()]
            get
            {
                return _btnRegister;
            }
            [DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler ClickEventHandler = btnRegister_Click;
                if (_btnRegister != null)
                {
                    _btnRegister.Click -= ClickEventHandler;
                }

                _btnRegister = value;
                if (_btnRegister != null)
                {
                    _btnRegister.Click += ClickEventHandler;
                }
            }
        }

        private DevExpress.XtraEditors.SimpleButton _btnRegister;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            txtRegistrationKey = new DevExpress.XtraEditors.TextEdit();
            btnRegister = new DevExpress.XtraEditors.SimpleButton();
            grpRegister = new DevExpress.XtraEditors.GroupControl();
            LinkLabel1 = new LinkLabel();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            RichTextBox1 = new RichTextBox();
            ((System.ComponentModel.ISupportInitialize)txtRegistrationKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpRegister).BeginInit();
            grpRegister.SuspendLayout();
            SuspendLayout();
            // 
            // txtRegistrationKey
            // 
            txtRegistrationKey.Location = new System.Drawing.Point(6, 26);
            txtRegistrationKey.Name = "txtRegistrationKey";
            txtRegistrationKey.Size = new System.Drawing.Size(145, 20);
            txtRegistrationKey.TabIndex = 10;
            // 
            // btnRegister
            // 
            btnRegister.Location = new System.Drawing.Point(172, 24);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new System.Drawing.Size(75, 25);
            btnRegister.TabIndex = 12;
            btnRegister.Text = "Register";
            // 
            // grpRegister
            // 
            grpRegister.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            grpRegister.Controls.Add(LinkLabel1);
            grpRegister.Controls.Add(txtRegistrationKey);
            grpRegister.Controls.Add(btnRegister);
            grpRegister.Location = new System.Drawing.Point(12, 421);
            grpRegister.Name = "grpRegister";
            grpRegister.Size = new System.Drawing.Size(435, 80);
            grpRegister.TabIndex = 14;
            grpRegister.Text = "Please enter registration key";
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new System.Drawing.Font("Tahoma", 12F);
            LinkLabel1.Location = new System.Drawing.Point(2, 52);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new System.Drawing.Size(228, 19);
            LinkLabel1.TabIndex = 13;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Get your registration code now";
            // 
            // btnOK
            // 
            btnOK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOK.DialogResult = DialogResult.Cancel;
            btnOK.Image = My.Resources.Resources.Checkmark;
            btnOK.Location = new System.Drawing.Point(529, 464);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(96, 37);
            btnOK.TabIndex = 16;
            btnOK.Text = "OK";
            // 
            // RichTextBox1
            // 
            RichTextBox1.BorderStyle = BorderStyle.None;
            RichTextBox1.Location = new System.Drawing.Point(12, 12);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new System.Drawing.Size(613, 403);
            RichTextBox1.TabIndex = 17;
            RichTextBox1.Text = "";
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            CancelButton = btnOK;
            ClientSize = new System.Drawing.Size(637, 513);
            Controls.Add(RichTextBox1);
            Controls.Add(btnOK);
            Controls.Add(grpRegister);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About";
            ((System.ComponentModel.ISupportInitialize)txtRegistrationKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpRegister).EndInit();
            grpRegister.ResumeLayout(false);
            grpRegister.PerformLayout();
            ResumeLayout(false);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(GlobalAppProperties.MarketingHelpers.GetUrl(Services.RunningApplication.IMarketingHelperService.MarketingHelperType.OrderProduct));
            }
            catch (Exception Er)
            {
                ProjectData.SetProjectError(Er);
                Exception ex = Er;
                CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("mailto:support@vendor.example");
            }
            catch (Exception Er)
            {
                ProjectData.SetProjectError(Er);
                Exception ex = Er;
                CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRegistrationKey.Text.Trim() == "")
                {
                    CommonServiceProviders.MessageBox.ShowError("Please enter your license code.", "Product registration");
                    return;
                }

                if (CommonServiceProviders.AppContext.Extensions.License.IsOlderCode(txtRegistrationKey.Text.Trim()))
                {
                    CommonServiceProviders.MessageBox.ShowInfo("Your code is for previous version of " + CommonServiceProviders.AppContext.ApplicationName + ". You have to buy a new license for version " + CommonServiceProviders.AppContext.ApplicationVersionShort + ". You can use this coupon code " + AlreLor.Cryptography.Symmetric.QuickDecrypt(My.Resources.Resources.LicenseOld05Discount) + " to get 50% discount on your order if you like. If you feel like you already paid enough (or even more) than what you got here, feel free to write us and request a free license code, or download previous version of " + CommonServiceProviders.AppContext.ApplicationName + ".\r\n\r\nWe are very sorry for any inconveniences.", "Product registration");
                    return;
                }

                var MyRegisterDialog = new AlreLor.WinForms.frmRegisterProduct() { txtLicenseCode = { Text = txtRegistrationKey.Text } };
                if (MyRegisterDialog.ShowDialog() == DialogResult.OK)
                {
                    Close();
                }
            }
            catch (Exception Er)
            {
                ProjectData.SetProjectError(Er);
                Exception ex = Er;
                CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            if (CommonServiceProviders.AppContext.Extensions.License.IsRegisteredProduct && CommonServiceProviders.AppContext.Extensions.License.LicenseType == Services.RunningApplication.ILicenseHelpersService.LicenseTypeEnum.Silver)
            {
                grpRegister.Text = "Licensed to: " + CommonServiceProviders.AppContext.Extensions.License.LicensedUserFullName + " (" + CommonServiceProviders.AppContext.Extensions.License.EditionName + ")";
                LinkLabel1.Text = "Licensed to: " + CommonServiceProviders.AppContext.Extensions.License.LicensedUserFullName;
                grpRegister.Enabled = false;
            }

            AcceptButton = btnOK;
            RichTextBox1.ReadOnly = true;
            RichTextBox1.LoadFile(Helpers.GetResourceStream("About.rtf"), RichTextBoxStreamType.RichText);
            RichTextBox1.Rtf = RichTextBox1.Rtf.Replace("vMaj.Min.Patch", CommonServiceProviders.AppContext.ApplicationVersion).Replace("Y.E.A.R.", DateTime.Today.Year.ToString()).Replace("%TRIALPERIOD%", Conversions.ToString(CommonServiceProviders.AppContext.Extensions.TrialPeriod)).Replace("%APPNAME%", CommonServiceProviders.AppContext.ApplicationName).Replace("%SLOGAN%", GlobalAppProperties.MarketingHelpers.GetText(Services.RunningApplication.IMarketingHelperService.MarketingHelperType.Slogan));
        }

        private void LinkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(GlobalAppProperties.MarketingHelpers.GetUrl(Services.RunningApplication.IMarketingHelperService.MarketingHelperType.LicenseInfo));
            }
            catch (Exception Er)
            {
                ProjectData.SetProjectError(Er);
                Exception ex = Er;
                CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RichTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                if (e.LinkText == "file://open-source-software")
                {
                    RichTextBox1.LoadFile(Helpers.GetResourceStream("OpenSourceInfo.rtf"), RichTextBoxStreamType.RichText);
                }
                else
                {
                    Process.Start(e.LinkText);
                }
            }
            catch (Exception Er)
            {
                ProjectData.SetProjectError(Er);
                Exception ex = Er;
                CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
