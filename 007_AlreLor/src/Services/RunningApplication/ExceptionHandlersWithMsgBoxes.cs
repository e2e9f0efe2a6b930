/*
 * Reports exceptions to the user and the log at three severities: application errors, warnings and
 * debug-only errors. Each handler logs the raw exception, then builds a display text from the
 * caller's note, the exception and everything on the global exception stack. It shows that text in
 * an error or warning box, or only logs it when the exception is marked as already handled. A
 * static lock serializes reports across threads so dialogs and log entries do not interleave.
 * Failures inside a handler are logged as fatal and rethrown in debug mode, and the
 * single-argument overloads catch that rethrow and fall back to a plain message box.
 */
using System;
using System.Text;

namespace AlreLor.Services.RunningApplication
{
    public class ExceptionHandlersWithMsgBoxes : IExceptionHandlers
    {
        public ExceptionHandlersWithMsgBoxes()
        {

        }

        private bool DebugMode
        {
            get
            {
                return CommonServiceProviders.AppContext.DebugMode;
            }
        }

        private static bool _DisableWaringDialogBox = false;
        public static bool DisableWaringDialogBox
        {
            get
            {
                return _DisableWaringDialogBox;
            }
            set
            {
                _DisableWaringDialogBox = value;
            }
        }

        /// <summary>
        /// Static, so reports from every instance share one lock.
        /// </summary>
        private static object _syncObject = new object();

        /// <summary>
        /// Exceptions marked as dealt with, either by the HandledException type or by the text
        /// "[APPLICATION HANDLED EXCEPTION]: " anywhere in the message, are logged but not shown.
        /// </summary>
        private bool ShouldShowMessageBox(Exception ex)
        {
            if (ex is AlreLor.Utilities.HandledException)
            {
                return false;
            }
            else if (ex.Message.IndexOf("[APPLICATION HANDLED EXCEPTION]: ") >= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private IGlobalExceptionStack GlobalExceptionStackService
        {
            get
            {
                return GlobalExcStackReportingException.GlobalExceptionStackService;
            }
        }

        /// <summary>
        /// With err "Save failed" and an exception whose message is "Disk full", outside debug mode
        /// this gives "Save failed", a new line, then "Error: Disk full". In debug mode the
        /// exception's full ToString replaces the message, and an empty err omits both the note and
        /// the "Error: " prefix.
        /// </summary>
        private string BuildErrorMessage(string err, Exception exc)
        {
            StringBuilder message = new StringBuilder();
            if (!string.IsNullOrEmpty(err))
            {
                message.AppendLine(err);
                message.Append("Error: ");
            }
            if (DebugMode)
            {
                message.Append(exc.ToString());
            }
            else
            {
                message = message.Append(exc.Message);
            }
            // When a global stack exists, all exceptions pushed so far are wrapped in an
            // AggregateException and flattened so nested aggregates appear as one list. Stack
            // enumeration yields the most recent first, and the stack is read here but not
            // cleared.
            if (GlobalExceptionStackService != null)
            {
                message.AppendLine();
                if (GlobalExceptionStackService.Exceptions.Count > 0)
                {
                    AggregateException toflat = new AggregateException(GlobalExceptionStackService.Exceptions);
                    if (DebugMode)
                    {
                        message.AppendLine(toflat.Flatten().ToString());
                    }
                    else
                    {
                        message = message.AppendLine(toflat.Flatten().Message);
                    }
                }
            }
            return message.ToString();
        }

        public virtual void HandleAppException(string err, Exception exc)
        {
            try
            {
                lock (_syncObject)
                {
                    CommonServiceProviders.Logger.Error("Application Exception Handlers: " + err, exc);
                    var displayMessage = BuildErrorMessage(err, exc);
                    if (ShouldShowMessageBox(exc))
                    {
                        CommonServiceProviders.MessageBox.ShowError(displayMessage, "");
                    }
                    else
                    {
                        CommonServiceProviders.Logger.Error(displayMessage, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // If reporting itself fails, the original note and exception are logged as fatal
                // along with the handler's own error; in debug mode the VB Err state is also
                // logged and the error is rethrown.
                CommonServiceProviders.Logger.Fatal("Unknown Error in Application Exception Handlers: " + err + "\r\n" + exc.ToString(), ex);
                if (DebugMode)
                {
                    CommonServiceProviders.Logger.Fatal("FOR DEBUG: ERROR IN APPLICATIOON EXCEPTION HANDLER: " + ex.ToString() + "\r\n" + err + "\r\n" + Microsoft.VisualBasic.Information.Err().ToString(), null);
                    throw;
                }
            }
        }

        /// <summary>
        /// Calls the two-argument form with an empty note; anything it rethrows is shown in a bare
        /// VB message box instead of propagating.
        /// </summary>
        public virtual void HandleAppException(Exception exc)
        {
            try
            {
                HandleAppException("", exc);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("FATAL: " + ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as HandleAppException, but it shows a warning box and logs suppressed text at
        /// Warning level; this method is not virtual.
        /// </summary>
        public void HandleWarningException(string warn, Exception exc)
        {
            try
            {
                lock (_syncObject)
                {
                    CommonServiceProviders.Logger.Error("Application Exception Handlers: " + warn, exc);
                    var displayMessage = BuildErrorMessage(warn, exc);
                    if (ShouldShowMessageBox(exc))
                    {
                        CommonServiceProviders.MessageBox.ShowWarning(displayMessage, "");
                    }
                    else
                    {
                        CommonServiceProviders.Logger.Warning(displayMessage, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServiceProviders.Logger.Fatal("Unknown Error in Application Exception Handlers: " + warn + "\r\n" + exc.ToString(), ex);
                if (DebugMode)
                {
                    CommonServiceProviders.Logger.Fatal("FOR DEBUG: ERROR IN APPLICATIOON EXCEPTION HANDLER: " + ex.ToString() + "\r\n" + warn + "\r\n" + Microsoft.VisualBasic.Information.Err().ToString(), null);
                    throw;
                }
            }
        }

        public void HandleWarningException(Exception exc)
        {
            try
            {
                HandleWarningException("", exc);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("FATAL: " + ex.ToString());
            }
        }

        public virtual void HandleDebugException(string msgDebug, Exception exc)
        {
            try
            {
                lock (_syncObject)
                {
                    CommonServiceProviders.Logger.Error("Application Exception Handlers: " + msgDebug, exc);
                    var displayMessage = BuildErrorMessage(msgDebug, exc);
                    // A debug report reaches a dialog only when DebugMode is on; otherwise its
                    // text is written at Debug level.
                    if (DebugMode && ShouldShowMessageBox(exc))
                    {
                        CommonServiceProviders.MessageBox.ShowError(displayMessage, "");
                    }
                    else
                    {
                        CommonServiceProviders.Logger.Debug(displayMessage, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonServiceProviders.Logger.Fatal("Unknown Error in Application Exception Handlers: " + msgDebug + "\r\n" + exc.ToString(), ex);
                if (DebugMode)
                {
                    CommonServiceProviders.Logger.Fatal("FOR DEBUG: ERROR IN APPLICATIOON EXCEPTION HANDLER: " + ex.ToString() + "\r\n" + msgDebug + "\r\n" + Microsoft.VisualBasic.Information.Err().ToString(), null);
                    throw;
                }
            }
        }

        public virtual void HandleDebugException(Exception exc)
        {
            try
            {
                HandleDebugException("", exc);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("FATAL: " + ex.ToString());
            }
        }
    }
}
