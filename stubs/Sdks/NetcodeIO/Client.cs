// Stands in for the client of the netcode.io library (NetcodeIO.NET), which no registry serves: a
// small UDP protocol of its own on this machine, spoken by the arena of the server stand-in. It is
// built into the game beside the library's files in src/NetcodeIO (ClientState, the handlers,
// Defines), so it is not part of Sdks.csproj.
//
// Connect token (the UDP token the server gives, base64 in MatchmakeResult.UDPToken):
//   13 bytes  "NETCODE 1.01\0" (Defines.NETCODE_VERSION_INFO_STR)
//    1 byte   address type: 1 = IPv4, 2 = IPv6 (NetcodeAddressType)
//   4/16      the server's address
//    2 bytes  the server's UDP port, big-endian
//    rest     the server's own data (who and which room); the client does not read it
// Packets (one UDP datagram each; the first byte is the type):
//   0 connection request  client -> server  [0][the whole connect token]
//                         sent every 0.1 s until accepted or denied; the server answers every one
//   1 connection accepted server -> client  [1]
//   2 connection denied   server -> client  [2]
//   3 keep-alive          both ways         [3]  sent after 1 s without another packet
//   4 payload             both ways         [4][one whole message]
//                         (no fragments: UDP on this machine carries up to 65,507 bytes)
//   5 disconnect          both ways         [5]  sent Defines.NUM_DISCONNECT_PACKETS times
// A side that hears nothing for Defines.NETCODE_TIMEOUT_SECONDS drops the connection; the client
// gives up connecting after the same time. Events are raised on the client's own threads.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetcodeIO.NET
{
    public class Client
    {
        private const byte ConnectionRequestPacket = 0;
        private const byte ConnectionAcceptedPacket = 1;
        private const byte ConnectionDeniedPacket = 2;
        private const byte KeepAlivePacket = 3;
        private const byte PayloadPacket = 4;
        private const byte DisconnectPacket = 5;
        private const int TickMilliseconds = 100;
        private static readonly TimeSpan KeepAlive = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(Defines.NETCODE_TIMEOUT_SECONDS);

        private readonly object sync = new object();
        private UdpClient socket;
        private Timer ticker;
        private byte[] requestPacket;
        private DateTime started;
        private DateTime lastReceived;
        private DateTime lastSent;

        public event ClientStateChangedHandler OnStateChanged;
        public event ClientMessageReceivedHandler OnMessageReceived;

        public ClientState State { get; private set; }

        /// <summary>
        /// The server's address read from the last connect token, or null.
        /// </summary>
        public IPEndPoint ServerAddress { get; private set; }

        public void Connect(byte[] connectToken)
        {
            lock (sync)
            {
                ServerAddress = ReadServerAddress(connectToken);
                if (ServerAddress == null)
                {
                    SetState(ClientState.InvalidConnectToken);
                    return;
                }
                requestPacket = new byte[connectToken.Length + 1];
                requestPacket[0] = ConnectionRequestPacket;
                Buffer.BlockCopy(connectToken, 0, requestPacket, 1, connectToken.Length);
                socket = new UdpClient(ServerAddress.AddressFamily);
                socket.Connect(ServerAddress);
                started = lastReceived = DateTime.UtcNow;
                SetState(ClientState.SendingConnectionRequest);
                UdpClient current = socket;
                new Thread(() => Receive(current)) { IsBackground = true, Name = "netcode client" }.Start();
                ticker = new Timer(Tick, null, 0, TickMilliseconds);
            }
        }

        public void Send(byte[] payload, int payloadSize)
        {
            var packet = new byte[payloadSize + 1];
            packet[0] = PayloadPacket;
            Buffer.BlockCopy(payload, 0, packet, 1, payloadSize);
            lock (sync)
            {
                if (State == ClientState.Connected)
                {
                    SendPacket(packet);
                }
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                if (State == ClientState.Connected)
                {
                    for (int i = 0; i < Defines.NUM_DISCONNECT_PACKETS; i++)
                    {
                        SendPacket(new[] { DisconnectPacket });
                    }
                }
                End(ClientState.Disconnected);
            }
        }

        private static IPEndPoint ReadServerAddress(byte[] token)
        {
            int at = Defines.NETCODE_VERSION_INFO_BYTES;
            if (token == null || token.Length < at + 1 || Encoding.ASCII.GetString(token, 0, at) != Defines.NETCODE_VERSION_INFO_STR)
            {
                return null;
            }
            int length = token[at] == (byte)NetcodeAddressType.IPv4 ? 4 : token[at] == (byte)NetcodeAddressType.IPv6 ? 16 : 0;
            if (length == 0 || token.Length < at + 1 + length + 2)
            {
                return null;
            }
            var address = new IPAddress(new ReadOnlySpan<byte>(token, at + 1, length));
            int port = (token[at + 1 + length] << 8) | token[at + 2 + length];
            return new IPEndPoint(address, port);
        }

        private void Receive(UdpClient current)
        {
            while (true)
            {
                byte[] packet;
                try
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    packet = current.Receive(ref from);
                }
                catch (SocketException)
                {
                    // A refused datagram (no server yet) is reported here; connecting goes on.
                    if (current == socket)
                    {
                        continue;
                    }
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (packet.Length > 0)
                {
                    Handle(current, packet);
                }
            }
        }

        private void Handle(UdpClient current, byte[] packet)
        {
            lock (sync)
            {
                if (current != socket)
                {
                    return;
                }
                lastReceived = DateTime.UtcNow;
                switch (packet[0])
                {
                    case ConnectionAcceptedPacket:
                        if (State == ClientState.SendingConnectionRequest)
                        {
                            SetState(ClientState.Connected);
                        }
                        return;
                    case ConnectionDeniedPacket:
                        if (State == ClientState.SendingConnectionRequest)
                        {
                            End(ClientState.ConnectionDenied);
                        }
                        return;
                    case DisconnectPacket:
                        if (State == ClientState.Connected)
                        {
                            End(ClientState.Disconnected);
                        }
                        return;
                    case PayloadPacket:
                        if (State == ClientState.Connected)
                        {
                            var payload = new byte[packet.Length - 1];
                            Buffer.BlockCopy(packet, 1, payload, 0, payload.Length);
                            OnMessageReceived?.Invoke(payload, payload.Length);
                        }
                        return;
                }
            }
        }

        private void Tick(object state)
        {
            lock (sync)
            {
                DateTime now = DateTime.UtcNow;
                if (State == ClientState.SendingConnectionRequest)
                {
                    if (now - started > Timeout)
                    {
                        End(ClientState.ConnectionRequestTimedOut);
                    }
                    else
                    {
                        SendPacket(requestPacket);
                    }
                }
                else if (State == ClientState.Connected)
                {
                    if (now - lastReceived > Timeout)
                    {
                        End(ClientState.ConnectionTimedOut);
                    }
                    else if (now - lastSent >= KeepAlive)
                    {
                        SendPacket(new[] { KeepAlivePacket });
                    }
                }
            }
        }

        private void SendPacket(byte[] packet)
        {
            try
            {
                socket.Send(packet, packet.Length);
                lastSent = DateTime.UtcNow;
            }
            catch (SocketException)
            {
                // Nobody listens yet; the next tick sends again.
            }
        }

        private void End(ClientState state)
        {
            if (ticker != null)
            {
                ticker.Dispose();
                ticker = null;
            }
            if (socket != null)
            {
                socket.Dispose();
                socket = null;
            }
            if (State != state)
            {
                SetState(state);
            }
        }

        private void SetState(ClientState state)
        {
            State = state;
            OnStateChanged?.Invoke(state);
        }
    }
}
