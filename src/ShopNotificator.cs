/*
 * Handles a pointer press on its UI object by calling UpdateState, which reads the player's local
 * profile data.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ShopNotificator : MonoBehaviour, IPointerDownHandler
{
    [SerializeField] private Color newItemsColor;
    [SerializeField] private Color freeItemsColor;
    

    public void OnPointerDown(PointerEventData eventData)
    {
        UpdateState();
    }

    public void UpdateState()
    {
        var localizationEntity = Game.Profile.Local;
    }
}
