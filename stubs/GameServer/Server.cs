// Game server stand-in: the HTTP side the client's BelteDex services call (one POST per method
// path with a raw protobuf body, GET /time as JSON), the status codes the client reacts to, and
// the event WebSocket (/ws, session token in the Authorization header) that carries AlleZo.Event.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using AlleZo;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace GameServer
{
    /// <summary>
    /// Ends a call with a status code other than 200 and no body.
    /// </summary>
    public class ApiError : Exception
    {
        public readonly int Code;

        public ApiError(int code) : base("status " + code)
        {
            Code = code;
        }
    }

    /// <summary>
    /// One call in progress: the caller (null for the calls that need no session), the time, and
    /// the events to push once the state lock is released.
    /// </summary>
    public class Call
    {
        public readonly State State;
        public readonly Balance Balance;
        public readonly long Now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        public readonly List<KeyValuePair<string, Event>> Pushes = new List<KeyValuePair<string, Event>>();
        public User User;
        public bool Changed;
        /// <summary>
        /// The address of this server the caller reached (the arena's token names its loopback).
        /// </summary>
        public IPAddress Local;

        public Call(State state, Balance balance)
        {
            State = state;
            Balance = balance;
        }

        public void Push(string userId, EventType type, ByteString payload)
        {
            Pushes.Add(new KeyValuePair<string, Event>(userId, new Event { Version = 1, Type = type, Payload = payload }));
        }
    }

    public class Server : IDisposable
    {
        private delegate IMessage Handler(Call call, IMessage request);

        private class Route
        {
            public MessageParser Parser;
            public bool Session;
            public Handler Run;
        }

        private class Connection
        {
            public WebSocket Socket;
            public readonly SemaphoreSlim SendLock = new SemaphoreSlim(1);
        }

        private readonly Dictionary<string, Route> routes = new Dictionary<string, Route>();
        private readonly Dictionary<string, List<Connection>> connections = new Dictionary<string, List<Connection>>();
        private WebApplication app;
        private SmtpSink smtp;

        public State State { get; private set; }
        public Balance Balance { get; private set; }
        public int SmtpPort { get { return smtp.Port; } }
        public Arena Arena { get; private set; }

        public static Server Start(ServerSettings settings)
        {
            var server = new Server();
            server.Balance = Balance.Load(settings.BalanceFolder);
            server.State = State.Load(settings.DataFolder, server.IsOnline);
            AuthApi.Register(server);
            ProfilesApi.Register(server);
            CfglApi.Register(server);
            SocialApi.Register(server);
            server.Arena = Arena.Start(server, settings.ArenaPort < 0 ? settings.Port : settings.ArenaPort);

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            // The client's resolver prefers IPv6 for an IP literal, so both loopbacks listen.
            builder.WebHost.ConfigureKestrel(options =>
            {
                options.Listen(IPAddress.Loopback, settings.Port);
                options.Listen(IPAddress.IPv6Loopback, settings.Port);
            });
            server.app = builder.Build();
            server.app.UseWebSockets();
            server.app.Run(server.Handle);
            server.app.StartAsync().GetAwaiter().GetResult();
            server.smtp = SmtpSink.Start(settings.SmtpPort, Path.Combine(settings.DataFolder, "mail"));
            return server;
        }

        /// <summary>
        /// Serves a method path: TReq is the request message the client sends there.
        /// </summary>
        public void Rpc<TReq>(string path, bool session, Func<Call, TReq, IMessage> run) where TReq : IMessage<TReq>, new()
        {
            routes[path] = new Route
            {
                Parser = new MessageParser<TReq>(() => new TReq()),
                Session = session,
                Run = (call, request) => run(call, (TReq)request),
            };
        }

        public bool IsOnline(string userId)
        {
            lock (connections)
            {
                return connections.ContainsKey(userId);
            }
        }

        private async Task Handle(HttpContext context)
        {
            var path = context.Request.Path.Value;
            if (path == "/ws")
            {
                await Listen(context);
                return;
            }
            if (path == "/time" && context.Request.Method == "GET")
            {
                context.Response.ContentType = "application/json";
                await context.Response.WriteAsync("{\"server_time\":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "}");
                return;
            }

            Route route;
            if (!routes.TryGetValue(path, out route) || context.Request.Method != "POST")
            {
                context.Response.StatusCode = 404;
                return;
            }

            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            var call = new Call(State, Balance) { Local = context.Connection.LocalIpAddress };
            byte[] answer = null;
            lock (State)
            {
                try
                {
                    if (route.Session)
                    {
                        call.User = State.FindBySession(context.Request.Headers["Authorization"]);
                        if (call.User == null)
                        {
                            throw new ApiError(403);
                        }
                    }
                    answer = route.Run(call, route.Parser.ParseFrom(body.ToArray())).ToByteArray();
                    if (call.Changed)
                    {
                        State.Save();
                    }
                }
                catch (ApiError e)
                {
                    context.Response.StatusCode = e.Code;
                }
                catch (InvalidProtocolBufferException)
                {
                    context.Response.StatusCode = 400;
                }
            }

            foreach (var push in call.Pushes)
            {
                await Send(push.Key, push.Value);
            }
            if (answer != null)
            {
                context.Response.ContentType = "application/proto";
                await context.Response.Body.WriteAsync(answer, 0, answer.Length);
            }
        }

        /// <summary>
        /// Runs a change outside an HTTP call (the arena's threads) under the state lock, then
        /// sends its events.
        /// </summary>
        public void Run(Action<Call> change)
        {
            var call = new Call(State, Balance);
            lock (State)
            {
                change(call);
                if (call.Changed)
                {
                    State.Save();
                }
            }
            foreach (var push in call.Pushes)
            {
                Send(push.Key, push.Value).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// The event socket of one session; what the client sends on it is read and dropped.
        /// </summary>
        private async Task Listen(HttpContext context)
        {
            User user;
            lock (State)
            {
                user = State.FindBySession(context.Request.Headers["Authorization"]);
            }
            if (!context.WebSockets.IsWebSocketRequest || user == null)
            {
                context.Response.StatusCode = context.WebSockets.IsWebSocketRequest ? 403 : 400;
                return;
            }

            var connection = new Connection { Socket = await context.WebSockets.AcceptWebSocketAsync() };
            lock (connections)
            {
                if (!connections.ContainsKey(user.UserID))
                {
                    connections[user.UserID] = new List<Connection>();
                }
                connections[user.UserID].Add(connection);
            }
            try
            {
                var buffer = new byte[4096];
                while (connection.Socket.State == WebSocketState.Open)
                {
                    var received = await connection.Socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (received.MessageType == WebSocketMessageType.Close)
                    {
                        await connection.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    }
                }
            }
            catch (WebSocketException)
            {
            }
            finally
            {
                lock (connections)
                {
                    connections[user.UserID].Remove(connection);
                    if (connections[user.UserID].Count == 0)
                    {
                        connections.Remove(user.UserID);
                    }
                }
            }
        }

        /// <summary>
        /// Sends one event, as one binary frame, to every open socket of the user.
        /// </summary>
        private async Task Send(string userId, Event ev)
        {
            List<Connection> targets;
            lock (connections)
            {
                if (!connections.TryGetValue(userId, out targets))
                {
                    return;
                }
                targets = new List<Connection>(targets);
            }

            var bytes = ev.ToByteArray();
            foreach (var connection in targets)
            {
                await connection.SendLock.WaitAsync();
                try
                {
                    await connection.Socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Binary, true, CancellationToken.None);
                }
                catch (WebSocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
                finally
                {
                    connection.SendLock.Release();
                }
            }
        }

        public void Dispose()
        {
            Arena.Dispose();
            smtp.Dispose();
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
        }
    }
}
