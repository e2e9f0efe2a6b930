/*
 * Lets any thread log without waiting on the target. Write only enqueues into a concurrent queue.
 * A background task started in the constructor dequeues messages in order, passes them to the
 * wrapped Logger, and sleeps 10 ms whenever the queue runs dry. Dispose stops the loop, waits for
 * the task, then writes anything still queued on the calling thread, so messages enqueued before
 * Dispose are not lost. Messages written after Dispose stay in the queue.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace AlreLor.ApplicationBuildingBlocks.Services.Logging
{
    public class ThreadSafeLogger : LoggerBase, IDisposable
    {
        /// <summary>
        /// Holds the arguments of one queued call until the worker forwards them.
        /// </summary>
        class LogMessage
        {
            public MessageType Type;
            public string Message;
            public Exception Exception;

            public LogMessage()
            {
                Type = MessageType.Info;
                Message = "";
                Exception = null;
            }
        }

        private ConcurrentQueue<LogMessage> m_Messages = null;
        private ILogger _Logger = null;
        /// <summary>
        /// Read for each dequeued message, so it can be swapped while running; when it is null,
        /// messages are dequeued and discarded.
        /// </summary>
        public ILogger Logger
        {
            get { return this._Logger; }
            set { this._Logger = value; }
        }

        /// <summary>
        /// Marked volatile so the worker sees the stop request set by Dispose.
        /// </summary>
        private volatile bool m_Cancel = false;
        private Task m_Worker = null;
        private bool m_Writting = false;

        public ThreadSafeLogger(ILogger logger)
        {
            this.Logger = logger;
            // The queue is created inside RunWorker, so Write can enqueue only after this call.
            RunWorker();
        }

        private void RunWorker()
        {
            m_Messages = new ConcurrentQueue<LogMessage>();

            m_Worker = Task.Run(() =>
            {
                LogMessage x;

                // The stop flag is checked only between drains; the inner loop empties the queue
                // first.
                while (!m_Cancel)
                {
                    while (m_Messages.TryDequeue(out x))
                    {
                        try
                        {
                            if (!m_Writting)
                            {
                                m_Writting = true;
                            }
                            Logger?.Write(x.Type, x.Message, x.Exception);
                        }
                        catch (Exception ex)
                        {
                            if (System.Diagnostics.Debugger.IsAttached)
                            {
                                throw;
                            }
                        }
                    }

                    if (m_Writting == true)
                    {
                        m_Writting = false;
                    }

                    // Polling pause: a new message waits roughly this long at most before the
                    // worker picks it up.
                    Thread.Sleep(10);
                }
            });
        }

        public override void Write(MessageType type, string Message, Exception Exception = null)
        {
            try
            {
                // Enqueueing never waits on the target logger; messages from different threads are
                // written in the order they were enqueued.
                m_Messages.Enqueue(new LogMessage()
                {
                    Type = type,
                    Message = Message,
                    Exception = Exception
                });
            }
            catch (Exception ex)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    throw;
                }
            }
        }
        
        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Stopping the worker and waiting for it must come first, so the drain below does
                // not compete with it for messages.
                m_Cancel = true;
                m_Worker?.Wait();

                LogMessage msg;

                // Writes the messages that arrived after the worker's last pass.
                while (m_Messages.TryDequeue(out msg))
                {
                    try
                    {
                        Logger?.Write(msg.Type, msg.Message, msg.Exception);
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
