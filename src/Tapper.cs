/*
 * Spawns a pooled "Tap" effect on each left mouse press, placed at the pointer within this
 * object's RectTransform using the UI camera.
 */
using UnityEngine;

public class Tapper : MonoBehaviour
{
    private RectTransform rect;
    private void Start()
    {
        rect = GetComponent<RectTransform>();
    }

    private void Update()
    {
        // rect stays null before Start or when the object has no RectTransform, which disables
        // taps.
        if (rect != null && Input.GetMouseButtonDown(0))
        {
            var vfx = Game.UIPool.GetElement<RapidEffect>("Tap", rect);
            vfx.transform.localScale = new Vector3(5, 5, 1);
            Vector2 pos;

            // If the point cannot be converted, the effect keeps whatever position the pool gave
            // it.
            if (GetUIPosition(Input.mousePosition, out pos))
            {
                vfx.Rect.anchoredPosition = pos;
            }
        }
    }

    public bool GetUIPosition(Vector2 screenPoint, out Vector2 localPoint)
    {
        var camera = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;
  
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, screenPoint, camera, out localPoint))
        {
            return true;
        }

        return false;
    }
}
