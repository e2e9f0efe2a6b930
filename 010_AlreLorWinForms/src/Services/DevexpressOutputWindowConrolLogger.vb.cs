/*
 * Writes log messages as coloured lines into a ucOutputWindow control. Each line is the
 * upper-cased message type, a local timestamp and the message text passed through the inherited
 * PrepareMessage. The message type then chooses which append method is called. Any failure while
 * formatting or appending is swallowed unless a debugger is attached.
 */
using System;
using System.Diagnostics;
using AlreLor.Services;
using AlreLor.Services.Logging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.WinForms.Services
{
   public class DevexpressOutputWindowConrolLogger : LoggerBase
   {
      private ucOutputWindow m_OutputWindow;
      public  ucOutputWindow OutputWindow
      {
         get
         {
            return m_OutputWindow;
         }
         set
         {
            m_OutputWindow = value;
         }
      }

      public DevexpressOutputWindowConrolLogger(ucOutputWindow OutputWindow)
      {
         m_OutputWindow = OutputWindow;
      }

      public override void Write(ILogger.MessageType type, string Message, Exception Exception = null)
      {
         try
         {
            var typeText = type.ToString().ToUpper();
            // Combines the message and the exception message: "Saved" with no exception gives
            // "Saved", with exception "Disk full" gives "Saved: Disk full", and a null message
            // with that exception gives ": Disk full".
            var msg = PrepareMessage(type, string.Concat(string.IsNullOrEmpty(Message) ? "" : Message, Exception == null ? "" : ": " + Exception.Message));
            // For example a Warning becomes "WARNING: yyyy-MM-dd HH:mm:ss " followed by the
            // prepared text.
            var msgLine = string.Concat(typeText, ": ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "), msg);
            
            if (string.IsNullOrEmpty(msgLine))
               return;

            switch (type)
            {
               case ILogger.MessageType.Debug:
               {
                  m_OutputWindow.AppendDebugLine(msgLine);
                  break;
               }

               case ILogger.MessageType.Information:
               {
                  m_OutputWindow.AppendInformationLine(msgLine);
                  break;
               }

               case ILogger.MessageType.Warning:
               {
                  m_OutputWindow.AppendWarningLine(msgLine);
                  break;
               }

               case ILogger.MessageType.Suggestion:
               {
                  // Suggestions have no dedicated append method, so they use the generic one with
                  // the colour name "Red".
                  m_OutputWindow.AppendLine(msgLine, "Red");
                  break;
               }

               case ILogger.MessageType.Error:
               {
                  // Error lines get a "***** " prefix so they stand out in the window.
                  m_OutputWindow.AppendErrorLine("***** " + msgLine);
                  break;
               }
               // Trace messages are dropped and never reach the window.
               case ILogger.MessageType.Trace:
               {
                  break;
               }

               default:
               {
                  m_OutputWindow.AppendLine(msgLine);
                  break;
               }
            }
         }
         catch (Exception ex)
         {
            ProjectData.SetProjectError(ex);
            var exLocal1 = ex;
            // A null OutputWindow also ends up here, so outside a debugger the message is silently
            // lost.
            if (Debugger.IsAttached)
               throw;
            ProjectData.ClearProjectError();
         }

      }
   }
}
