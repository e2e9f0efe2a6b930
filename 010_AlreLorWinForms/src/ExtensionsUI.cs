using System;
using System.Windows.Forms;

namespace AlreLor.WinForms
{
    /// <summary>
    /// Runs code on the thread that owns a control.
    /// </summary>
    public static class ExtensionsUI
    {
        /// <summary>
        /// Runs the action through Invoke when called from another thread, otherwise directly.
        /// </summary>
        public static void UIThread(this Control control, Action code)
        {
            if (control != null && control.InvokeRequired)
            {
                control.Invoke(code);
            }
            else
            {
                code();
            }
        }
    }
}
