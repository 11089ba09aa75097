// Game server stand-in: the arena. Matchmaking (/cfgl/EnterMatchmake, EnterMatchmakeWithUsers,
// LeaveMatchmake): a solo or challenge entry gets a room at once; an entry with friends waits
// until they enter too (or someone leaves, or matchmake_with_friends_waiting runs out); a coop
// entry without friends waits StrangerWaiting seconds for another one to share its room; the room
// is pushed to each player as a MatchmakeResult with its UDP connect token, a refusal as a
// MatchmakeKickNotification. The rooms (ArenaRoom) talk over UDP on 127.0.0.1 and [::1] in the
// small protocol of the netcode.io client stand-in (stubs/Sdks/NetcodeIO/Client.cs: the connect
// token, connection request/accepted/denied, keep-alive, payload, disconnect); each payload is
// one AlleZo.Event carrying a GameMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using AlleZo;
using BelvaTro;
using DradeRix;
using Google.Protobuf;
using MSFriends;
using Reason = AlleZo.MatchmakeKickNotification.Types.Reason;

namespace GameServer
{
    public class Arena : IDisposable
    {
        /// <summary>
        /// These type numbers are not netcode.io's. There, 1 is connection denied, 2 and 3 are the
        /// challenge and response that are missing here, and keep-alive, payload and disconnect are
        /// 4, 5 and 6.
        /// </summary>
        private const byte RequestPacket = 0, AcceptedPacket = 1, DeniedPacket = 2, KeepAlivePacket = 3, PayloadPacket = 4, DisconnectPacket = 5;
        private const string VersionInfo = "NETCODE 1.01\0";
        private const int DisconnectPackets = 10;
        private static readonly TimeSpan KeepAlive = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        /// <summary>
        /// How long a coop entry without friends waits for a second one before it plays alone.
        /// </summary>
        private const long StrangerWaiting = 5;

        /// <summary>
        /// An entry with friends: who has entered (the owner first, with the address each reached
        /// the server at) and who is still awaited.
        /// </summary>
        private class Group
        {
            public MatchmakeEntry Entry;
            public List<KeyValuePair<User, IPAddress>> Members = new List<KeyValuePair<User, IPAddress>>();
            public List<string> Awaited = new List<string>();
            public long Deadline;
            /// <summary>
            /// A coop entry without friends: the next one joins it, and at its deadline it opens alone.
            /// </summary>
            public bool Strangers;
        }

        private readonly Server server;
        private readonly List<UdpClient> sockets = new List<UdpClient>();
        private readonly List<Group> waiting = new List<Group>();
        private readonly List<ArenaRoom> rooms = new List<ArenaRoom>();
        private readonly Dictionary<string, ArenaPlayer> byKey = new Dictionary<string, ArenaPlayer>();
        private readonly Dictionary<IPEndPoint, KeyValuePair<ArenaPlayer, UdpClient>> byEndPoint = new Dictionary<IPEndPoint, KeyValuePair<ArenaPlayer, UdpClient>>();
        private Timer ticker;
        private DateTime lastTick = DateTime.UtcNow;

        public int Port { get; private set; }

        private Arena(Server server)
        {
            this.server = server;
        }

        public static Arena Start(Server server, int port)
        {
            var arena = new Arena(server);
            server.Rpc<EnterMatchmakeRequest>("/cfgl/EnterMatchmake", true, (call, request) => arena.Enter(call, request.MatchmakeEntry, new List<string>()));
            server.Rpc<EnterMatchmakeWithUsersRequest>("/cfgl/EnterMatchmakeWithUsers", true, (call, request) => arena.Enter(call, request.MatchmakeEntry, request.Users.Select(u => u.UserID).ToList()));
            server.Rpc<LeaveMatchmakeRequest>("/cfgl/LeaveMatchmake", true, (call, request) =>
            {
                arena.Leave(call, call.User);
                return new LeaveMatchmakeResponse();
            });

            var v4 = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            arena.Port = ((IPEndPoint)v4.Client.LocalEndPoint).Port;
            arena.sockets.Add(v4);
            arena.sockets.Add(new UdpClient(new IPEndPoint(IPAddress.IPv6Loopback, arena.Port)));
            foreach (var socket in arena.sockets)
            {
                var current = socket;
                new Thread(() => arena.Receive(current)) { IsBackground = true, Name = "arena udp" }.Start();
            }
            var tick = Math.Max(10, (int)server.Balance.Settings.ArenaTickEveryNMilliseconds);
            arena.ticker = new Timer(state => server.Run(arena.Tick), null, tick, tick);
            return arena;
        }

