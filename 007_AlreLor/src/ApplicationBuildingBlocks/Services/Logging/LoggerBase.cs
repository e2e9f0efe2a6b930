/*
 * Base for every logger here. A subclass implements one Write(type, message, exception), and the
 * named helpers such as Info, Debug and Error all route into it with the matching level.
 * PrepareMessage gives subclasses a shared text format.
 */
using System;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public abstract class LoggerBase : ILogger
    {
        protected LoggerBase()
        {
        }

        /// <summary>
        /// Appends a CRLF and the exception's ToString(), which includes its stack trace; with no
        /// exception the message is returned unchanged.
        /// </summary>
        protected virtual string PrepareMessage(MessageType type, string Message, Exception Exception = null)
        {
            return Message + ((Exception == null)  ? "" :  "\r\n" + Exception.ToString());
        }

        public abstract void Write(MessageType type, string Message, Exception Exception = null);
        
        #region Convenience methods for classic calls

        /// <summary>
        /// Chooses the level from the exception: none means Info, and any exception means Error.
        /// MultiLogger and NullLogger override this.
        /// </summary>
        public virtual void Write(string Message, Exception Exception = null)
        {
            if (Exception == null)
            {
                Write(MessageType.Info, Message, Exception);
            }
            else
            {
                Write(MessageType.Error, Message, Exception);
            }
        }

        public void Info(string Message, Exception Exception = null)
        {
            this.Write(MessageType.Info, Message, Exception);
        }

        /// <summary>
        /// The exception-only overloads use Exception.Message as the text, so they need a non-null
        /// exception.
        /// </summary>
        public void Info(Exception Exception)
        {
            this.Write(MessageType.Info, Exception.Message, Exception);
        }

        public void Debug(Exception Exception)
        {
            this.Write(MessageType.Debug, Exception.Message, Exception);
        }

        public void Debug(string Message, Exception Exception = null)
        {
            this.Write(MessageType.Debug, Message, Exception);
        }

        public void Error(Exception Exception)
        {
            this.Write(MessageType.Error, Exception.Message, Exception);
        }

        public void Error(string Message, Exception Exception = null)
        {
            this.Write(MessageType.Error, Message, Exception);
        }

        public void Fatal(Exception Exception)
        {
            this.Write(MessageType.Fatal, Exception.Message, Exception);
        }

        public void Fatal(string Message, Exception Exception = null)
        {
            this.Write(MessageType.Fatal, Message, Exception);
        }

        /// <summary>
        /// Progress goes through the same Write; some subclasses drop it.
        /// </summary>
        public void ReportProgress(Exception Exception)
        {
            this.Write(MessageType.ReportProgress, Exception.Message, Exception);
        }

        public void ReportProgress(string Message, Exception Exception = null)
        {
            this.Write(MessageType.ReportProgress, Message, Exception);
        }

        public void Warning(Exception Exception)
        {
            this.Write(MessageType.Warning, Exception.Message, Exception);
        }

        public void Warning(string Message, Exception Exception = null)
        {
            this.Write(MessageType.Warning, Message, Exception);
        }

        #endregion
    }
}
