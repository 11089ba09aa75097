/*
 * Runs queued requests one at a time in priority order. Requests wait in a priority queue keyed by
 * QPriority. Update posts the first one once its start time has passed, and on later calls updates
 * it until it is done, then raises OnRequestIsDone. The running request stays in the queue and is
 * removed and re-added on each update, so its key follows any change in its priority or start
 * time.
 */
using Core.Logging;
using Priority_Queue;
using System;

namespace BelteDex.Impl
{
    internal class QPriority : IComparable<QPriority>
    {
        public float Priority;
        public DateTime TimeToStart;

        /// <summary>
        /// Lower Priority compares as smaller, and ties fall to the earlier TimeToStart. For
        /// example, 20 comes before 200 whatever the times, and two requests at 200 are ordered by
        /// their TimeToStart.
        /// </summary>
        public int CompareTo(QPriority other)
        {
            var compPriority = Priority.CompareTo(other.Priority);
            if (compPriority != 0)
                return compPriority;

            return TimeToStart.CompareTo(other.TimeToStart);
        }
    }

    /// <summary>
    /// Not thread safe queue of requests.  
    /// </summary>
    internal sealed class QueueWorker : IWorkerQueue
    {
        private IRequest _currentRequest;
        private SimplePriorityQueue<IRequest, QPriority> _queueByPriority;
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.QueueWorker");

        public QueueWorker()
        {
            _currentRequest = null;
            _queueByPriority = new SimplePriorityQueue<IRequest, QPriority>();
        }

        /// <summary>
        /// Empty only when nothing is queued and nothing is running. A running request counts twice
        /// here, because it also stays in the queue.
        /// </summary>
        public bool IsEmpty { get { return (_queueByPriority.Count == 0) && (_currentRequest == null); } }

        /// <summary>
        /// Called when request is done and response returned
        /// </summary>
        public event Action<bool, int> OnRequestIsDone;

        public void AddRequest(IRequest request)
        {
            if (_queueByPriority == null)
                return;

            // A request that is already queued is ignored with a warning instead of being added
            // twice. After Dispose the call does nothing.
            if (!_queueByPriority.EnqueueWithoutDuplicates(request, new QPriority { Priority = request.Priority, TimeToStart = request.TimeToStart }))
                _log.WarnFormat("item is already in queue, ignoring {0}", request.ID);
        }

        /// <summary>
        /// Disposes the running request and every queued one, then drops the queue, so later
        /// AddRequest and Update calls return at once.
        /// </summary>
        public void Dispose()
        {
            if (_currentRequest != null)
            {
                // The running request is taken out of the queue first, so the loop below does not
                // dispose it a second time.
                if (_queueByPriority != null)
                    _queueByPriority.Remove(_currentRequest);
                
                _currentRequest.Dispose();
                _currentRequest = null;
            }

            if (_queueByPriority == null)
                return;

            foreach (var req in _queueByPriority)
                req.Dispose();

            _queueByPriority.Clear();
            _queueByPriority = null;
        }

        /// <summary>
        /// Each call either starts the top request or advances the running one, never both.
        /// </summary>
        public void Update()
        {
            if (_queueByPriority == null)
                return;

            IRequest requestTopPriority;
            if (!_queueByPriority.TryFirst(out requestTopPriority))
                return;

            if (_currentRequest != null)
            {
                // The running request is not preempted. If another request is now at the top, the
                // only effect is a warning, and the current request keeps being updated.
                if (_currentRequest.ID != requestTopPriority.ID)
                    _log.WarnFormat("there is request in queue with higher priority {0}", requestTopPriority.ID);

                _queueByPriority.Remove(_currentRequest);

                var current = _currentRequest;
                // The slot is cleared before Update, so a finished request leaves it empty and the
                // next call can start a new one.
                _currentRequest = null;
                current.Update();
                if (current.IsDone)
                {
                    // A finished request is not re-queued. Only its error flag and code are
                    // reported.
                    if (OnRequestIsDone != null)
                        OnRequestIsDone(current.IsError, current.Code);
                }
                else
                {
                    _currentRequest = current;
                    // A request that is not done is put back under its current priority and start
                    // time, which may have changed during Update.
                    _queueByPriority.EnqueueWithoutDuplicates(current, new QPriority { Priority = current.Priority, TimeToStart = current.TimeToStart });
                }
            }
            else
            {
                // Only the top request is checked. If its start time is still ahead, nothing
                // starts, even when requests behind it could.
                if (requestTopPriority.TimeToStart > DateTime.Now)
                    return;

                _currentRequest = requestTopPriority;
                // Posting happens only here. Every later call just updates this request until it
                // is done.
                _currentRequest.Post();
            }
        }

    }
}
