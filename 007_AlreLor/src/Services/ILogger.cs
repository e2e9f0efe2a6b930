/*
 * Logging contract with one Write that takes an explicit MessageType, plus convenience overloads
 * per level. Most levels have a pair: a message with an optional exception, or an exception alone.
 * The nested enum names every level a caller may pass.
 */
namespace AlreLor.Services
{

    public interface ILogger
    {

        void Write(ILogger.MessageType type, string Message, System.Exception Exception = null);

        void Write(string Message, System.Exception Exception = null);

        void ReportProgress(string Message, System.Exception Exception = null);

        void ReportProgress(System.Exception Exception);

        void Debug(string Message, System.Exception Exception = null);

        void Debug(System.Exception Exception);

        void Info(string Message, System.Exception Exception = null);

        void Info(System.Exception Exception);

        void Warning(string Message, System.Exception Exception = null);

        void Warning(System.Exception Exception);

        void Error(string Message, System.Exception Exception = null);

        void Error(System.Exception Exception);

        void Fatal(string Message, System.Exception Exception = null);

        void Fatal(System.Exception Exception);

        /// <summary>
        /// Values start at 1, so default(MessageType), which is 0, matches no named member.
        /// </summary>
        public enum MessageType : int
        {
            ReportProgress = 1,
            Debug = 2,
            Info = 3,
            Warning = 4,
            Error = 5,
            Fatal = 6,
            /// <summary>
            /// Information through Security have no dedicated methods here and are reached through
            /// Write with a type.
            /// </summary>
            Information = 7,
            Suggestion = 8,
            Trace = 9,
            Security = 10
        }

    }

}
