/*
 * Implements the application forms service on DevExpress. It finds or creates MDI child forms of
 * the main form, and it shows, updates and closes a splash-screen wait form. The main form is kept
 * in a static field, so the most recently constructed instance sets it for every instance.
 * Wait-form calls do nothing unless EnableWaitForm is true, and the constructor sets that flag
 * from Environment.UserInteractive. Output and status-bar members are empty virtual hooks.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace AlreLor.WinForms.Services
{

    public class ApplicationDxFormsService : IApplicationFormsService
    {

        private bool _EnableWaitForm = false;
        private static Form m_MainForm = null;

        public ApplicationDxFormsService(Form mainForm)
        {
            this.EnableWaitForm = Environment.UserInteractive;
            m_MainForm = mainForm;
        }

        Form IApplicationFormsService.GetMdiChild(Type formType, bool createIfNull)
        {
            foreach (Form frm in this.MainForm.MdiChildren)
            {
                // Only the exact runtime type matches; a form whose type derives from formType is
                // not returned.
                if ((object)frm.GetType() == (object)formType)
                    return frm;
            }

            if (!createIfNull)
                return null;

            // The true argument allows a non-public parameterless constructor; the new form is
            // attached as an MDI child but not shown, which is left to the caller.
            Form newForm = (Form)Activator.CreateInstance(formType, true);
            newForm.MdiParent = this.MainForm;

            return newForm;
        }

        public virtual void AppendOutput(string text)
        {
        }



        public void CloseWaitForm()
        {
            if (EnableWaitForm)
            {
                try
                {
                    if (SplashScreenManager.Default != null)
                        SplashScreenManager.CloseForm(false, 0, Form.ActiveForm);
                }
                catch (Exception)
                {
                    // If closing relative to the active form throws, this falls back to the
                    // parameterless close.
                    SplashScreenManager.CloseForm();
                }
            }
        }

        void IApplicationFormsService.ShowWaitForm(string caption, string description)
        {

            try
            {
                if (!EnableWaitForm) return;


                // A new wait form opens only when none is visible, so repeated calls just update
                // the caption and description of the form already showing.
                if (SplashScreenManager.Default == null || (SplashScreenManager.Default != null && !SplashScreenManager.Default.IsSplashFormVisible))
                    SplashScreenManager.ShowForm(Form.ActiveForm, typeof(DemoWaitForm), true, false, false, ParentFormState.Unlocked);

                if (SplashScreenManager.Default != null)
                {
                    SplashScreenManager.Default.SetWaitFormCaption(caption);
                    SplashScreenManager.Default.SetWaitFormDescription(description);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box instead of being passed to the
                // caller.
                Interaction.MsgBox(ex.ToString(), MsgBoxStyle.OkOnly, null);
            }
        }

        public Form MainForm
        {
            get
            {
                return m_MainForm;
            }
        }

        public bool EnableWaitForm
        {
            get
            {
                return _EnableWaitForm;
            }
            set
            {
                _EnableWaitForm = value;
            }
        }

        public virtual string StatusBarText
        {
            get
            {
                return "";
            }

            set
            {
            }
        }
    }
}
