using System;

namespace AlreLor.Services.Logging
{


    public class NullLogger : AlreLor.Services.Logging.LoggerBase
    {


        public NullLogger()
        {

        }

        public override void Write(string Message, Exception Exception = null)
        {
        }

        public override void Write(AlreLor.Services.ILogger.MessageType type, string Message, Exception Exception = null)
        {
        }

    }

}
