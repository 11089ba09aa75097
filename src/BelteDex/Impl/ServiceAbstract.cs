/*
 * Base for the services: it holds the socket, request worker and session they share, and passes
 * their requests on to the worker.
 */
using Core.Logging;
using Core.Networks;

namespace BelteDex.Impl {
    abstract class ServiceAbstract : IService {
        protected IWebSocket _socket = null;
        protected RequestsWorker _requests = null;
        protected ISession _sessionService = null;

        protected ServiceAbstract(IWebSocket socket, RequestsWorker requests, ISession sessionService) {
            _socket = socket;
            _requests = requests;
            _sessionService = sessionService;
        }
        public void AddRequest(IRequest request, bool addToWorker = false) {
            _requests.AddRequest(request, addToWorker);
        }

        public abstract void Notify(IRequest request);
        public abstract void Notify(AlleZo.Event serverEvent);
        /// <summary>
        /// Disposes the worker it was given and drops all references, so AddRequest fails after
        /// this.
        /// </summary>
        public virtual void Dispose() {
            _sessionService = null;

            _requests.Dispose();
            _requests = null;

            _socket = null;
        }
    } 
}
