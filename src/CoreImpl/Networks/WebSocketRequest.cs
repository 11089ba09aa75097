using System;
using System.Collections.Generic;
using AlleZo;
using Core.Networks;
using Google.Protobuf;

namespace CoreImpl.Networks
{
    /// <summary>
    /// A request carried by the event socket instead of HTTP. Post sends an Event of type
    /// Etrequest with the method path as Path, the X-Request-Id header as RequestID and the body
    /// as Payload; the answer is the Event of type Etresponse with the same RequestID, whose
    /// StatusCode and Payload become Code and RawResponse. No answer within the timeout is -5.
    /// </summary>
    public class WebSocketRequest : IWebRequest
    {
        private readonly IWebSocket socket;
        private readonly byte[] requestData;
        private readonly float timeout;
        private string requestId = Guid.NewGuid().ToString();
        private DateTime deadline;
        private bool posted;
        private bool answered;

        public WebSocketRequest(IWebSocket socket, string method, byte[] requestData, float timeout)
        {
            this.socket = socket;
            Method = method;
            this.requestData = requestData;
            this.timeout = timeout;
        }

        public string Method { get; private set; }
        public string Error { get; private set; }
        public long Code { get; private set; }
        public byte[] RawResponse { get; private set; }
        public bool IsError { get { return IsDone && (Code < 200 || Code > 299); } }

        public bool IsDone
        {
            get
            {
                if (posted && !answered && DateTime.Now > deadline)
                {
                    Finish(-5, "Request timeout", null);
                }
                return answered;
            }
        }

        public void SetHeaders(Dictionary<string, string> headers)
        {
            string id;
            if (headers.TryGetValue("X-Request-Id", out id))
            {
                requestId = id;
            }
        }

        public void Post()
        {
            Reset();
            posted = true;
            deadline = DateTime.Now.AddSeconds(timeout);
            socket.OnMessage += OnSocketMessage;
            socket.Send(new Event
            {
                Version = 1,
                Type = EventType.Etrequest,
                Path = Method,
                RequestID = requestId,
                Payload = ByteString.CopyFrom(requestData ?? new byte[0])
            });
        }

        public void Reset()
        {
            socket.OnMessage -= OnSocketMessage;
            posted = false;
            answered = false;
            Code = 0;
            Error = null;
            RawResponse = null;
        }

        public void Dispose()
        {
            Reset();
        }

        private void OnSocketMessage(Event ev)
        {
            if (ev.Type == EventType.Etresponse && ev.RequestID == requestId)
            {
                bool ok = ev.StatusCode >= 200 && ev.StatusCode <= 299;
                Finish(ev.StatusCode, ok ? null : "status " + ev.StatusCode, ev.Payload.ToByteArray());
            }
        }

        private void Finish(long code, string error, byte[] response)
        {
            socket.OnMessage -= OnSocketMessage;
            answered = true;
            Code = code;
            Error = error;
            RawResponse = response;
        }
    }
}
