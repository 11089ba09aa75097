/*
 * Shrinks this RectTransform by the screen area outside the safe area; a width of 1125 with a 1065
 * safe width gives sizeDelta.x of -60.
 */
using UnityEngine;

public class iPhoneXFit : MonoBehaviour
{
    private RectTransform rect;
    private void Awake()
    {
        rect = GetComponent<RectTransform>();

        Vector2 view = UnityEngine.Screen.safeArea.size;
        Vector2 sizeDelta = rect.sizeDelta;
        sizeDelta.x = -(Screen.width - view.x);
        sizeDelta.y = -(Screen.height - view.y);
        rect.sizeDelta = sizeDelta;
    }
}
