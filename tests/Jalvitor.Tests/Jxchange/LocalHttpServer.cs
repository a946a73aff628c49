/*
 * Runs a loopback HTTP listener for tests. The constructor picks a free port, starts listening and
 * starts a background loop. For each request the loop reads the whole body and records the method,
 * path, query, body and headers in Requests, then sends back the status and text returned by the
 * test's handler. Dispose stops the listener, which ends the loop. The file also defines the xUnit
 * collection that keeps tests touching environment variables or static caches from running in
 * parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace Jalvitor.Tests.Jxchange
{
    /// <summary>
    /// A listener on 127.0.0.1 that answers each request through the test's own handler and keeps
    /// what it received.
    /// </summary>
    internal sealed class LocalHttpServer : IDisposable
    {
        /// <summary>
        /// Snapshot of one request, filled in completely before the handler sees it.
        /// </summary>
        public sealed class Received
        {
            public string Method;
            public string Query;
            public string Path;
            public string Body;
            public NameValueLookup Headers;
        }

        /// <summary>
        /// Read-only view of the request headers; a missing header gives null, as the
        /// NameValueCollection indexer does.
        /// </summary>
        public sealed class NameValueLookup
        {
            private readonly System.Collections.Specialized.NameValueCollection _values;
            public NameValueLookup(System.Collections.Specialized.NameValueCollection values) { this._values = values; }
            public string this[string name] => this._values[name];
        }

        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Maps a recorded request to the status and reply text; a null reply sends the status with
        /// no body.
        /// </summary>
        private readonly Func<Received, (int status, string body)> _handler;

        /// <summary>
        /// Entries are added under a lock on this list before the handler runs, so a request is
        /// already recorded when its reply reaches the client.
        /// </summary>
        public List<Received> Requests { get; } = new List<Received>();

        public string Url { get; }

        public LocalHttpServer(Func<Received, (int status, string body)> handler)
        {
            this._handler = handler;
            // Port 0 lets the operating system choose a free port; the TcpListener is stopped so
            // HttpListener can take that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            this.Url = $"http://127.0.0.1:{port}/";
            this._listener.Prefixes.Add(this.Url);
            this._listener.Start();
            // Started without awaiting; requests sent right after construction wait in the
            // listener's queue until the loop picks them up.
            Task.Run(this.Serve);
        }

        private async Task Serve()
        {
            while (this._listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await this._listener.GetContextAsync();
                }
                catch (Exception)
                {
                    // GetContextAsync throws once Dispose stops or closes the listener, and
                    // returning here ends the loop.
                    return;
                }

                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    body = await reader.ReadToEndAsync();
                }

                var received = new Received
                {
                    Method = context.Request.HttpMethod,
                    Path = context.Request.Url.AbsolutePath,
                    Query = context.Request.Url.Query,
                    Body = body,
                    Headers = new NameValueLookup(context.Request.Headers)
                };
                lock (this.Requests)
                {
                    this.Requests.Add(received);
                }

                // The loop awaits each reply before accepting the next request, so the handler
                // never runs for two requests at once.
                var (status, reply) = this._handler(received);
                context.Response.StatusCode = status;
                if (reply != null)
                {
                    var bytes = System.Text.Encoding.UTF8.GetBytes(reply);
                    // The content type is chosen from the first non-blank character: "  <Timestamp
                    // .../>" becomes text/xml, and "{...}" or any other text becomes
                    // application/json.
                    context.Response.ContentType = reply.TrimStart().StartsWith("<") ? "text/xml" : "application/json";
                    await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                }

                // Closing the response sends it; with a null reply the client gets only the status
                // code.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            this._listener.Stop();
            this._listener.Close();
        }
    }

    /// <summary>
    /// Tests that set the process's environment variables or share the services' static caches
    /// run one at a time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public sealed class EnvironmentCollection
    {
        /// <summary>
        /// Test classes join the collection through [Collection(Name)]; DisableParallelization
        /// stops this collection from running alongside any other.
        /// </summary>
        public const string Name = "Jxchange environment";
    }
}
