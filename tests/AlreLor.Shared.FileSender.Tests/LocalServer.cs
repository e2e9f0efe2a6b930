/*
 * Starts a server program on a free loopback port and blocks until a TCP connection to it
 * succeeds. If the process exits or 30 s pass first, it throws a TimeoutException. Dispose kills
 * the process, and the constructor calls it itself on a failed start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AlreLor.Shared.FileSender.Tests
{
    // A server program started on 127.0.0.1 for one test, and ended with it.
    public sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Port is already chosen when
        /// arguments(Port) builds the command line.
        /// </summary>
        public readonly int Port = FreePort();
        private readonly Process m_Process;

        public LocalServer(string fileName, Func<int, string> arguments)
        {
            var info = new ProcessStartInfo(fileName, arguments(Port)) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            m_Process = Process.Start(info);
            // Output and error are redirected and read with empty handlers, which drain the pipes
            // so the server is not blocked writing to them.
            m_Process.OutputDataReceived += (s, e) => { };
            m_Process.ErrorDataReceived += (s, e) => { };
            m_Process.BeginOutputReadLine();
            m_Process.BeginErrorReadLine();
            var deadline = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    using (var client = new TcpClient())
                    {
                        // A successful connect means the server is listening. The test client is
                        // closed at once, and the constructor returns.
                        client.Connect(IPAddress.Loopback, Port);
                        return;
                    }
                }
                catch (SocketException)
                {
                    // The loop gives up as soon as the process has ended or 30 s have passed.
                    // Otherwise it retries every 200 ms.
                    if (m_Process.HasExited || DateTime.Now > deadline)
                    {
                        Dispose();
                        throw new TimeoutException(fileName + " did not start on port " + Port);
                    }
                    Thread.Sleep(200);
                }
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port. It is read back and the listener stopped,
            // so the server program can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            try
            {
                if (!m_Process.HasExited)
                {
                    m_Process.Kill();
                    // Waits up to 10 s for the killed process to end.
                    m_Process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
