/*
 * Sends each message to every logger in a list, in order, so one call can reach several targets. A
 * failure in one target is swallowed and the rest still receive the message. With a debugger
 * attached the exception escapes instead, and later loggers are skipped.
 */
using System;
using System.Collections.Generic;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class MultiLogger : LoggerBase
    {
        private List<ILogger> _Loggers;

        public MultiLogger()
        {
            this.Loggers = new List<ILogger>();
        }

        /// <summary>
        /// The list can be replaced as a whole; AddLogger appends to whichever list is current.
        /// </summary>
        public List<ILogger> Loggers
        {
            get
            {
                return this._Loggers;
            }
            set
            {
                this._Loggers = value;
            }
        }

        public void AddLogger(ILogger logger)
        {
            this.Loggers.Add(logger);
        }

        /// <summary>
        /// Passes the untyped call through unchanged, so each child chooses Info or Error for
        /// itself.
        /// </summary>
        public override void Write(string Message, Exception Exception = null)
        {
            foreach (ILogger logger in this.Loggers)
            {
                try
                {
                    logger.Write(Message, Exception);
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

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
            foreach (ILogger logger in this.Loggers)
            {
                try
                {
                    logger.Write(type, Message, Exception);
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
}