        #region Matchmaking

        private IMessage Enter(Call call, MatchmakeEntry entry, List<string> friends)
        {
            entry = entry ?? new MatchmakeEntry();
            Leave(call, call.User);
            var member = new KeyValuePair<User, IPAddress>(call.User, call.Local);
            var group = waiting.FirstOrDefault(g => g.Awaited.Contains(call.User.UserID));
            var coop = friends.Count == 0 && !entry.IsInvited && entry.MatchType == (uint)MatchTypeID.MatchTypeCoop;
            var strangers = coop ? waiting.FirstOrDefault(g => g.Strangers) : null;
            if (strangers != null)
            {
                // The first one waiting owns the room.
                strangers.Members.Add(member);
                waiting.Remove(strangers);
                Open(call, strangers);
            }
            else if (coop)
            {
                group = new Group { Entry = entry, Strangers = true, Deadline = call.Now + StrangerWaiting };
                group.Members.Add(member);
                waiting.Add(group);
            }
            else if (group != null)
            {
                group.Awaited.Remove(call.User.UserID);
                group.Members.Add(member);
                if (group.Awaited.Count == 0)
                {
                    waiting.Remove(group);
                    Open(call, group);
                }
            }
            else if (friends.Count > 0)
            {
                int state;
                if (friends.Any(f => !call.User.Friends.TryGetValue(f, out state) || state != (int)FriendState.Friend))
                {
                    Kick(call, call.User, Reason.NoFriend);
                }
                else if (!friends.All(call.State.IsOnline))
                {
                    Kick(call, call.User, Reason.UnavailableFriend);
                }
                else
                {
                    group = new Group { Entry = entry, Awaited = friends.Distinct().ToList(), Deadline = call.Now + call.Balance.Settings.MatchmakeWithFriendsWaiting };
                    group.Members.Add(member);
                    waiting.Add(group);
                }
            }
            else if (entry.IsInvited)
            {
                // Nobody waits for this user.
                Kick(call, call.User, Reason.NoFriend);
            }
            else
            {
                group = new Group { Entry = entry };
                group.Members.Add(member);
                Open(call, group);
            }
            return new EnterMatchmakeResponse();
        }

        /// <summary>
        /// A user's wait ends; whoever entered with them is kicked.
        /// </summary>
        private void Leave(Call call, User user)
        {
            foreach (var group in waiting.Where(g => g.Members.Any(m => m.Key == user)).ToList())
            {
                waiting.Remove(group);
                foreach (var member in group.Members.Where(m => m.Key != user))
                {
                    Kick(call, member.Key, Reason.UnavailableFriend);
                }
            }
        }

        private static void Kick(Call call, User user, Reason reason)
        {
            call.Push(user.UserID, EventType.EtmatchmakeKickNotification, new MatchmakeKickNotification { Reason = reason }.ToByteString());
        }

