/*
 * Serves as the base user control for a chart wizard page. Initialize stores the page and then
 * passes the form to the overridable InitializeChart, which records it for WizardForm,
 * WizardFormLayout and WizardLookAndFeel. PerformChangeState gates leaving the page: it validates
 * content, and only on success runs CompleteChanges and then Release.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.XtraCharts.Native;
using System.Drawing;

namespace DevExpress.XtraCharts.Wizard {
    internal class InternalWizardControlBase : ValidateControl {
        WizardPage wizardPage;
        WizardFormBase form;
        System.ComponentModel.Container components = null;

        public static string BaseImageResourcePath { get { return  "DevExpress.XtraCharts.Design.Wizard.Images."; } }

        protected WizardFormBase WizardForm { get { return form; } }
        public WizardPage WizardPage { get { return wizardPage; } }

        /// <summary>
        /// Yields null until InitializeChart has stored a form.
        /// </summary>
        public WizardFormLayout WizardFormLayout { get { return form == null ? null : form.FormLayout; } }
        /// <summary>
        /// Unlike WizardFormLayout, this reads the form without a null check, so it requires
        /// InitializeChart to have run first.
        /// </summary>
        public UserLookAndFeel WizardLookAndFeel { get { return form.LookAndFeel; } }

        public InternalWizardControlBase() {
            InitializeComponent();
        }
        /// <summary>
        /// Overrides should call this base so the form is stored for the accessors.
        /// </summary>
        public virtual void InitializeChart(WizardFormBase form) {
            this.form = form;
        }      
        public virtual void CompleteChanges() {
        }
        public virtual void Release() {
        }
        public void Initialize(WizardFormBase initClass, WizardPage wizardPage) {
            this.wizardPage = wizardPage;
            InitializeChart(initClass);
        }
        /// <summary>
        /// When validation fails, nothing is committed or released and false is returned.
        /// </summary>
        public bool PerformChangeState() {
            if(!ValidateContent()) 
                return false;
            CompleteChanges();
            Release();
            return true;
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // InternalWizardControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "InternalWizardControlBase";
            this.Size = new System.Drawing.Size(256, 296);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
