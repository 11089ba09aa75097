/*
 * Binds an HttpListener to a free loopback port and starts a background thread that takes each
 * incoming request and hands it to the thread pool. Answer either accepts a WebSocket upgrade, or
 * records the request as a Call and writes a reply. An upgrade stores the socket and its
 * Authorization header in volatile fields for Push. Handlers and Calls are concurrent collections
 * because the test thread reads and fills them while pool threads answer. A client must have
 * opened the socket before Push is called. Dispose closes the listener, which ends the serving
 * loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using Google.Protobuf;

namespace CookingFriends.Tests.Network
{
    /// <summary>
    /// A listener on 127.0.0.1 at a free port that answers the client's HTTP paths from Handlers
    /// (unknown paths: 200, empty body; /time: the time as JSON), records every request, and
    /// accepts the event socket at /ws so that a test can push events.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        /// <summary>
        /// One recorded HTTP request: the absolute path without the query, the Authorization and
        /// X-Request-Id header values (null when the header is absent), and the raw body bytes.
        /// </summary>
        public sealed class Call
        {
            public string Path;
            public string Authorization;
            public string RequestId;
            public byte[] Body;
        }

        private readonly HttpListener listener = new HttpListener();

        /// <summary>
        /// Keyed by absolute path. A handler gets the recorded call and returns the status code and
        /// a message whose protobuf bytes become the body; a null message gives an empty body.
        /// </summary>
        public readonly ConcurrentDictionary<string, Func<Call, (int, IMessage)>> Handlers = new ConcurrentDictionary<string, Func<Call, (int, IMessage)>>();
        public readonly ConcurrentQueue<Call> Calls = new ConcurrentQueue<Call>();
        /// <summary>
        /// Set on a pool thread and read on the test thread, hence volatile; null until a client
        /// connects to the socket path, and replaced by each later connection.
        /// </summary>
        public volatile WebSocket Socket;
        public volatile string SocketAuthorization;

        public TestServer()
        {
            Address = "http://127.0.0.1:" + Harness.FreePort();
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address { get; private set; }

        public List<Call> CallsTo(string path)
        {
            // Copies the queue to a list first so the filter runs over a fixed snapshot while
            // requests may still be arriving; the result keeps arrival order.
            return new List<Call>(Calls).FindAll(c => c.Path == path);
        }

        public void Push(AlleZo.Event ev)
        {
            Socket.SendAsync(new ArraySegment<byte>(ev.ToByteArray()), WebSocketMessageType.Binary, true, CancellationToken.None).Wait();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives; once the listener is closed this throws, and
                    // returning ends the thread.
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // Answering on a pool thread keeps a slow handler or a held-open socket from
                // stalling the accept loop.
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            if (request.IsWebSocketRequest)
            {
                SocketAuthorization = request.Headers["Authorization"];
                // Blocks until the handshake completes; the socket is kept open for Push rather
                // than closed here.
                Socket = context.AcceptWebSocketAsync(null).Result.WebSocket;
                return;
            }
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            var call = new Call
            {
                Path = request.Url.AbsolutePath,
                Authorization = request.Headers["Authorization"],
                RequestId = request.Headers["X-Request-Id"],
                Body = body.ToArray()
            };
            // Recorded before any handler runs, so unknown paths appear in Calls too.
            Calls.Enqueue(call);
            byte[] answer = new byte[0];
            int status = 200;
            Func<Call, (int, IMessage)> handler;
            // Handlers are checked before the built-in /time reply, so a test can override /time.
            if (Handlers.TryGetValue(call.Path, out handler))
            {
                (int code, IMessage message) = handler(call);
                status = code;
                answer = message == null ? answer : message.ToByteArray();
            }
            else if (call.Path == "/time")
            {
                answer = System.Text.Encoding.UTF8.GetBytes("{\"server_time\":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "}");
            }
            context.Response.StatusCode = status;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            // Closing the response sends it; the status must be set before the first write to the
            // output stream.
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
