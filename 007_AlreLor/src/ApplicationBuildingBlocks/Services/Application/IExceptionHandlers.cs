/*
 * Exception handling at application, debug and warning levels, each with or without a message;
 * exceptions pass by ref, so implementations may replace the caller's variable.
 */
using System;
namespace AlreLor.ApplicationBuildingBlocks.Services.Application
{

	    public interface IExceptionHandlers
    {
    		bool DebugMode { get; set; }
		void HandleAppException(ref Exception exc);
		void HandleAppException(string err, ref Exception exc);
		void HandleDebugException(ref Exception exc);
		void HandleDebugException(string msgDebug, ref Exception exc);
		void HandleWarningException(ref Exception exc);
		void HandleWarningException(string warn, ref Exception exc);
    }
}
