using System;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
#if IOS
using UnityEngine.iOS;

#endif

public abstract class BaseWindow : CookingFriends.UI.BaseUiElement

{
    private RectTransform kwindow;

    private CanvasScaler canvasScaler;
    private Type type;

    public override void Init()
    {
        Transform keyboardWindow = transform.Find("KeyboardWindow");
        if (keyboardWindow != null)
        {
            kwindow = keyboardWindow.GetComponent<RectTransform>();
            canvasScaler = Game.Windows.uiCanvasScaler;
        }

        type = GetType();
    }

    public virtual void OnOpen()
    {
        if (type == null)
        {
            type = GetType();
        }

        CFAnalytic.ScreenView(gameObject.name, type.FullName);
    }

    public bool IsActive => gameObject.activeSelf;


    public void Show(bool show)
    {
        gameObject.SetActive(show);

        if (show)
        {
            OnOpen();
        }
        else
        {
            OnClose();
        }
    }

    public abstract void OnClose();

    public abstract void UpdateWindow();

    private int KeyboardHeight()
    {
        using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject view = unityPlayer
              .GetStatic<AndroidJavaObject>("currentActivity")
              .Get<AndroidJavaObject>("mUnityPlayer")
              .Call<AndroidJavaObject>("getView");
            using (AndroidJavaObject r = new AndroidJavaObject("android.graphics.Rect"))
            {
                view.Call("getWindowVisibleDisplayFrame", r);
                return Screen.height - r.Call<int>("height");
            }
        }
    }

    public void UpdatePositionWithKeyboard()
    {
        if (kwindow == null || canvasScaler == null)
        {
            return;
        }

        if (TouchScreenKeyboard.visible)
        {
            TouchScreenKeyboard.hideInput = true;
            float f = KeyboardHeight() / (float) Screen.height * canvasScaler.referenceResolution.y;

            float pos = (1.25f * f) + (kwindow.rect.height / 2) - (canvasScaler.referenceResolution.y / 2);

            kwindow.anchoredPosition = new Vector2(0, Mathf.Clamp(pos, 0, float.PositiveInfinity));
        }
    }

    public virtual void OnOpenSilent()
    {
    }

    public virtual void OnCloseSilent()
    {
    }
}
