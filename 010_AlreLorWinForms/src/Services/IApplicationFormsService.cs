/*
 * Contract through which code reaches the application's main window and its parts: MDI child
 * forms, a wait form, status bar text, and the properties, preview, output and notes panes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;


namespace AlreLor.WinForms.Services
{
    public interface IApplicationFormsService
    {
        Form MainForm { get; }
        Form GetMdiChild(Type formType, bool createIfNull);
        void ShowWaitForm(string caption = null, string description = null);
        void CloseWaitForm();
        bool PropertiesWindowVisible { get; }
        object PropertiesObject { get; set; }
        string StatusBarText { get; set; }
        bool PreviewWindowVisible { get; }
        void SetPreviewContent(object content);
        void AppendOutput(object content);
        void AddToNotes(object content);
    }
}
