/*
 * Forwards messages to a log4net logger looked up by name. Each level maps to the matching ILog
 * method, and the exception is passed along.
 */
using log4net;
using System;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class Log4NetLogger : LoggerBase
    {
        private readonly ILog m_log;

        /// <summary>
        /// Uses the logger named "MYLOGGER"; the log4net configuration decides where it writes.
        /// </summary>
        public Log4NetLogger()
        {
            m_log = null;
            m_log = log4net.LogManager.GetLogger("MYLOGGER");
        }

        public Log4NetLogger(string logger)
        {
            m_log = null;
            m_log = log4net.LogManager.GetLogger(logger);
        }

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                switch (type)
                {
                    case MessageType.Debug:
                        m_log.Debug(Message, Exception);
                        break;

                    case MessageType.Info:
                        m_log.Info(Message, Exception);
                        break;

                    case MessageType.Warning:
                        m_log.Warn(Message, Exception);
                        break;

                    case MessageType.Error:
                        m_log.Error(Message, Exception);
                        break;

                    case MessageType.Fatal:
                        m_log.Fatal(Message, Exception);
                        break;

                    // Progress messages are dropped for this target.
                    case MessageType.ReportProgress:
                        break;

                    // Levels not listed above go out as Info.
                    default:
                        m_log.Info(Message, Exception);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are ignored in normal runs and rethrown only when a debugger is
                // attached.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    throw;
                }
            }
        }
    }
}
