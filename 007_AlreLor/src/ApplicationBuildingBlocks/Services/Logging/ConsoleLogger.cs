/*
 * Writes each log message to the console as one line, coloured by level. Write picks the colour
 * and adds a timestamp for every level except progress. It builds the text with
 * LoggerBase.PrepareMessage and prints through a helper that restores the previous colour
 * afterwards. Failures are swallowed unless a debugger is attached.
 */
using System;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class ConsoleLogger : LoggerBase
    {
        public ConsoleLogger()
        {

        }

        /// <summary>
        /// Puts the earlier foreground colour back after printing, so later console output is not
        /// tinted.
        /// </summary>
        private void WriteLineInCollor(string s, ConsoleColor c = ConsoleColor.Gray)
        {
            var old = Console.ForegroundColor;
            Console.ForegroundColor = c;

            Console.WriteLine(s);

            Console.ForegroundColor = old;
        }

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                switch (type)
                {
                    // Progress lines are shown without a timestamp, in dark gray.
                    case MessageType.ReportProgress:
                        WriteLineInCollor(PrepareMessage(type, Message, Exception), ConsoleColor.DarkGray);
                        break;

                    case MessageType.Debug:
                        // The timestamp is twelve digits, two each for year, month, day, hour,
                        // minute and second, followed by a space.
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Gray);
                        break;

                    case MessageType.Info:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.White);
                        break;

                    case MessageType.Warning:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Yellow);
                        break;

                    case MessageType.Error:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Red);
                        break;

                    case MessageType.Fatal:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.Magenta);
                        break;

                    // Any level not listed above prints like Info, in white.
                    default:
                        WriteLineInCollor(DateTime.Now.ToString("yyMMddHHmmss ") + PrepareMessage(type, Message, Exception), ConsoleColor.White);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write errors are dropped so that logging never breaks the caller; with a
                // debugger attached they are rethrown so they surface.
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    throw;
                }
            }
        }
    }

}
