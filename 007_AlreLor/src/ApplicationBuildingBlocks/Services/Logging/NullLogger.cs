/*
 * Discards every message; both Write overloads are empty, so every helper method does nothing.
 */
using System;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class NullLogger : LoggerBase
    {
        public NullLogger()
        {

        }

        public override void Write(string Message, Exception Exception = null)
        {
        }

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
        }
    }
}
