/*
 * Declares three levels of exception handling (application, debug and warning), each taking the
 * exception alone or together with an added message.
 */
using System;

namespace AlreLor.Services.RunningApplication
{
    public interface IExceptionHandlers
    {
        void HandleAppException(Exception exc);
        void HandleAppException(string err, Exception exc);
        void HandleDebugException(Exception exc);
        void HandleDebugException(string msgDebug, Exception exc);
        void HandleWarningException(Exception exc);
        void HandleWarningException(string warn, Exception exc);
    }
}
