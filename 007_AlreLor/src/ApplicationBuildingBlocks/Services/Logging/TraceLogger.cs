/*
 * Sends messages to System.Diagnostics.Trace, mapping levels to TraceInformation, TraceWarning and
 * TraceError so that listeners see the event type.
 */
using System;
using System.Diagnostics;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class TraceLogger : LoggerBase
    {
        public TraceLogger()
        {

        }

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                switch (type)
                {
                    case MessageType.Debug:
                        // Trace.Write adds no line break; "DEBUG" is passed as the category.
                        Trace.Write(PrepareMessage(type, Message, Exception), "DEBUG");
                        break;

                    case MessageType.Info:
                        Trace.TraceInformation(PrepareMessage(type, Message, Exception));
                        break;

                    case MessageType.Warning:
                        Trace.TraceWarning(PrepareMessage(type, Message, Exception));
                        break;

                    case MessageType.Error:
                        Trace.TraceError(PrepareMessage(type, Message, Exception));
                        break;

                    case MessageType.Fatal:
                        // Trace has no fatal level, so fatal messages go out as errors marked with
                        // "FATAL: ".
                        Trace.TraceError("FATAL: " + PrepareMessage(type, Message, Exception));
                        break;

                    // Progress messages are dropped for this target.
                    case MessageType.ReportProgress:
                        break;

                    default:
                        Trace.Write(PrepareMessage(type, Message, Exception));
                        break;
                }
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    throw;
                }
            }
        }
    }
}
