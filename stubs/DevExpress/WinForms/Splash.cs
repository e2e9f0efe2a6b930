// Plain stand-in for the vendor suite's splash screen manager and wait form (DevExpress.XtraSplashScreen,
// DevExpress.XtraWaitForm): the wait form is a small form with caption and description, shown modeless.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Fill };
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 70);
            Controls.Add(description);
            Controls.Add(caption);
        }
        public virtual void SetCaption(string text) { caption.Text = text; }
        public virtual void SetDescription(string text) { description.Text = text; }
        public string Caption { get { return caption.Text; } }
        public string Description { get { return description.Text; } }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked }

    public partial class SplashScreen : DevExpress.XtraEditors.XtraForm { }

    public partial class SplashScreenManager
    {
        static SplashScreenManager current;
        Form form;
        public static SplashScreenManager Default { get { return current; } }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed && form.Visible; } }
        public Form ActiveForm { get { return form; } }

        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool throwOnSecond, ParentFormState state)
        {
            if (current != null && current.IsSplashFormVisible) { if (throwOnSecond) throw new InvalidOperationException("A splash form is already shown."); return; }
            current = new SplashScreenManager { form = (Form)Activator.CreateInstance(formType) };
            if (parent != null) { current.form.StartPosition = FormStartPosition.CenterParent; current.form.Show(parent); }
            else current.form.Show();
            current.form.Refresh();
        }
        public static void ShowForm(Type formType) { ShowForm(null, formType, false, false, false, ParentFormState.Unlocked); }
        public static void CloseForm() { CloseForm(false, 0, null); }
        public static void CloseForm(bool throwOnNone, int closingDelay, Form parent)
        {
            if (current == null || current.form == null || current.form.IsDisposed) { if (throwOnNone) throw new InvalidOperationException("No splash form is shown."); return; }
            current.form.Close();
            current.form.Dispose();
            current = null;
        }
        public void SetWaitFormCaption(string caption) { (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description); }
    }
}
