/*
 * Runs one background loop per Connect that opens a ClientWebSocket, reads whole messages into a
 * queue, and reconnects after a pause when the socket fails or closes. The loop and its reads run
 * on the thread pool. Update drains two concurrent queues on the caller's thread, first
 * reachability changes and then parsed events. Send reaches the loop only through the socket
 * field, which is set while a connection is open and cleared when it ends.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using AlleZo;
using BelteDex;
using Core.App;
using Core.Logging;
using Core.Networks;
using Google.Protobuf;

namespace CoreImpl.Networks
{
    /// <summary>
    /// The server's event socket: ws://host:port/ws (wss:// for https), made from the server
    /// address, opened with the session token in the Authorization header as HTTP requests carry
    /// it. Each binary message either way holds the protobuf bytes of one AlleZo.Event. Update,
    /// on the game's thread, hands the pushed events to OnMessage and tells
    /// AppSinglePoint.InvokeServerReachabilityEvent when the connection comes or goes. A refused
    /// or dropped connection is tried again every 2 seconds with the session's current token,
    /// until the next Connect or Dispose.
    /// </summary>
    public class WebSocket : IWebSocket
    {
        private const string Path = "/ws";
        private const int RetryMilliseconds = 2000;

        private readonly Uri uri;
        private readonly ConcurrentQueue<Event> received = new ConcurrentQueue<Event>();
        private readonly ConcurrentQueue<bool> reachability = new ConcurrentQueue<bool>();
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.WebSocket");
        private readonly object sendLock = new object();
        private CancellationTokenSource cancel;
        private ClientWebSocket socket;
        private bool? reached;

        public event Action<Event> OnMessage = e => { };

        public WebSocket(string address)
        {
            var builder = new UriBuilder(address);
            builder.Scheme = builder.Scheme == "https" ? "wss" : "ws";
            builder.Path = Path;
            uri = builder.Uri;
        }

        public void Connect(ISession sessionService)
        {
            Close();
            cancel = new CancellationTokenSource();
            // Taken before the task starts because Close later nulls the field; the loop keeps its
            // own copy and stops when that copy is cancelled.
            CancellationToken token = cancel.Token;
            Task.Run(() => Run(sessionService, token));
        }

        public void Send(Event ev)
        {
            // Read once into a local because the loop may null the field at any moment.
            ClientWebSocket current = socket;
            if (current == null)
            {
                _log.WarnFormat("event {0} not sent: not connected", ev.Type);
                return;
            }
            try
            {
                // The lock keeps sends one at a time, since ClientWebSocket allows only one
                // outstanding send. The call blocks the caller until the bytes are sent, and a
                // failure is logged, not thrown.
                lock (sendLock)
                {
                    current.SendAsync(new ArraySegment<byte>(ev.ToByteArray()), WebSocketMessageType.Binary, true, CancellationToken.None).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                _log.WarnFormat("event {0} not sent: {1}", ev.Type, e.Message);
            }
        }

        public void Update()
        {
            bool isReached;
            while (reachability.TryDequeue(out isReached))
            {
                AppSinglePoint.Instance.InvokeServerReachabilityEvent(isReached);
            }
            Event ev;
            while (received.TryDequeue(out ev))
            {
                OnMessage(ev);
            }
        }

        public void Dispose()
        {
            Close();
        }

        private void Close()
        {
            if (cancel != null)
            {
                cancel.Cancel();
                cancel = null;
            }
        }

        private async Task Run(ISession session, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                using (var client = new ClientWebSocket())
                {
                    try
                    {
                        // The session token is read on every attempt, so a reconnect uses whatever
                        // token the session holds by then.
                        client.Options.SetRequestHeader("Authorization", session.SessionToken);
                        await client.ConnectAsync(uri, token);
                        socket = client;
                        Report(true);
                        await Receive(client, token);
                    }
                    catch (Exception e) when (!token.IsCancellationRequested)
                    {
                        _log.WarnFormat("{0}: {1}", uri, e.Message);
                    }
                    catch (Exception)
                    {
                    }
                    // Cleared before the cancellation check so Send stops using a socket that is
                    // ending. A cancelled loop aborts and leaves without reporting the server
                    // unreachable. A Close frame or an error instead leads to Report(false) and a
                    // retry after 2 seconds.
                    socket = null;
                    if (token.IsCancellationRequested)
                    {
                        client.Abort();
                        return;
                    }
                    Report(false);
                }
                try
                {
                    await Task.Delay(RetryMilliseconds, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private void Report(bool now)
        {
            // reached starts null, so the first outcome is always queued; after that only changes
            // are queued, so three failed attempts in a row queue a single false. The value
            // carries over to the next Connect on the same instance.
            if (reached != now)
            {
                reached = now;
                reachability.Enqueue(now);
            }
        }

        private async Task Receive(ClientWebSocket client, CancellationToken token)
        {
            var buffer = new byte[8192];
            var message = new MemoryStream();
            while (true)
            {
                // A message larger than the 8192-byte buffer arrives over several reads; a
                // 20000-byte one needs at least three, gathered in message until EndOfMessage.
                WebSocketReceiveResult result = await client.ReceiveAsync(new ArraySegment<byte>(buffer), token);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    return;
                }
                message.Write(buffer, 0, result.Count);
                if (!result.EndOfMessage)
                {
                    continue;
                }
                // Text messages are gathered and then dropped. Bytes that don't parse as an Event
                // throw out to Run, which logs the error and reconnects.
                if (result.MessageType == WebSocketMessageType.Binary)
                {
                    received.Enqueue(Event.Parser.ParseFrom(message.ToArray()));
                }
                message.SetLength(0);
            }
        }
    }
}
