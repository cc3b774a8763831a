// Stand-in for the licence / portal server: it answers every call on the given port (default 7982,
// 127.0.0.1 only) with a refusal, code -1. It never grants a licence or a session.
using System;
using System.Net;
using System.Text;

namespace LicenseServer
{
    public static class Program
    {
        public const string Refusal = "{\"code\":-1,\"msg\":\"授权验证失败：授权码无效\",\"api_addr\":\"127.0.0.1\"}";

        public static void Main(string[] args)
        {
            var listener = Start(args.Length > 0 ? int.Parse(args[0]) : 7982);
            Console.WriteLine("licence stand-in refusing on " + string.Join(",", listener.Prefixes));
            while (listener.IsListening)
                System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Starts refusing on 127.0.0.1:port; the caller stops the listener.
        /// </summary>
        public static HttpListener Start(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            listener.BeginGetContext(Answer, listener);
            return listener;
        }

        private static void Answer(IAsyncResult result)
        {
            var listener = (HttpListener)result.AsyncState;
            if (!listener.IsListening)
                return;
            var context = listener.EndGetContext(result);
            listener.BeginGetContext(Answer, listener);
            byte[] body = Encoding.UTF8.GetBytes(Refusal);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
