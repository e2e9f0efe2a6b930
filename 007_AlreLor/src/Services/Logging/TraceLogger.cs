#define TRACE
using System;
using System.Diagnostics;

namespace AlreLor.Services.Logging
{


    public class TraceLogger : AlreLor.Services.Logging.LoggerBase
    {

        public TraceLogger()
        {

        }

        public override void Write(AlreLor.Services.ILogger.MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                switch (type)
                {
                    case ILogger.MessageType.Debug: Trace.Write(PrepareMessage(type, Message, Exception), "DEBUG"); break;
                    case ILogger.MessageType.Info: Trace.TraceInformation(PrepareMessage(type, Message, Exception)); break;
                    case ILogger.MessageType.Warning: Trace.TraceWarning(PrepareMessage(type, Message, Exception)); break;
                    case ILogger.MessageType.Error: Trace.TraceError(PrepareMessage(type, Message, Exception)); break;
                    case ILogger.MessageType.Fatal: Trace.TraceError("FATAL: " + PrepareMessage(type, Message, Exception)); break;
                    case ILogger.MessageType.ReportProgress:
                        break;
                    default: Trace.Write(PrepareMessage(type, Message, Exception)); break;
                }

            }
            catch (Exception)
            {
                if (Debugger.IsAttached) throw;
            }
        }

    }

}
