using System;
using System.Collections.Generic;

namespace AlreLor.Services.Logging
{

    public class MultiLogger : AlreLor.Services.Logging.LoggerBase
    {

        private List<AlreLor.Services.ILogger> _Loggers;

        public MultiLogger()
        {
            Loggers = new List<AlreLor.Services.ILogger>();
        }

        public List<AlreLor.Services.ILogger> Loggers
        {
            get
            {
                return _Loggers;
            }
            set
            {
                _Loggers = value;
            }
        }

        public void AddLogger(AlreLor.Services.ILogger logger)
        {
            this.Loggers.Add(logger);
        }

        public override void Write(string Message, Exception Exception = null)
        {

            foreach (var l in this.Loggers)
            {
                try
                {
                    l.Write(Message, Exception);
                }
                catch (Exception)
                {
                    if (System.Diagnostics.Debugger.IsAttached) throw;
                }
            }

        }

        public override void Write(AlreLor.Services.ILogger.MessageType type, string Message, Exception Exception = null)
        {

            foreach (var l in this.Loggers)
            {
                try
                {
                    l.Write(type, Message, Exception);
                }
                catch (Exception)
                {
                    if (System.Diagnostics.Debugger.IsAttached) throw;
                }
            }

        }

        public static MultiLogger GetCurrentMultiLogger()
        {

            if (CommonServiceProviders.Logger is MultiLogger)
            {

                return (MultiLogger)CommonServiceProviders.Logger;

            }
            else if (CommonServiceProviders.Logger is ThreadSafeLogger && ((ThreadSafeLogger)CommonServiceProviders.Logger).Logger is MultiLogger)
            {

                return (MultiLogger)((ThreadSafeLogger)CommonServiceProviders.Logger).Logger;

            }
            else
            {
                return null;
            }

        }

    }

}
