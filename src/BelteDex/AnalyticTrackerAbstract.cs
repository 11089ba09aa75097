/*
 * Supplies the shared contract and the pre-initialization buffer for every analytics backend. Each
 * subclass checks isInitialized: while it is false, events and properties go into FIFO queues.
 * Once the subclass becomes ready, it calls ClearCache, which replays the queues through the
 * subclass's own virtual methods.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace BelteDex
{
    public abstract class AnalyticTrackerAbstract
    {
        /// <summary>
        /// Subclasses set this to true before calling ClearCache; otherwise each replayed item
        /// would be queued again inside the loop.
        /// </summary>
        protected bool isInitialized = false;

        /// <summary>
        /// Events keep arrival order; the dictionary is stored by reference, so changes the caller
        /// makes before replay are what gets sent.
        /// </summary>
        private Queue<System.Tuple<string, Dictionary<string, object>>> eventsQueue = new Queue<System.Tuple<string, Dictionary<string, object>>>();
        private Queue<System.Tuple<string, string>> propertiesQueue = new Queue<System.Tuple<string, string>>();

        public abstract AnalyticTrackerAbstract Initialize(object analyticInstance);
        public abstract void LogEvent(string eventType, Dictionary<string, object> dict);
        public abstract void SetCurrentScreen(string screenName, string screenClass);
        public abstract void SetProperty(string key, string value);

        protected void LogEventToCache(string eventType, Dictionary<string, object> dict = null)
        {
            eventsQueue.Enqueue(new System.Tuple<string, Dictionary<string, object>>(eventType, dict));
        }
        protected void SetPropertyToCache(string key, string value)
        {
            propertiesQueue.Enqueue(new System.Tuple<string, string>(key, value));
        }

        /// <summary>
        /// Replays all events first and then all properties, so an event that was queued after a
        /// property still reaches the backend before that property. Each queue is emptied only
        /// after its loop finishes.
        /// </summary>
        protected void ClearCache()
        {
            foreach(System.Tuple<string, Dictionary<string, object>> eventItem in eventsQueue)
            {
                LogEvent(eventItem.Item1, eventItem.Item2);
            }

            eventsQueue.Clear();

            foreach (System.Tuple<string, string> propertyItem in propertiesQueue)
            {
                SetProperty(propertyItem.Item1, propertyItem.Item2);
            }

            propertiesQueue.Clear();
        }
    }
}
