/*
 * Holds the process-wide app services created in a single Create call. It also relays server
 * reachability results to subscribers.
 */
using Core.Networks;
using UnityEngine;

namespace Core.App
{
    public class AppSinglePoint
    {
        public static AppSinglePoint Instance { get; private set; }

        public IAppData AppData { get; private set; }
        public IAppStorage AppStorage { get; private set; }
        public INetworkFactory NetworkFactory { get; private set; }

        public event System.Action<bool> ServerReachabilityEvent;

        public static AppSinglePoint Create(IAppData appData, IAppStorage appStorage, INetworkFactory networkFactory)
        {
            // Each Create replaces Instance, and the event starts with no subscribers, so handlers
            // on the previous instance no longer fire.
            Instance = new AppSinglePoint
            {
                AppData = appData,
                AppStorage = appStorage,
                NetworkFactory = networkFactory,
                ServerReachabilityEvent = null
            };

            return Instance;
        }

        public void InvokeServerReachabilityEvent(bool reached)
        {
            // With no subscribers, the result is discarded.
            if (ServerReachabilityEvent == null)
            {
            }
            else
            {
                ServerReachabilityEvent.Invoke(reached);
            }
        }
    }
}