        /// <summary>
        /// Makes the group's room and pushes each member its MatchmakeResult and connect token.
        /// </summary>
        private void Open(Call call, Group group)
        {
            var users = group.Members.Select(m => m.Key).ToList();
            var room = ArenaRoom.Create(call, call.State.NewId("match"), group.Entry, users, Send);
            if (room == null)
            {
                users.ForEach(u => Kick(call, u, Reason.Error));
                return;
            }
            rooms.Add(room);
            var result = new MatchmakeResult { MatchID = room.Id, MatchType = group.Entry.MatchType };
            foreach (var user in users)
            {
                result.Users.Add(new MatchmakeResult.Types.UserEntry
                {
                    UserSettings = new MatchmakeResult.Types.UserSettings { UserID = user.UserID, Name = user.Name, Lang = user.Lang, Region = user.Region },
                });
            }
            for (var i = 0; i < users.Count; i++)
            {
                var key = RandomNumberGenerator.GetBytes(16);
                var player = new ArenaPlayer { User = users[i], Id = i + 1, Key = Convert.ToBase64String(key), Room = room, LastReceived = DateTime.UtcNow };
                room.Players.Add(player);
                byKey[player.Key] = player;
                var mine = result.Clone();
                mine.UserID = users[i].UserID;
                mine.Name = users[i].Name;
                mine.UDPToken = Token(group.Members[i].Value, key);
                call.Push(users[i].UserID, EventType.EtmatchmakeResult, mine.ToByteString());
            }
        }

        /// <summary>
        /// The connect token: the loopback of the family the user reached the server by, the UDP
        /// port, then the player's key.
        /// </summary>
        private string Token(IPAddress local, byte[] key)
        {
            var address = local != null && local.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Loopback : IPAddress.Loopback;
            var token = new List<byte>(Encoding.ASCII.GetBytes(VersionInfo));
            token.Add(address.AddressFamily == AddressFamily.InterNetworkV6 ? (byte)2 : (byte)1);
            token.AddRange(address.GetAddressBytes());
            token.Add((byte)(Port >> 8));
            token.Add((byte)Port);
            token.AddRange(key);
            // The token is plain bytes in base64: the version string, the address and the key. A
            // netcode.io connect token also holds a protocol id, create and expire timestamps, a
            // nonce and a private part encrypted with the server's key, and none of these appear
            // here.
            return Convert.ToBase64String(token.ToArray());
        }

        #endregion

        #region UDP

        private void Receive(UdpClient socket)
        {
            while (true)
            {
                byte[] packet;
                var from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    packet = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (packet.Length > 0)
                {
                    server.Run(call => Handle(call, socket, from, packet));
                }
            }
        }

        private void Handle(Call call, UdpClient socket, IPEndPoint from, byte[] packet)
        {
            KeyValuePair<ArenaPlayer, UdpClient> known;
            if (packet[0] == RequestPacket)
            {
                Connect(socket, from, packet);
                return;
            }
            if (!byEndPoint.TryGetValue(from, out known))
            {
                return;
            }
            var player = known.Key;
            player.LastReceived = DateTime.UtcNow;
            if (packet[0] == DisconnectPacket)
            {
                Drop(player);
            }
            else if (packet[0] == PayloadPacket)
            {
                try
                {
                    var ev = Event.Parser.ParseFrom(packet, 1, packet.Length - 1);
                    if (ev.Type == EventType.EtgameMessage)
                    {
                        player.Room.Receive(call, player, GameMessage.Parser.ParseFrom(ev.Payload));
                    }
                }
                catch (InvalidProtocolBufferException)
                {
                }
            }
        }

