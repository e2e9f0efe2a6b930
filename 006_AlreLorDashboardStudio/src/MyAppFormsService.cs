/*
 * Connects the forms service to the main form: output text and status bar text are forwarded to
 * frmMain, and the base class's form is cast back, so the constructor must receive a frmMain.
 */
using System;
using System.Windows.Forms;
using WinForms = AlreLor.WinForms;


namespace AlreLor.DashboardStudio
{
    public class MyAppFormsService : WinForms.Services.ApplicationDxFormsServiceBase
    {
        public MyAppFormsService(Form mainForm) : base(mainForm)
        {

        }

        public frmMain MainForm => (frmMain) base.MainForm;

        public override void AppendOutput(object text)
        {
            MainForm.Output.AppendHighlight(Convert.ToString(text));
        }

        public override string StatusBarText
        {
            get { return MainForm.StatusBarText; }
            set { MainForm.StatusBarText = value; }
        }
    }
}
