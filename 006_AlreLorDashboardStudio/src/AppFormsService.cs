/*
 * Adapts the shared forms service to this application by building frmMain as the main form and
 * routing output text and status bar text to it.
 */
using AlreLor.WinForms.Services;

namespace AlreLor.DashboardStudio
{
    public class AppFormsService : AlreLor.WinForms.Services.ApplicationDxFormsService
    {

        public AppFormsService() : base(new frmMain())
        {
        }

        /// <summary>
        /// Casts the base main form back to the frmMain handed to the base constructor.
        /// </summary>
        public new frmMain MainForm => (frmMain)base.MainForm;

        public override void AppendOutput(string text)
        {
            MainForm.Output.AppendHighlight(text);
        }

        public override string StatusBarText
        {
            get => MainForm.StatusBarText;
            set => MainForm.StatusBarText = value;
        }
    }
}