        /// <summary>
        /// A connection request carries the whole connect token; its key names the player. Every
        /// request is answered; the first one from the player's address also loads the room.
        /// </summary>
        private void Connect(UdpClient socket, IPEndPoint from, byte[] packet)
        {
            ArenaPlayer player = null;
            var at = 1 + VersionInfo.Length;
            // Unlike a netcode.io server, this does not decrypt a private token, check an expiry
            // or send a challenge and wait for its response before accepting. A request whose
            // readable key matches a player is accepted at once.
            if (packet.Length > at && Encoding.ASCII.GetString(packet, 1, VersionInfo.Length) == VersionInfo)
            {
                var keyAt = at + 1 + (packet[at] == 2 ? 16 : 4) + 2;
                if (packet.Length > keyAt)
                {
                    byKey.TryGetValue(Convert.ToBase64String(packet, keyAt, packet.Length - keyAt), out player);
                }
            }
            if (player == null || (player.EndPoint != null && !player.EndPoint.Equals(from)))
            {
                SendPacket(socket, from, new[] { DeniedPacket });
                return;
            }
            SendPacket(socket, from, new[] { AcceptedPacket });
            player.LastReceived = DateTime.UtcNow;
            if (player.EndPoint == null)
            {
                player.EndPoint = from;
                byEndPoint[from] = new KeyValuePair<ArenaPlayer, UdpClient>(player, socket);
                player.Room.Connected(player);
            }
        }

        private void Send(ArenaPlayer player, GameMessage message)
        {
            var payload = new Event { Version = 1, Type = EventType.EtgameMessage, Payload = message.ToByteString() }.ToByteArray();
            var packet = new byte[payload.Length + 1];
            // The payload goes out behind the single type byte, unencrypted and with no sequence
            // number. In netcode.io, every packet but the connection request carries both.
            packet[0] = PayloadPacket;
            Buffer.BlockCopy(payload, 0, packet, 1, payload.Length);
            Send(player, packet);
        }

        private void Send(ArenaPlayer player, byte[] packet)
        {
            KeyValuePair<ArenaPlayer, UdpClient> known;
            if (player.EndPoint != null && byEndPoint.TryGetValue(player.EndPoint, out known))
            {
                SendPacket(known.Value, player.EndPoint, packet);
                player.LastSent = DateTime.UtcNow;
            }
        }

        private static void SendPacket(UdpClient socket, IPEndPoint to, byte[] packet)
        {
            try
            {
                socket.Send(packet, packet.Length, to);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// A player's connection ended (disconnect packet or silence): the room closes.
        /// </summary>
        private void Drop(ArenaPlayer player)
        {
            if (player.EndPoint != null)
            {
                byEndPoint.Remove(player.EndPoint);
                player.EndPoint = null;
            }
            player.Room.Close(player);
        }

        #endregion

        /// <summary>
        /// Every arena_tick_every_n_milliseconds: friends' waits run out, silent players drop,
        /// keep-alives go out, the rooms' clocks run, closed rooms disconnect their players.
        /// </summary>
        private void Tick(Call call)
        {
            var now = DateTime.UtcNow;
            var seconds = (now - lastTick).TotalSeconds;
            lastTick = now;
            foreach (var group in waiting.Where(g => g.Deadline <= call.Now).ToList())
            {
                waiting.Remove(group);
                if (group.Strangers)
                {
                    Open(call, group);
                }
                else
                {
                    group.Members.ForEach(m => Kick(call, m.Key, Reason.Time));
                }
            }
            foreach (var room in rooms.ToList())
            {
                foreach (var player in room.Players.Where(p => !room.Closed && now - p.LastReceived > Timeout).ToList())
                {
                    Drop(player);
                }
                room.Tick(call, seconds);
                foreach (var player in room.Players)
                {
                    if (room.Closed)
                    {
                        for (var i = 0; i < DisconnectPackets; i++)
                        {
                            // A disconnect or keep-alive here is just its type byte. In netcode.io
                            // these packets are also encrypted and sequenced.
                            Send(player, new[] { DisconnectPacket });
                        }
                        byKey.Remove(player.Key);
                        if (player.EndPoint != null)
                        {
                            byEndPoint.Remove(player.EndPoint);
                        }
                    }
                    else if (now - player.LastSent >= KeepAlive)
                    {
                        Send(player, new[] { KeepAlivePacket });
                    }
                }
                if (room.Closed)
                {
                    rooms.Remove(room);
                }
            }
        }

        public void Dispose()
        {
            ticker.Dispose();
            sockets.ForEach(s => s.Dispose());
        }
    }
}
