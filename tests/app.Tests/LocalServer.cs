using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace app.Tests
{
    /// <summary>
    /// A 127.0.0.1 HTTP server for one test: every request gets the given status and body.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();

        public string Root { get; }

        public LocalServer(int status, string body)
        {
            // Root ends with a slash, as an HttpListener prefix must, and tests append their path
            // to it.
            Root = $"http://127.0.0.1:{FreePort()}/";
            m_Listener.Prefixes.Add(Root);
            m_Listener.Start();
            // The status and body travel as the callback state, so every re-armed accept reuses
            // the same pair.
            m_Listener.BeginGetContext(Answer, Tuple.Create(status, body));
        }

        /// <summary>
        /// A 127.0.0.1 port that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            // Port 0 lets the system choose an unused port; the probe is stopped at once so the
            // caller can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Answer(IAsyncResult result)
        {
            // Closing the listener still runs the pending callback, and returning here keeps
            // EndGetContext from being called on a closed listener.
            if (!m_Listener.IsListening)
                return;
            var context = m_Listener.EndGetContext(result);
            // The next accept is armed before this reply is written, so a second request that
            // arrives meanwhile is not refused.
            m_Listener.BeginGetContext(Answer, result.AsyncState);
            var (status, body) = (Tuple<int, string>)result.AsyncState;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            m_Listener.Close();
        }
    }
}
