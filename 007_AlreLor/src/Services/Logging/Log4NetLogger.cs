/*
 * Forwards messages to a log4net logger, mapping each message type to the matching log4net level
 * and passing any exception along. The logger is fetched by name once, in the constructor, and
 * reused for every write.
 */
using System;
using System.Diagnostics;

namespace AlreLor.Services.Logging
{
    public class Log4NetLogger : LoggerBase
    {

        private readonly log4net.ILog m_log = null;


        public Log4NetLogger()
            : base()
        {
            // Without an argument the logger named MYLOGGER is used; where its output goes depends
            // on the log4net configuration.
            m_log = log4net.LogManager.GetLogger("MYLOGGER");
        }

        public Log4NetLogger(string logger)
            : base()
        {
            m_log = log4net.LogManager.GetLogger(logger);
        }

        public override void Write(ILogger.MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                switch (type)
                {
                    case ILogger.MessageType.Debug:
                        m_log.Debug(Message, Exception);
                        break;
                    case ILogger.MessageType.Info:
                        m_log.Info(Message, Exception);
                        break;
                    case ILogger.MessageType.Warning:
                        m_log.Warn(Message, Exception);
                        break;
                    case ILogger.MessageType.Error:
                        m_log.Error(Message, Exception);
                        break;
                    case ILogger.MessageType.Fatal:
                        m_log.Fatal(Message, Exception);
                        break;
                    // Progress reports are dropped rather than logged.
                    case ILogger.MessageType.ReportProgress:
                        break;
                    // Any unlisted type is logged at Info.
                    default:
                        m_log.Info(Message, Exception);
                        break;
                }
            }
            catch (Exception)
            {
                // Errors from log4net are swallowed unless a debugger is attached.
                if (Debugger.IsAttached) throw;
            }
        }
    }
}
