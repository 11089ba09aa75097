/*
 * Sends one HTTP request through a single HttpClient shared by every instance and exposes the
 * outcome for polling. Post builds the message, creates an Attempt that holds the result fields
 * and a timeout token, and runs Attempt.Send on the thread pool. The properties read that Attempt
 * only once its Done flag is set. Reset cancels and forgets the current Attempt, so a later Post
 * starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Core.Networks;

namespace CoreImpl.Networks
{
    /// <summary>
    /// One HTTP call, sent by Post on a worker thread and polled through IsDone. Code is the HTTP
    /// status (the server's own codes such as 601 included), -1 when the server can't be reached
    /// and -5 when the timeout runs out first. Every code but a 2xx is an error. Reset drops the
    /// attempt so that Post can send the request again.
    /// </summary>
    public class WebRequest : IWebRequest
    {
        /// <summary>
        /// The shared client's own timeout is turned off; the only time limit is the per-request
        /// token built in Attempt.
        /// </summary>
        private static readonly HttpClient client = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
        /// <summary>
        /// Shared by all requests and written from worker threads, hence the Interlocked access; an
        /// attempt dropped by Reset still writes it when it ends.
        /// </summary>
        private static long elapsedMilliseconds;

        private readonly string url;
        private readonly byte[] requestData;
        private readonly float timeout;
        private readonly string methodType;
        private Dictionary<string, string> headers = new Dictionary<string, string>();
        private Attempt attempt;

        /// <summary>
        /// How long the last finished request took, from Post to its answer.
        /// </summary>
        public static long ElapsedMilliseconds
        {
            get { return Interlocked.Read(ref elapsedMilliseconds); }
        }

        public WebRequest(string url, string method, byte[] requestData, float timeout, string methodType)
        {
            this.url = url;
            Method = method;
            this.requestData = requestData;
            this.timeout = timeout;
            this.methodType = methodType;
        }

        public string Method { get; private set; }
        public bool IsDone { get { return attempt != null && attempt.Done; } }
        /// <summary>
        /// Code is 0 and IsError false until the attempt finishes; afterwards a 404 gives IsError
        /// true and a 204 gives false.
        /// </summary>
        public long Code { get { return IsDone ? attempt.Code : 0; } }
        public bool IsError { get { return IsDone && (attempt.Code < 200 || attempt.Code > 299); } }
        public string Error { get { return IsDone ? attempt.Error : null; } }
        public byte[] RawResponse { get { return IsDone ? attempt.Response : null; } }

        public void SetHeaders(Dictionary<string, string> headers)
        {
            this.headers = headers;
        }

        public void Post()
        {
            // Any earlier attempt still in flight is cancelled first; its task runs to its end,
            // but its results can no longer be reached.
            Reset();
            var message = new HttpRequestMessage(new HttpMethod(methodType), url);
            if (requestData != null)
            {
                message.Content = new ByteArrayContent(requestData);
            }
            foreach (KeyValuePair<string, string> header in headers)
            {
                // Content-Type belongs to the body; a request without one leaves it out.
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value) && message.Content != null)
                {
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            // The timeout clock starts here, not when the request goes out: with timeout 10 the
            // token fires ten seconds after Post, even if the thread pool is slow to start Send.
            attempt = new Attempt(TimeSpan.FromSeconds(timeout));
            Task.Run(() => attempt.Send(message));
        }

        public void Reset()
        {
            if (attempt != null)
            {
                attempt.Cancel.Cancel();
                attempt = null;
            }
        }

        public void Dispose()
        {
            Reset();
        }

        private class Attempt
        {
            public readonly CancellationTokenSource Cancel = new CancellationTokenSource();
            private readonly CancellationTokenSource timeout;
            /// <summary>
            /// Volatile and set last, after Code, Error and Response, so a thread that sees Done
            /// true also sees those fields filled.
            /// </summary>
            public volatile bool Done;
            public long Code;
            public string Error;
            public byte[] Response;

            public Attempt(TimeSpan timeout)
            {
                this.timeout = new CancellationTokenSource(timeout);
            }

            public async Task Send(HttpRequestMessage message)
            {
                var watch = Stopwatch.StartNew();
                using (var both = CancellationTokenSource.CreateLinkedTokenSource(Cancel.Token, timeout.Token))
                {
                    try
                    {
                        using (HttpResponseMessage response = await client.SendAsync(message, both.Token))
                        {
                            // The body is read for failing statuses too, so RawResponse holds
                            // whatever the server sent with a 4xx, a 5xx or a code such as 601.
                            Response = await response.Content.ReadAsByteArrayAsync(both.Token);
                            Code = (long)response.StatusCode;
                            Error = response.IsSuccessStatusCode ? null : Code + " " + response.ReasonPhrase;
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // The timeout token and Reset's cancellation both land here, so both give
                        // -5; after Reset nothing reads the value.
                        Code = -5;
                        Error = "Request timeout";
                    }
                    catch (HttpRequestException e)
                    {
                        Code = -1;
                        Error = e.Message;
                    }
                }
                message.Dispose();
                Interlocked.Exchange(ref elapsedMilliseconds, watch.ElapsedMilliseconds);
                Done = true;
            }
        }
    }
}
