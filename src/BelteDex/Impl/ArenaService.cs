/*
 * Wraps a reliable UDP socket so that its connection result, resolved DNS data and incoming events
 * are handed to subscribers only when Update is called. The socket handlers just record state or
 * push events into a priority queue. Update later runs the stored connect callback once, raises
 * AddressResolvedEvent, and takes one queued event per call. Socket errors and disconnects are
 * turned into synthetic Event messages so they reach subscribers the same way server data does.
 * Close detaches the handlers and drops the queue, which Update treats as a closed service.
 */
using System;
using Core.Networks;
using Core.Logging;
using CoreImpl.Networks;
using Priority_Queue;
using Google.Protobuf;

namespace BelteDex.Impl {
    internal class ArenaService : ServiceAbstract,IArenaService {
        private IReliableUDP udpSocket;
        private System.Action<bool> udpSocketConnectedCallback;
        private bool isConnected;
        private bool fireCallback;
        private ILog log = LogManager.CreateLogger("Gizmo.ArenaService");
        /// <summary>
        /// Recreated by each Connect and set to null by Close; a null queue is how Update
        /// recognises a closed service.
        /// </summary>
        private SimplePriorityQueue<AlleZo.Event> eventsQueue;

        public ArenaService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService) : base(socket, requestsWorker, sessionService) {
        }
        public event Action<AlleZo.Event> ReceiveMessageEvent;
        public event Action<DNSResolver[]> AddressResolvedEvent;

        public string Token { get; set; }

        /// <summary>
        /// Close runs first so a previous socket's handlers are detached before new ones attach.
        /// Close also clears Token, which is why Token is assigned afterwards.
        /// </summary>
        public void Connect(string token, Action<bool> callback) {
            Close();
            Token = token;
            udpSocketConnectedCallback = callback;
            isConnected = false;
            udpSocket = Core.App.AppSinglePoint.Instance.NetworkFactory.CreateReliableUDP();
            eventsQueue = new SimplePriorityQueue<AlleZo.Event>();
            udpSocket.OnMessage += OnReceiveMessage;
            udpSocket.OnClose += OnReceiveDisconnect;
            udpSocket.OnError += OnReceiveErrorMessage;
            udpSocket.ConnectAsync(token, OnUdpSocketConnected);
        }

        /// <summary>
        /// Only records the result; the caller's callback is run later from Update, not from the
        /// socket's notification.
        /// </summary>
        private void OnUdpSocketConnected(bool connected) {
            fireCallback = true;
            isConnected = connected;
        }

        public void Close() {
            Token = null;
            isConnected = false;
            fireCallback = false;
            // With no socket open, only the flags and Token are reset.
            if (udpSocket != null) {
                // Handlers are removed before udpSocket.Close() so any close notification it
                // raises does not enqueue a disconnect event.
                udpSocket.OnClose -= OnReceiveDisconnect;
                udpSocket.OnError -= OnReceiveErrorMessage;
                udpSocket.OnMessage -= OnReceiveMessage;
                udpSocket.Close();
                eventsQueue = null;
                udpSocket = null;
            }
        }

        /// <summary>
        /// Every event gets the same priority 1f.
        /// </summary>
        private void OnReceiveMessage(byte[] data) {
            eventsQueue.Enqueue(AlleZo.Event.Parser.ParseFrom(data), 1f);
        }
        /// <summary>
        /// The error text is packed into an ArenaError payload under EtarenaError, so Update both
        /// logs it and forwards it.
        /// </summary>
        private void OnReceiveErrorMessage(string message) {
            UnityEngine.Debug.LogError("Socket error message: " + message);
            var arenaError = new AlleZo.ArenaError {
                Message = message
            };
            var data = new AlleZo.Event {
                Type = AlleZo.EventType.EtarenaError,
                Payload = arenaError.ToByteString()
            };
            eventsQueue.Enqueue(data, 1f);
        }

        /// <summary>
        /// The disconnect reason becomes a GameDisconnect game message, delivered to subscribers
        /// like a server game message.
        /// </summary>
        private void OnReceiveDisconnect(string message) {
            var gameMessage = new AlleZo.GameMessage {
                Type = ZalvoNix.GameMessageType.GameDisconnect,
                Error = message
            };
            var data = new AlleZo.Event {
                Type = AlleZo.EventType.EtgameMessage,
                Payload = gameMessage.ToByteString()
            };
            eventsQueue.Enqueue(data, 1f);
        }

        public void Update() {
            // Clearing the callback and the flag makes the connect result fire once per Connect.
            if (fireCallback) {
                udpSocketConnectedCallback(isConnected);
                udpSocketConnectedCallback = null;
                fireCallback = false;
            }
            if (udpSocket?.DNSResolvers != null) {
                AddressResolvedEvent?.Invoke(udpSocket.DNSResolvers);
                // Nulling the resolvers means each resolved set is raised once.
                udpSocket.DNSResolvers = null;
            }
            if (eventsQueue == null) {
                // Closed service.
                return;
            }
            // Only one event is handled per Update call; the rest wait for later calls. Heartbeats
            // are consumed without being forwarded.
            if (eventsQueue.TryDequeue(out var serverEvent)) {
                switch (serverEvent.Type) {
                    case AlleZo.EventType.EtarenaHeartbeat:
                        break;
                    case AlleZo.EventType.EtarenaError:
                        log.WarnFormat("arena error: {0}", AlleZo.ArenaError.Parser.ParseFrom(serverEvent.Payload));
                        ReceiveMessage(serverEvent);
                        break;
                    case AlleZo.EventType.EtgameMessage:
                        ReceiveMessage(serverEvent);
                        break;
                    default:
                        log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                        break;
                }
            }
        }
        private void ReceiveMessage(AlleZo.Event serverEvent) {
            ReceiveMessageEvent?.Invoke(serverEvent);
        }
        public void Send(AlleZo.Event message, bool reliable) {
            // Messages are dropped without notice when there is no socket or it is not connected.
            if (udpSocket != null && udpSocket.IsConnected) {
                udpSocket.Send(message.ToByteArray(), reliable);
            }
        }
        public override void Dispose() {
            base.Dispose();
            Close();
        }
        /// <summary>
        /// Presence events are accepted and ignored; any other type is only logged.
        /// </summary>
        public override void Notify(AlleZo.Event serverEvent) {
            switch (serverEvent.Type) {
                case AlleZo.EventType.EtarenaPresence:
                    break;
                default:
                    log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    break;
            }
        }
        public override void Notify(IRequest request) {
            log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);
        }
    }
}
