// Stands in for the Unity engine (UnityEngine.UI, namespace EventSystems): the UI base behaviour,
// pointer events and their handler interfaces, the event system and EventTrigger. Nothing is
// drawn here, so a raycast into the UI finds nothing.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public class BaseEventData
    {
    }

    public class PointerEventData : BaseEventData
    {
        /// <summary>Screen position of the pointer, in pixels.</summary>
        public Vector2 position { get; set; }
        public GameObject pointerDrag { get; set; }
        public GameObject pointerPress { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class EventSystem : UIBehaviour
    {
        private static EventSystem active;

        /// <summary>A scene's UI has one; one is made when there is none.</summary>
        public static EventSystem current
        {
            get
            {
                if (active == null)
                {
                    active = new GameObject("EventSystem").AddComponent<EventSystem>();
                }
                return active;
            }
        }

        /// <summary>Fills raycastResults with the UI objects under the pointer: none here.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
        }
    }

    public enum EventTriggerType
    {
        PointerDown = 2
    }

    /// <summary>The pointer events a scene wires to callbacks; no entries are wired here.</summary>
    public class EventTrigger : MonoBehaviour
    {
        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID;
            public UnityEvent<BaseEventData> callback = new UnityEvent<BaseEventData>();
        }

        public List<Entry> triggers { get; } = new List<Entry>();
    }
}
