/*
 * Gives the tests a real HTTP endpoint. The constructor finds a free loopback port, starts an
 * HttpListener there and runs Serve on a pool thread. Serve records each request in Requests and
 * writes the status and body from the answer function. Dispose closes the listener, which ends the
 * serving loop.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace TorraVex.Tests.Core
{
    /// <summary>
    /// An HTTP listener on 127.0.0.1 at a free port: it keeps every request it gets and answers
    /// each with the status and body that answer gives.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Func<HttpListenerRequest, (int Status, byte[] Body)> answer;

        public readonly ConcurrentQueue<HttpListenerRequest> Requests = new ConcurrentQueue<HttpListenerRequest>();

        public string Root { get; }

        public LocalServer(Func<HttpListenerRequest, (int Status, byte[] Body)> answer)
        {
            this.answer = answer;
            // A TcpListener bound to port 0 gets a free port from the system; the port is read,
            // then released for the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Root = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Root + "/");
            listener.Start();
            Task.Run(Serve);
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContextAsync throws once the listener is closed, and returning on that
                // exception is how Dispose stops Serve.
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                // The queue is concurrent because Serve adds to it on a pool thread while tests
                // read it.
                Requests.Enqueue(context.Request);
                var (status, body) = answer(context.Request);
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() => listener.Close();
    }
}
