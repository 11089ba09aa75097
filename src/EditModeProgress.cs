/*
 * A pooled progress bar for edit mode. It is placed at a screen point and shows progress in steps.
 */
using UnityEngine;
using CookingFriends.UI;

public class EditModeProgress : MonoBehaviour, IPoolableElement
{
    [SerializeField]
    private ScaleProgress progress;

    float[] values = new float[] { 0, 0.2f, 0.4f, 0.6f, 1f, 1f };

    public float Progress
    {
        // Rounds the clamped value up to the next quarter and uses that as the index. For example,
        // 0 gives index 0, 0.1 gives 1 (0.2), 0.5 gives 2 (0.4), 0.6 gives 3 (0.6), and 0.9 or 1
        // gives 4 (1).
        set
        {
            float num = Mathf.Clamp01(value);

            int index = 0;
            while (num > 0)
            {
                num -= 0.25f;
                index++;
            }

            progress.Value = values[index];
        }
    }

    /// <summary>
    /// Converts the screen point into the parent's local space through the UI camera. If the
    /// conversion fails, the position stays as it was.
    /// </summary>
    public void SetPositipon(Vector2 screenPosition)
    {
        var uiCamera = GameCameraManager.Instance.uiCamera;
        RectTransform rectTransform = (RectTransform)transform;
        RectTransform canvasRect = (RectTransform)transform.parent;

        Vector2 pos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvasRect, screenPosition, uiCamera, out pos))
        {
            rectTransform.anchoredPosition = pos;
        }
    }

    public int PreLoadSize
    {
        get { return 2; }
    }

    public GameObject GameObject
    {
        get { return gameObject; }
    }

    public bool IsFree { get; set; }

    public string Key { get; set; }

    /// <summary>
    /// Starts each reuse at full scale with an empty bar.
    /// </summary>
    public void OnGetFromPool()
    {
        progress.Scale = 1;
        progress.Value = 0;
    }

    public void OnReturnToPull()
    {
    }
}
