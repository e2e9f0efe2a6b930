/*
 * Writes log messages to the console, colouring each line by message type and restoring the
 * previous colour afterwards. Every message except progress reports gets a local timestamp prefix.
 * The text comes from the base class's PrepareMessage, so an attached exception's full text
 * follows the message. A blank line separates entries.
 */
using System;
using System.Diagnostics;

namespace AlreLor.Services.Logging
{
    public class ConsoleLogger : LoggerBase
    {
        public ConsoleLogger()
        {
        }

        /// <summary>
        /// Saves and restores the foreground colour so later console output keeps its colour; c
        /// defaults to Gray.
        /// </summary>
        private void WriteLineInCollor(string s, ConsoleColor c = ConsoleColor.Gray)
        {
            var oldcolor = Console.ForegroundColor;
            Console.ForegroundColor = c;
            Console.WriteLine(s);
            Console.ForegroundColor = oldcolor;
        }

        public override void Write(ILogger.MessageType type, string Message, Exception Exception = null)
        {
            try
            {

                switch (type)
                {
                    // Progress reports carry no timestamp and are dimmed.
                    case ILogger.MessageType.ReportProgress:
                        WriteLineInCollor(PrepareMessage(type, Message, Exception), ConsoleColor.DarkGray);
                        break;
                    case ILogger.MessageType.Debug:
                        // The yyMMddHHmmss prefix is twelve digits followed by a space; a time of
                        // 14:05:09 ends the digits with 140509.
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Gray);
                        break;
                    case ILogger.MessageType.Info:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.White);
                        break;
                    case ILogger.MessageType.Warning:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Yellow);
                        break;
                    case ILogger.MessageType.Error:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Red);
                        break;
                    case ILogger.MessageType.Fatal:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Magenta);
                        break;
                    default:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.White);
                        break;
                }
                Console.WriteLine();
            }
            catch (Exception)
            {
                // Console failures are swallowed so logging does not break the caller, except
                // under a debugger, where they are rethrown for inspection.
                if (Debugger.IsAttached) throw;
            }
        }
    }
}
