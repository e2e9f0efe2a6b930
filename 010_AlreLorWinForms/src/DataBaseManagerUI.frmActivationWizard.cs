/*
 * Shows a DevExpress wizard that walks the user through activating the application, with a welcome
 * page, a page for choosing between the free trial and a purchased license, a trial-key page and a
 * completion page, in that order. The constructor builds the trial-key prefix and then runs the
 * designer code. Load fills placeholder tokens in the page texts with application values. The
 * page-changing handler, hooked by the WizardControl1 property setter, either opens a registration
 * dialog or checks the typed trial key, and on success stores an IsActivated config value. Two
 * hyperlink handlers on the info labels copy or open the links in those labels.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraWizard;

namespace AlreLor.WinForms
{
    /// <summary>
    /// A fixed-size dialog centered on its parent, with no control box, so there is no title-bar
    /// close button.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class frmActivationWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for non-control components; it owns DxErrorProvider1 and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing fields for the same-named properties below. The attribute records which property
        /// reads and writes each one, and the designer code assigns through those properties.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("WizardControl1")]
        private DevExpress.XtraWizard.WizardControl _WizardControl1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("WelcomeWizardPage1")]
        private DevExpress.XtraWizard.WelcomeWizardPage _WelcomeWizardPage1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("WizardPage1")]
        private DevExpress.XtraWizard.WizardPage _WizardPage1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("CompletionWizardPage1")]
        private DevExpress.XtraWizard.CompletionWizardPage _CompletionWizardPage1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("WizardPage2")]
        private DevExpress.XtraWizard.WizardPage _WizardPage2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TextEdit1")]
        private DevExpress.XtraEditors.TextEdit _TextEdit1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblActivationInfo")]
        private DevExpress.XtraEditors.LabelControl _lblActivationInfo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("DxErrorProvider1")]
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DxErrorProvider1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelControl2")]
        private DevExpress.XtraEditors.LabelControl _LabelControl2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblPurchasingInfo")]
        private DevExpress.XtraEditors.LabelControl _lblPurchasingInfo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblTrialPeriodInfo")]
        private DevExpress.XtraEditors.LabelControl _lblTrialPeriodInfo;
        [System.Runtime.CompilerServices.AccessedThroughProperty("chkLicensed")]
        private DevExpress.XtraEditors.CheckEdit _chkLicensed;
        [System.Runtime.CompilerServices.AccessedThroughProperty("chkFree")]
        private DevExpress.XtraEditors.CheckEdit _chkFree;

        /// <summary>
        /// Upper-case prefix that a trial key must start with; it is set once in the constructor.
        /// </summary>
        private string m_TeialAkticationKeyStart;

        public frmActivationWizard()
        {
            this.Load += frmActivationWizard_Load;
            // Upper-cased to match the trimmed, upper-cased key test in
            // WizardControl1_SelectedPageChanging; with a code name of "abc" the prefix is
            // "ABCTRIAL-".
            m_TeialAkticationKeyStart = GlobalProperties.AppContext.ApplicationCodeName.ToUpper() + "TRIAL-";
            // Each control is assigned through its property here, and those property setters are
            // where the page-changing and hyperlink handlers get attached.
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the components container, which owns
            // DxErrorProvider1; a finalizer call goes straight to the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. The pages go into Pages in the order welcome, WizardPage1, WizardPage2,
        /// completion, which sets forward navigation. chkFree and chkLicensed share RadioGroupIndex
        /// 1, so checking one clears the other, and chkFree starts checked. Texts holding tokens
        /// such as APPNAME and TRIALDAYS are filled in later by frmActivationWizard_Load.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivationWizard));
            WizardControl1 = new DevExpress.XtraWizard.WizardControl();
            WelcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            WizardPage1 = new DevExpress.XtraWizard.WizardPage();
            lblPurchasingInfo = new DevExpress.XtraEditors.LabelControl();
            lblTrialPeriodInfo = new DevExpress.XtraEditors.LabelControl();
            chkLicensed = new DevExpress.XtraEditors.CheckEdit();
            chkFree = new DevExpress.XtraEditors.CheckEdit();
            CompletionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            WizardPage2 = new DevExpress.XtraWizard.WizardPage();
            LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            lblActivationInfo = new DevExpress.XtraEditors.LabelControl();
            DxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)WizardControl1).BeginInit();
            WizardControl1.SuspendLayout();
            WizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkLicensed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkFree.Properties).BeginInit();
            WizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DxErrorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // WizardControl1
            // 
            WizardControl1.Controls.Add(WelcomeWizardPage1);
            WizardControl1.Controls.Add(WizardPage1);
            WizardControl1.Controls.Add(CompletionWizardPage1);
            WizardControl1.Controls.Add(WizardPage2);
            WizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            WizardControl1.Location = new System.Drawing.Point(0, 0);
            WizardControl1.Name = "WizardControl1";
            WizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] { WelcomeWizardPage1, WizardPage1, WizardPage2, CompletionWizardPage1 });
            WizardControl1.Size = new System.Drawing.Size(554, 346);
            WizardControl1.Text = "Product Activation Wizard";
            // 
            // WelcomeWizardPage1
            // 
            WelcomeWizardPage1.IntroductionText = "Congratulations. You are just one step away from starting your journey with APPNAME. This wizard will guide you through a series of simple steps in order to activate APPNAME.";
            WelcomeWizardPage1.Name = "WelcomeWizardPage1";
            WelcomeWizardPage1.Size = new System.Drawing.Size(337, 213);
            WelcomeWizardPage1.Text = "Welcome to the activation wizard";
            // 
            // WizardPage1
            // 
            WizardPage1.Controls.Add(lblPurchasingInfo);
            WizardPage1.Controls.Add(lblTrialPeriodInfo);
            WizardPage1.Controls.Add(chkLicensed);
            WizardPage1.Controls.Add(chkFree);
            WizardPage1.DescriptionText = "Please select the type of installation you want";
            WizardPage1.Name = "WizardPage1";
            WizardPage1.Size = new System.Drawing.Size(522, 201);
            WizardPage1.Text = "Choose your activation type";
            // 
            // lblPurchasingInfo
            // 
            lblPurchasingInfo.AllowHtmlString = true;
            lblPurchasingInfo.Appearance.Options.UseTextOptions = true;
            lblPurchasingInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblPurchasingInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblPurchasingInfo.Cursor = System.Windows.Forms.Cursors.Default;
            lblPurchasingInfo.Location = new System.Drawing.Point(8, 119);
            lblPurchasingInfo.Name = "lblPurchasingInfo";
            lblPurchasingInfo.Size = new System.Drawing.Size(478, 39);
            lblPurchasingInfo.TabIndex = 3;
            lblPurchasingInfo.Text = resources.GetString("lblPurchasingInfo.Text");
            // 
            // lblTrialPeriodInfo
            // 
            lblTrialPeriodInfo.Appearance.Options.UseTextOptions = true;
            lblTrialPeriodInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblTrialPeriodInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblTrialPeriodInfo.Location = new System.Drawing.Point(8, 28);
            lblTrialPeriodInfo.Name = "lblTrialPeriodInfo";
            lblTrialPeriodInfo.Size = new System.Drawing.Size(478, 13);
            lblTrialPeriodInfo.TabIndex = 2;
            lblTrialPeriodInfo.Text = "Free for use. TRIALDAYS days trial period of fully functional software with full documentation files.";
            // 
            // chkLicensed
            // 
            chkLicensed.Location = new System.Drawing.Point(8, 94);
            chkLicensed.Name = "chkLicensed";
            chkLicensed.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            chkLicensed.Properties.Appearance.Options.UseTextOptions = true;
            chkLicensed.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            chkLicensed.Properties.Caption = "<b>I have purchased a license and would like to activate this product now</b>";
            chkLicensed.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkLicensed.Properties.RadioGroupIndex = 1;
            chkLicensed.Size = new System.Drawing.Size(460, 19);
            chkLicensed.TabIndex = 1;
            chkLicensed.TabStop = false;
            // 
            // chkFree
            // 
            chkFree.EditValue = true;
            chkFree.Location = new System.Drawing.Point(8, 3);
            chkFree.Name = "chkFree";
            chkFree.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            chkFree.Properties.Appearance.Options.UseTextOptions = true;
            chkFree.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            chkFree.Properties.Caption = "<b>I want to use the free trial edition</b>";
            chkFree.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            chkFree.Properties.RadioGroupIndex = 1;
            chkFree.Size = new System.Drawing.Size(478, 19);
            chkFree.TabIndex = 0;
            // 
            // CompletionWizardPage1
            // 
            CompletionWizardPage1.AllowBack = false;
            CompletionWizardPage1.AllowCancel = false;
            CompletionWizardPage1.FinishText = resources.GetString("CompletionWizardPage1.FinishText");
            CompletionWizardPage1.Name = "CompletionWizardPage1";
            CompletionWizardPage1.ProceedText = "To close this wizard, click Finish and start using our program";
            CompletionWizardPage1.Size = new System.Drawing.Size(337, 213);
            // 
            // WizardPage2
            // 
            WizardPage2.Controls.Add(LabelControl2);
            WizardPage2.Controls.Add(TextEdit1);
            WizardPage2.Controls.Add(lblActivationInfo);
            WizardPage2.DescriptionText = "Request a registration key for software evaluation of the free version. The runtime of the free version is limited to TRIALDAYS days";
            WizardPage2.Name = "WizardPage2";
            WizardPage2.Size = new System.Drawing.Size(522, 201);
            WizardPage2.Text = "Request trial key for software";
            // 
            // LabelControl2
            // 
            LabelControl2.Location = new System.Drawing.Point(17, 156);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(45, 13);
            LabelControl2.TabIndex = 10;
            LabelControl2.Text = "Trial Key:";
            // 
            // TextEdit1
            // 
            DxErrorProvider1.SetError(TextEdit1, "TEST");
            DxErrorProvider1.SetErrorType(TextEdit1, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Default);
            TextEdit1.Location = new System.Drawing.Point(68, 153);
            TextEdit1.Name = "TextEdit1";
            TextEdit1.Size = new System.Drawing.Size(215, 20);
            TextEdit1.TabIndex = 1;
            // 
            // lblActivationInfo
            // 
            lblActivationInfo.AllowHtmlString = true;
            lblActivationInfo.Appearance.Options.UseTextOptions = true;
            lblActivationInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblActivationInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblActivationInfo.Cursor = System.Windows.Forms.Cursors.Default;
            lblActivationInfo.Location = new System.Drawing.Point(17, 13);
            lblActivationInfo.Name = "lblActivationInfo";
            lblActivationInfo.Size = new System.Drawing.Size(432, 104);
            lblActivationInfo.TabIndex = 0;
            lblActivationInfo.Text = resources.GetString("lblActivationInfo.Text");
            // 
            // DxErrorProvider1
            // 
            DxErrorProvider1.ContainerControl = this;
            // 
            // frmActivationWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 346);
            this.ControlBox = false;
            this.Controls.Add(WizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivationWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Activation Wizard";
            ((System.ComponentModel.ISupportInitialize)WizardControl1).EndInit();
            WizardControl1.ResumeLayout(false);
            WizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkLicensed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkFree.Properties).EndInit();
            WizardPage2.ResumeLayout(false);
            WizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DxErrorProvider1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Resolved from the service provider on every read; Load reads it once to fill the
        /// BUYNOWLINK token.
        /// </summary>
        private string BuyNowUrl
        {
            get
            {
                return AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.RunningApplication.IMarketingHelperService>().GetUrl(AlreLor.Services.RunningApplication.IMarketingHelperService.MarketingHelperType.BuyNow);
            }
        }

        private void frmActivationWizard_Load(object sender, EventArgs e)
        {
            // replace text
            this.Text = GlobalProperties.AppContext.ApplicationNameAndVersion + " activation wizard";
            // Repeats the designer setting, so the completion page offers no way back to the
            // choice pages.
            CompletionWizardPage1.AllowBack = false;
            // clear any possible error from the trial key textbox
            DxErrorProvider1.SetError(TextEdit1, "");
            // Token-to-value map applied to every label and page text below; REQUESTACTIVATIONKEY
            // becomes a redirect address built from the lower-cased application code name.
            var replaceList = new System.Collections.Generic.Dictionary<string, string>();
            replaceList.Add("REQUESTACTIVATIONKEY", string.Format("http://www.vendor-site.example/redirect.aspx?arg={0}-ak", GlobalProperties.AppContext.ApplicationCodeName.ToLower()));
            replaceList.Add("BUYNOWLINK", BuyNowUrl);
            replaceList.Add("APPNAME", GlobalProperties.AppContext.ApplicationName);
            // A TrialPeriod of 9999 is shown as "UNLIMITED"; any other value is shown as its
            // number, so 30 gives "30".
            replaceList.Add("TRIALDAYS", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(GlobalProperties.AppContext.Extensions.TrialPeriod == 9999 ? "UNLIMITED" : Microsoft.VisualBasic.CompilerServices.Conversions.ToString(GlobalProperties.AppContext.Extensions.TrialPeriod)));
            // Every token is replaced in each text, and the results are written back, so the texts
            // keep the filled-in values for the life of the form.
            foreach (var item in replaceList)
            {
                lblActivationInfo.Text = lblActivationInfo.Text.Replace(item.Key, item.Value);
                lblPurchasingInfo.Text = lblPurchasingInfo.Text.Replace(item.Key, item.Value);
                lblTrialPeriodInfo.Text = lblTrialPeriodInfo.Text.Replace(item.Key, item.Value);
                lblTrialPeriodInfo.Text = lblTrialPeriodInfo.Text.Replace(item.Key, item.Value);
                WelcomeWizardPage1.IntroductionText = WelcomeWizardPage1.IntroductionText.Replace(item.Key, item.Value);
                WizardPage2.DescriptionText = WizardPage2.DescriptionText.Replace(item.Key, item.Value);
                CompletionWizardPage1.FinishText = CompletionWizardPage1.FinishText.Replace(item.Key, item.Value);
            }
        }

        /// <summary>
        /// The setter unhooks SelectedPageChanging from the old control and hooks it to the new
        /// one, so the handler follows whichever control is assigned. Removing with a freshly made
        /// delegate works because delegates with the same target and method compare equal.
        /// </summary>
        internal virtual DevExpress.XtraWizard.WizardControl WizardControl1
        {
            get
            {
                return _WizardControl1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var EventHandler = new WizardPageChangingEventHandler(WizardControl1_SelectedPageChanging);
                if (_WizardControl1 != null)
                {
                    _WizardControl1.SelectedPageChanging -= EventHandler;
                }

                _WizardControl1 = value;
                if (_WizardControl1 != null)
                {
                    _WizardControl1.SelectedPageChanging += EventHandler;
                }
            }
        }

        /// <summary>
        /// Plain accessor; unlike the WizardControl1 and link-label setters, this one attaches no
        /// events.
        /// </summary>
        internal virtual DevExpress.XtraWizard.WelcomeWizardPage WelcomeWizardPage1
        {
            get
            {
                return _WelcomeWizardPage1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _WelcomeWizardPage1 = value;
            }
        }

        internal virtual DevExpress.XtraWizard.WizardPage WizardPage1
        {
            get
            {
                return _WizardPage1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _WizardPage1 = value;
            }
        }

        internal virtual DevExpress.XtraWizard.CompletionWizardPage CompletionWizardPage1
        {
            get
            {
                return _CompletionWizardPage1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _CompletionWizardPage1 = value;
            }
        }

        internal virtual DevExpress.XtraWizard.WizardPage WizardPage2
        {
            get
            {
                return _WizardPage2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _WizardPage2 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.TextEdit TextEdit1
        {
            get
            {
                return _TextEdit1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextEdit1 = value;
            }
        }

        /// <summary>
        /// Hooks LabelControl1_HyperlinkClick, so links in the activation text on the trial-key
        /// page are handled there.
        /// </summary>
        internal virtual DevExpress.XtraEditors.LabelControl lblActivationInfo
        {
            get
            {
                return _lblActivationInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var EventHandler = new DevExpress.Utils.HyperlinkClickEventHandler(LabelControl1_HyperlinkClick);
                if (_lblActivationInfo != null)
                {
                    _lblActivationInfo.HyperlinkClick -= EventHandler;
                }

                _lblActivationInfo = value;
                if (_lblActivationInfo != null)
                {
                    _lblActivationInfo.HyperlinkClick += EventHandler;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider DxErrorProvider1
        {
            get
            {
                return _DxErrorProvider1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DxErrorProvider1 = value;
            }
        }

        internal virtual DevExpress.XtraEditors.LabelControl LabelControl2
        {
            get
            {
                return _LabelControl2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LabelControl2 = value;
            }
        }

        /// <summary>
        /// Hooks lblPurchadingInfo_HyperlinkClick for links in the purchasing text on the choice
        /// page.
        /// </summary>
        internal virtual DevExpress.XtraEditors.LabelControl lblPurchasingInfo
        {
            get
            {
                return _lblPurchasingInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var EventHandler = new DevExpress.Utils.HyperlinkClickEventHandler(lblPurchadingInfo_HyperlinkClick);
                if (_lblPurchasingInfo != null)
                {
                    _lblPurchasingInfo.HyperlinkClick -= EventHandler;
                }

                _lblPurchasingInfo = value;
                if (_lblPurchasingInfo != null)
                {
                    _lblPurchasingInfo.HyperlinkClick += EventHandler;
                }
            }
        }

        internal virtual DevExpress.XtraEditors.LabelControl lblTrialPeriodInfo
        {
            get
            {
                return _lblTrialPeriodInfo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTrialPeriodInfo = value;
            }
        }

        internal virtual DevExpress.XtraEditors.CheckEdit chkLicensed
        {
            get
            {
                return _chkLicensed;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkLicensed = value;
            }
        }

        internal virtual DevExpress.XtraEditors.CheckEdit chkFree
        {
            get
            {
                return _chkFree;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkFree = value;
            }
        }

        /// <summary>
        /// Runs before each page switch, and setting e.Cancel keeps the wizard on the current page.
        /// Only forward moves are checked, so backward moves are never cancelled here. On the
        /// trial-key page, only the prefix is tested: with prefix "ABCTRIAL-", " abctrial-42 "
        /// passes and stores IsActivated, while "ABC-42" gets an error icon and the move is
        /// cancelled.
        /// </summary>
        private void WizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // is we are going forward
            if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // The e.Page != CompletionWizardPage1 test lets a move straight to the completion
                // page, such as the jump set below, pass without opening the dialog again. When
                // the trial is chosen or the product is already registered, the wizard moves on
                // normally.
                if (WizardControl1.SelectedPage == WizardPage1)
                {
                    // if we want to register a license, we need to show the register form and wait for the OK button on it
                    // so we can complete the registration
                    if (chkLicensed.Checked && e.Page != CompletionWizardPage1 && !GlobalProperties.AppContext.Extensions.License.IsRegisteredProduct)
                    {
                        // as we show a form lets cancel the actual page wizard so it remains on the current page
                        e.Cancel = true;
                        // For any result other than OK, the move stays cancelled and the user
                        // remains on the choice page.
                        if (HelpersUI.ShowDialog(new frmRegisterProduct(), this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // the user did enter a license and clicked the OK button
                            // set an application config so the next time this wizard does not kick in
                            GlobalProperties.Configuration.SetConfig("IsActivated", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true));
                            // show the wizard completion page, as anyway the registration form already displayed the license result
                            WizardControl1.SelectedPage = CompletionWizardPage1;
                        }
                    }
                }
                else if (WizardControl1.SelectedPage == WizardPage2)
                {
                    // clear any possible error from the trial key textbox
                    DxErrorProvider1.SetError(TextEdit1, "");
                    // check the activation key
                    if (!TextEdit1.Text.Trim().ToUpper().StartsWith(m_TeialAkticationKeyStart))
                    {
                        // blink the activation key with an error
                        DxErrorProvider1.SetError(TextEdit1, "Invalid trial key. Please click on Request Free trial to get your Trial Key.");
                        // cancel the page switch
                        e.Cancel = true;
                    }
                    else
                    {
                        // set an application config so the next time this wizard does not kick in
                        GlobalProperties.Configuration.SetConfig("IsActivated", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true));
                    }
                }
            }
        }

        /// <summary>
        /// Handles links in the HTML text of lblActivationInfo. A link whose visible text is
        /// exactly "here" (case-sensitive) is copied to the clipboard and announced in a message
        /// instead of being opened. Any other link goes to Process.Start, which opens it with the
        /// system's default handler.
        /// </summary>
        private void LabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                // copy the link to the Free Activation key page and the clipboard. 
                // show message to the user to open this page in the browser
                if (e.Text == "here")
                {
                    System.Windows.Forms.Clipboard.SetText(e.Link);
                    AlreLor.CommonServiceProviders.MessageBox.ShowInfo(string.Format("The URL '{0}' is copied to the clipboard. Please enter this URL in your browser to request a free trial key.", e.Link), "");
                }
                else
                {
                    Process.Start(e.Link);
                }
            }
            catch (Exception ex)
            {
                // Clipboard or Process.Start failures are passed to the application exception
                // handler instead of escaping the click event.
                AlreLor.CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
            }
        }

        /// <summary>
        /// Handles links in lblPurchasingInfo, such as the BUYNOWLINK address filled in at Load, by
        /// opening them with the default handler.
        /// </summary>
        private void lblPurchadingInfo_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                // start the link to the buy now page using the default browser
                Process.Start(e.Link);
            }
            catch (Exception ex)
            {
                // As in the activation-label handler, a failure to start the link is reported
                // through the application exception handler.
                AlreLor.CommonServiceProviders.ExceptionHandler.HandleAppException(ex);
            }
        }
    }
}
