/*
 * Declares message-box services with their own button, icon and result enums, a flag to suppress
 * boxes and a Func<bool> hook property named for the moment before a box is shown.
 */
using System;

namespace AlreLor.Services.UI
{
    public enum MessageBoxButtonsEx : int
    {
        OK = 0,
        OKCancel = 1,
        AbortRetryIgnore = 2,
        YesNoCancel = 3,
        YesNo = 4,
        RetryCancel = 5
    }

    /// <summary>
    /// Several names share a value, e.g. Hand, Stop and Error are all 16, so turning a value back
    /// into a name yields only one of them.
    /// </summary>
    public enum MessageBoxIconEx : int
    {
        None = 0,
        Hand = 16,
        Stop = 16,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Warning = 48,
        Asterisk = 64,
        Information = 64
    }

    public enum DialogResultEx
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }

    public interface IMessageBoxes
    {
        bool SuppressMessageBoxes { get; set; }
        Func<bool> BeforeMessageBoxShow { get; set; }

        /// <summary>
        /// Header defaults to an empty string, not null.
        /// </summary>
        void ShowError(string ErrorMessage, string Header = "");
        void ShowInfo(string Message, string Header = "");
        void ShowWarning(string Message, string Header = "");
        /// <summary>
        /// Gives a two-way answer as a bool; the three-way case uses ShowConfirmYesNoCancel.
        /// </summary>
        bool ShowConfirm(string Message, string Header = "");
        DialogResultEx ShowConfirmYesNoCancel(string Message, string Header = "");
    }
}
