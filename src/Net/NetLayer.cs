/*
 * Links a match to Game.Gizmo.ArenaService. StartClient subscribes the handlers and then connects,
 * and Close unsubscribes and closes. Outgoing GameMessages are serialized into an EtgameMessage
 * event payload. Incoming game messages are parsed and passed to ReceiveMessageEvent. Arena errors
 * are reported to Crashlytics and are either handled here or turned into a GameDisconnect message.
 * A static count is raised in the constructor and lowered by the finalizer.
 */
using System;
using Fabric.Crashlytics;
using Google.Protobuf;
using Net;
using UnityEngine;
using BelvaTro;
using AlleZo;
using ZalvoNix;
using Event = AlleZo.Event;
using EventType = AlleZo.EventType;

namespace Net{
    public class NetLayer
    {
        public static int count = 0;
        
        public event Action<GameMessage> ReceiveMessageEvent;

        public NetLayer()
        {
            count++;
            Debug.LogWarning( "NET_" + count);
        }
       
        /// <summary>
        /// The finalizer runs only when the garbage collector collects an instance, so count can
        /// stay above the number of instances still in use.
        /// </summary>
        ~NetLayer(){ count--; }
        
        public void StartClient(string token, Action<bool> finishAction)
        {
            // Because handlers are attached before Connect, events raised while connecting already
            // reach them. Calling StartClient twice without Close attaches each handler twice.
            Game.Gizmo.ArenaService.ReceiveMessageEvent += OnReceiveGameEvent;
            Game.Gizmo.ArenaService.AddressResolvedEvent += OnAddressResolvedEvent;
            Game.Gizmo.ArenaService.Connect(token, finishAction);
        }
        
        public void Close()
        {
            Game.Gizmo.ArenaService.ReceiveMessageEvent -= OnReceiveGameEvent;
            Game.Gizmo.ArenaService.AddressResolvedEvent -= OnAddressResolvedEvent;
            Game.Gizmo.ArenaService.Close();
        }
        
        public void SendGameEvent(GameMessage gameMessage, bool reliable = true)
        {
            var evt = new Event
            {
                Type = EventType.EtgameMessage, 
                Payload = gameMessage.ToByteString()
            };
            
            // GamePing messages are sent without a log line.
            if(gameMessage.Type != GameMessageType.GamePing)
                Debug.Log("SEND_" + gameMessage.Type);
            Game.Gizmo.ArenaService.Send(evt, reliable);
        }

        #region Events
        
        public void OnReceiveGameEvent(Event evt)
        {
            if(evt.Type == EventType.EtarenaError)
            {
                // Each arena error is reported and the logs are flushed before the payload is
                // parsed.
                Crashlytics.RecordCustomException(evt.ToString(), evt.Type.ToString(), "");
                Logger.Instance.SendLogsToCrashlytics();

                var error = ArenaError.Parser.ParseFrom(evt.Payload);
                // A failed consumable closes all popups and unpauses the level timer, and
                // ReceiveMessageEvent is not raised.
                if (error.Code == ArenaError.Types.ErrorCode.ApplyConsumableFailed)
                {
                    Game.Windows.CloseAllPopUps();
                    Game.Room.Level.TimerController.SetPause(false);
                    Debug.LogError("HANDLE_APPLY_CUNSUMABLE_FAILED");
                }
                else if(ReceiveMessageEvent != null)
                {
                    // Any other arena error reaches listeners as a GameDisconnect message, and
                    // only when a listener is attached.
                    var message = new GameMessage { Type = GameMessageType.GameDisconnect };
                    Debug.LogError("RECEIVE_ERROR MESSAGE! Force disconnected! " + message.Type);
                    ReceiveMessageEvent.Invoke(message);
                }
            }
            else if(evt.Type == EventType.EtgameMessage)
            {
                // With no listener attached, the payload is not parsed and the message is dropped.
                if(ReceiveMessageEvent != null)
                {
                    var message = GameMessage.Parser.ParseFrom(evt.Payload);
                    
                    if(message.Type != GameMessageType.GamePong && message.Type != GameMessageType.PlayerPosition)
                        Debug.Log("RECEIVE_"+message.Type);
                    ReceiveMessageEvent.Invoke(message);
                }
            }
            else
            {
                Debug.LogError("UNKNOWN_EVENT_" + evt.Type);
            }
        }
        
        public void OnAddressResolvedEvent(CoreImpl.Networks.DNSResolver[] resolvers)
        {
            CFAnalytic.TrackDNSResolveResult("udp_socket", resolvers);
        }

        #endregion
    }
    
}
