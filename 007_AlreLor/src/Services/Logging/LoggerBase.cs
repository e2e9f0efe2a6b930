/*
 * Base for loggers: a subclass implements a single Write(type, message, exception), and the
 * convenience methods here (Info, Debug, Warning, Error, Fatal, ReportProgress and the untyped
 * Write) all funnel into it with the matching type. PrepareMessage gives subclasses a shared way
 * to append exception details to the text.
 */
using System;

namespace AlreLor.Services.Logging
{
    public abstract class LoggerBase : AlreLor.Services.ILogger
    {

        public abstract void Write(ILogger.MessageType type, string Message, Exception Exception = null);

        /// <summary>
        /// Appends a CRLF and the exception's full ToString (type, message, stack trace) when one
        /// is given; with no exception the message is returned unchanged, e.g. "Saved" stays
        /// "Saved".
        /// </summary>
        protected virtual string PrepareMessage(ILogger.MessageType type, string Message, Exception Exception = null)
        {
            return Message + (Exception == null ? "" : "\r\n" + Exception.ToString());
        }

        /// <summary>
        /// Picks the level from whether an exception is attached: none gives Info, any exception
        /// gives Error.
        /// </summary>
        public virtual void Write(string Message, Exception Exception = null)
        {
            if (Exception == null)
            {
                this.Write(ILogger.MessageType.Info, Message, Exception);
            }
            else
            {
                this.Write(ILogger.MessageType.Error, Message, Exception);
            }
        }


        public void Info(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.Info, Message, Exception);
        }
        /// <summary>
        /// The Exception-only overloads use the exception's Message as the text, so a null argument
        /// throws before anything is written.
        /// </summary>
        public void Info(Exception Exception)
        {
            Write(ILogger.MessageType.Info, Exception.Message, Exception);
        }
        public void Debug(Exception Exception)
        {
            Write(ILogger.MessageType.Debug, Exception.Message, Exception);
        }

        public void Debug(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.Debug, Message, Exception);
        }

        public void Error(Exception Exception)
        {
            this.Write(ILogger.MessageType.Error, Exception.Message, Exception);
        }
        public void Error(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.Error, Message, Exception);
        }

        public void Fatal(Exception Exception)
        {
            Write(ILogger.MessageType.Fatal, Exception.Message, Exception);
        }
        public void Fatal(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.Fatal, Message, Exception);
        }

        /// <summary>
        /// ReportProgress entries are dimmed by ConsoleLogger and dropped by Log4NetLogger.
        /// </summary>
        public void ReportProgress(Exception Exception)
        {
            this.Write(ILogger.MessageType.ReportProgress, Exception.Message, Exception);
        }

        public void ReportProgress(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.ReportProgress, Message, Exception);
        }

        public void Warning(Exception Exception)
        {
            this.Write(ILogger.MessageType.Warning, Exception.Message, Exception);
        }
        public void Warning(string Message, Exception Exception = null)
        {
            this.Write(ILogger.MessageType.Warning, Message, Exception);
        }
    }

}
