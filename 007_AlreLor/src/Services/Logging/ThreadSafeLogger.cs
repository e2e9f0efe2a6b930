using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace AlreLor.Services.Logging
{

    public class ThreadSafeLogger : AlreLor.Services.Logging.LoggerBase, IDisposable
    {

        private class LogMessage
        {
            public AlreLor.Services.ILogger.MessageType Type;
            public string Message;
            public Exception Exception;

            public LogMessage()
            {
                this.Type = ILogger.MessageType.Info;
                this.Message = "";
                this.Exception = null;
            }
        }

        private ConcurrentQueue<LogMessage> m_Messages;

        private AlreLor.Services.ILogger _Logger = null;
        public AlreLor.Services.ILogger Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                _Logger = value;
            }
        }

        private volatile bool m_Cancel = false;
        private Task m_Worker = null;
        private bool m_Writting = false;

        public ThreadSafeLogger(AlreLor.Services.ILogger logger)
        {
            this.m_Messages = null;
            this.Logger = null;
            this.Logger = logger;
            RunWorker();
        }

        private void RunWorker()
        {
            this.m_Messages = new ConcurrentQueue<LogMessage>();
            m_Worker = Task.Run(() =>
                     {
                         while (!m_Cancel)
                         {
                             LogMessage MessageToLog;

                             while (this.m_Messages.TryDequeue(out MessageToLog))
                             {
                                 try
                                 {
                                     if (this.m_Writting == false) this.m_Writting = true;
                                     this.Logger?.Write(MessageToLog.Type, MessageToLog.Message, MessageToLog.Exception);
                                 }
                                 catch (Exception)
                                 {
                                     if (System.Diagnostics.Debugger.IsAttached) throw;
                                 }
                             }

                             if (this.m_Writting == true) this.m_Writting = false;

                             System.Threading.Thread.Sleep(10);
                         }
                     });
        }

        public override void Write(AlreLor.Services.ILogger.MessageType type, string Message, Exception Exception = null)
        {

            try
            {
                LogMessage MessageToLog = new LogMessage { Type = type, Message = Message, Exception = Exception };

                this.m_Messages.Enqueue(MessageToLog);

            }
            catch (Exception)
            {
                if (System.Diagnostics.Debugger.IsAttached) throw;
            }

        }


        #region "IDisposable Support"
        private bool disposedValue; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    m_Cancel = true;
                    m_Worker?.Wait(1000);

                    LogMessage MessageToLog;

                    while (this.m_Messages.TryDequeue(out MessageToLog))
                    {
                        try
                        {
                            this.Logger?.Write(MessageToLog.Type, MessageToLog.Message, MessageToLog.Exception);
                        }
                        catch (Exception)
                        {
                            if (System.Diagnostics.Debugger.IsAttached) throw;
                        }
                    }

                }
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }

}
