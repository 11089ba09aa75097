/*
 * Passes requests through a queue worker one at a time and holds a bounded waiting list behind it.
 * A new request goes straight to the queue worker when that is empty and otherwise waits in the
 * list. Each successful completion moves the oldest waiting request in. A failed completion aborts
 * and drops every waiting request, except for code 601, which leaves the list as it is.
 */
using System;
using System.Collections.Generic;

using Core.Logging;

namespace BelteDex.Impl {
    class RequestsWorker : IDisposable {
        public bool IsEmpty { get { return _requests.Count == 0; } }
        /// <summary>
        /// Caps only the waiting list; requests handed directly to the queue worker, retries
        /// included, are not counted.
        /// </summary>
        private readonly int _maxLenght;
        private readonly List<IRequest> _requests;
        private IWorkerQueue _queueWorker = null;
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.RequestsWorker");


        public RequestsWorker(int maxLenght) {
            _maxLenght = maxLenght;
            _requests = new List<IRequest>(maxLenght);
            _queueWorker = new QueueWorker();
            _queueWorker.OnRequestIsDone += OnQueueWorkerRequestIsDone;
        }


        // queue worker callbacks
        private void OnQueueWorkerRequestIsDone(bool isError, int code) {
            if (isError) {
                switch (code) {
                    case 601:
                        // This code neither aborts the waiting requests nor moves the queue on.
                        break;

                    default:
                        foreach (IRequest request in _requests) {
                            // Each abort notifies its service, which calls the stored callback
                            // with FORCE_ABORTED.
                            request.Abort();
                        }
                        _requests.Clear();
                        break;
                }
            }
            else {
                MoveQueue();
            }
        }
        private void MoveQueue() {
            // A request is moved in only when the queue worker has nothing left, so a retry added
            // back to it holds back the waiting list.
            if (!_queueWorker.IsEmpty) {
                return;
            }
            IRequest request = PopFirst();
            if (request == null) {
                return;
            }
            _queueWorker.AddRequest(request);
        }


        public void AddRequest(IRequest request, bool addToWorker) {
            if (addToWorker) {
                _queueWorker.AddRequest(request);
                return;
            }

            if (_maxLenght <= _requests.Count) {
                _log.Error("RequestsList is Full! " + _requests.Count);
                // An over-limit request is aborted at once, so its caller still gets a callback
                // with FORCE_ABORTED.
                request.Abort();
                return;
            }

            if (_queueWorker.IsEmpty) {
                _queueWorker.AddRequest(request);
            }
            else {
                _requests.Add(request);
            }
        }

        public void Update() {
            _queueWorker.Update();
        }
        public void Dispose() {
            if (_queueWorker != null) {
                _queueWorker.OnRequestIsDone -= OnQueueWorkerRequestIsDone;
                _queueWorker.Dispose();
            }
            _requests.Clear();
            _queueWorker = null;
        }


        private void RemoveRequest(IRequest request) {
            _requests.Remove(request);
        } 
        private IRequest PeekLast() {
            return IsEmpty ? null : _requests[_requests.Count - 1];
        }
        private IRequest PeekFirst() {
            return IsEmpty ? null : _requests[0];
        }
        private IRequest PopLast() {
            IRequest request = PeekLast();
            if (request == null) {
                return null;
            }

            RemoveRequest(request);
            return request;
        }
        private IRequest PopFirst() {
            IRequest request = PeekFirst();
            if (request == null) {
                return null;
            }

            RemoveRequest(request);
            return request;
        }
    }
}
