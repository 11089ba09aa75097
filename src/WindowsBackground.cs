/*
 * Forwards each pointer-down on this object to any OnClickDown subscribers.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class WindowsBackground : MonoBehaviour, IPointerDownHandler
{
    public event Action<PointerEventData> OnClickDown;
    
    public void OnPointerDown(PointerEventData eventData)
    {
        OnClickDown?.Invoke(eventData);
    }
}
