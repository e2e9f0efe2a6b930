/*
 * Logging contract in which Write takes an explicit MessageType, while each named method matches
 * one level and has a message-with-optional-exception overload and an exception-only overload.
 */
using System;
namespace AlreLor.ApplicationBuildingBlocks.Services
{
	    public interface ILogger
    {
		void Write(MessageType type, string Message, Exception Exception = null);
		/// <summary>
		/// Takes no MessageType, so the implementation chooses the level.
		/// </summary>
		void Write(string Message, Exception Exception = null);
		void ReportProgress(string Message, Exception Exception = null);
		void ReportProgress(Exception Exception);
		void Debug(string Message, Exception Exception = null);
		void Debug(Exception Exception);
		void Info(string Message, Exception Exception = null);
		void Info(Exception Exception);
		void Warning(string Message, Exception Exception = null);
		void Warning(Exception Exception);
		void Error(string Message, Exception Exception = null);
		void Error(Exception Exception);
		void Fatal(string Message, Exception Exception = null);
		void Fatal(Exception Exception);
    }
}
