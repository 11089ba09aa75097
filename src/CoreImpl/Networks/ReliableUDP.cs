/*
 * Wraps a netcode.io client as the arena's transport. Its state changes become OnOpen, OnError and
 * OnClose, and its received payloads become OnMessage. ConnectAsync closes any earlier client and
 * starts a fresh one, then keeps the callback until a state settles the attempt. The reliable flag
 * plays no part in sending: every message is one Send of the whole array.
 */
using System;
using System.Threading.Tasks;
using Core.Logging;
using Core.Networks;
using NetcodeIO.NET;

namespace CoreImpl.Networks
{
    /// <summary>
    /// The arena's connection: a netcode.io client connected with the UDP token the server gave
    /// (the base64 of the connect token). Reliable and unreliable messages travel alike, each as
    /// one payload packet. The callbacks and events come on the client's threads; the server's
    /// address from the token is looked up as DNSResolvers once connecting has started.
    /// </summary>
    public class ReliableUDP : IReliableUDP
    {
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.ReliableUDP");
        private Client client;
        private Action<bool> connectCallback;

        public event Action<string> OnClose = reason => { };
        public event Action<string> OnError = message => { };
        public event Action<byte[]> OnMessage = data => { };
        public event Action OnOpen = () => { };

        public bool IsConnected
        {
            get { return client != null && client.State == ClientState.Connected; }
        }

        public DNSResolver[] DNSResolvers { get; set; }

        public void Connect(string token)
        {
            ConnectAsync(token, null);
        }

        public void ConnectAsync(string token, Action<bool> callback)
        {
            // Closing first unhooks the old client, so its disconnect raises no OnClose and an
            // older pending callback is dropped unanswered.
            Close();
            connectCallback = callback;
            client = new Client();
            client.OnStateChanged += OnStateChanged;
            client.OnMessageReceived += (payload, size) => OnMessage(payload);
            byte[] connectToken;
            try
            {
                connectToken = Convert.FromBase64String(token);
            }
            catch (FormatException)
            {
                // A token that is not valid base64 is not thrown back to the caller; null is
                // passed to Connect instead.
                connectToken = null;
            }
            client.Connect(connectToken);
            if (client.ServerAddress != null)
            {
                System.Net.IPAddress address = client.ServerAddress.Address;
                // The lookup runs on a worker thread, so DNSResolvers keeps its earlier value
                // until it finishes and is then replaced by a one-element array.
                Task.Run(() => Resolve(address));
            }
        }

        public void Send(byte[] data, bool reliable)
        {
            SendAsync(data, reliable, null);
        }

        public void SendAsync(byte[] data, bool reliable, Action<bool> completed)
        {
            // When not connected nothing is sent and completed gets false; otherwise it gets true
            // as soon as the bytes are handed to the client.
            bool sent = IsConnected;
            if (sent)
            {
                client.Send(data, data.Length);
            }
            completed?.Invoke(sent);
        }

        public void Close()
        {
            if (client != null)
            {
                // The handler is removed before Disconnect so the state change this causes never
                // reaches OnStateChanged and is not reported as a close.
                client.OnStateChanged -= OnStateChanged;
                client.Disconnect();
                client = null;
            }
            connectCallback = null;
        }

        public void CloseAsync(Action callback)
        {
            Close();
            callback?.Invoke();
        }

        private void OnStateChanged(ClientState state)
        {
            _log.DebugFormat("state {0}", state);
            // Read before clearing so the callback is answered at most once. Other states above
            // Disconnected are passed over. A refused attempt calls OnError then callback(false);
            // a later drop with no callback pending calls OnClose.
            Action<bool> callback = connectCallback;
            if (state == ClientState.Connected)
            {
                connectCallback = null;
                OnOpen();
                callback?.Invoke(true);
            }
            else if (state > ClientState.Disconnected)
            {
                return;
            }
            else if (callback != null)
            {
                // Connecting ended without a connection.
                connectCallback = null;
                OnError(state.ToString());
                callback(false);
            }
            else
            {
                OnClose(state.ToString());
            }
        }

        private void Resolve(System.Net.IPAddress address)
        {
            try
            {
                DNSResolvers = new[] { new DNSResolver(address) };
            }
            catch (Exception e)
            {
                _log.WarnFormat("no lookup for {0}: {1}", address, e.Message);
            }
        }
    }
}
