/*
 * Registers itself with Game on Awake and parents instantiated windows, popups, panels and
 * blockers under per-category roots. Windows are exclusive: SetWindow shows one, hides the others
 * and then toggles the panels that belong inside it. Popups are tracked in a stack in the order
 * shown, so CloseTopPop closes the most recent one. Blockers are shown and closed by type and
 * carry their own IsActive flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class UICategoryRoot
{
    public UICategory category;
    public RectTransform root;
}

public class WindowManager : MonoBehaviour
{
    public CanvasScaler uiCanvasScaler;
    public RectTransform ScreenEffectContainer;
    public RectTransform BackgroundEffectContainer;
    public RectTransform UpperEffectContainer;
    public RectTransform PreScreensLayer;
    public RectTransform PreOverAllLayer;

    /// <summary>
    /// Category-to-parent table; GetRoot returns the first entry's root for a category, or null
    /// when none is listed.
    /// </summary>
    [SerializeField] public List<UICategoryRoot> roots = new List<UICategoryRoot>();
    [SerializeField] private List<BaseWindow> windows = new List<BaseWindow>();
    [SerializeField] private List<BaseWindow> popups = new List<BaseWindow>();
    [SerializeField] private List<BasePanel> panels = new List<BasePanel>();
    [SerializeField] private List<BaseBlocker> blockers = new List<BaseBlocker>();
    /// <summary>
    /// Popups in the order ShowPopUp opened them; CloseTopPop and ClosePopup&lt;T&gt; only close
    /// popups listed here.
    /// </summary>
    private List<BaseWindow> popupStack = new List<BaseWindow>();

    private void Awake()
    {
        Game.SetWindowManager(this);
    }

    /// <summary>
    /// The copy is only registered, not initialised; Init must run afterwards for it.
    /// </summary>
    public void InstantiateWindow(GameObject window, UICategory category)
    {
        window = Instantiate(window, GetRoot(category));
        windows.Add(window.GetComponent<BaseWindow>());
    }

    public void InstantiatePopup(GameObject popup, UICategory category)
    {
        popup = Instantiate(popup, GetRoot(category));
        popups.Add(popup.GetComponent<BaseWindow>());
    }

    public void InstantiateBlocker(GameObject blocker, UICategory category)
    {
        blocker = Instantiate(blocker, GetRoot(category));
        blockers.Add(blocker.GetComponent<BaseBlocker>());
    }

    public void InstantiatePanel(GameObject panel, UICategory category)
    {
        panel = Instantiate(panel, GetRoot(category));

        panels.Add(panel.GetComponent<BasePanel>());

    }

    public RectTransform GetRoot(UICategory category)
    {
        var r = roots.Find(i => i.category == category);
        if (r != null)
        {
            return r.root;
        }
        return null;
    }

    /// <summary>
    /// Initialises every window, popup and panel registered so far; blockers are not included.
    /// </summary>
    public void Init()
    {
        windows.ForEach(i => i.Init());
        popups.ForEach(i => i.Init());
        panels.ForEach(i => i.Init());
    }

    /// <summary>
    /// Shows every inactive popup of type T, not only the first, and pushes each onto the stack.
    /// Returns the last one shown, or null when none matched or all were already active.
    /// </summary>
    public T ShowPopUp<T>() where T : BaseWindow
    {
        T outValue = null;
        foreach (BaseWindow p in popups)
        {
            if (p is T && !p.IsActive)
            {
                outValue = p as T;
                popupStack.Add(outValue);
                outValue.Show(true);
            }
        }

        return outValue;
    }

    public T GetPopUp<T>() where T : BaseWindow
    {
        foreach (BaseWindow p in popups)
        {
            if (p is T)
            {
                return p as T;
            }
        }
        return null;
    }

    public void CloseAllPopUps()
    {
        foreach (BaseWindow p in popups)
        {
            if (p.IsActive)
            {
                p.Show(false);
            }
        }
        
        popupStack.Clear();
    }
    
    /// <summary>
    /// Pops the most recent popup and hides it if it is still active; an empty stack does nothing.
    /// </summary>
    public void CloseTopPop()
    {
        if (popupStack.Count > 0)
        {
            var b = popupStack[popupStack.Count - 1];
            popupStack.Remove(b);
            if (b.IsActive)
            {
                b.Show(false);
            }
        }
    }
    
    /// <summary>
    /// Closes the earliest stacked popup of type T. The loop breaks right after Remove, so the
    /// changed list is never iterated further.
    /// </summary>
    public void ClosePopup<T>() where T : BaseWindow
    {
        for (var i = 0; i < popupStack.Count; i++)
        {
            var b = popupStack[i];
            if (b is T)
            {
                popupStack.Remove(b);
                if (b.IsActive)
                {
                    b.Show(false);
                }
                break;
            }
        }
    }

    public int GetOpenedPopupsCount()
    {
        return popups.Count(i => i.IsActive);
    }
    /// <summary>
    /// All popups are closed first. Every other active window is hidden, and if no window of type T
    /// is registered nothing is shown and panels are left untouched.
    /// </summary>
    public void SetWindow<T>() where T : BaseWindow
    {
        CloseAllPopUps();
        BaseWindow w = null;
        foreach (var p in windows)
        {
            if (p is T)
            {
                w = p;
            }
            else
            {
                if (p.IsActive)
                {
                    p.Show(false);
                }
            }
        }
        if (w != null)
        {
            if (!w.IsActive)
            {
                w.Show(true);
            }
            TryShowPanelIsNeeded<T>();
        }
    }

    /// <summary>
    /// Each panel decides through ShowInsideWindow whether it belongs in this window, and its
    /// GameObject is toggled directly. OnOpen runs only for a panel that was not already active;
    /// OnClose runs for every panel that is hidden, even if it was already closed.
    /// </summary>
    private void TryShowPanelIsNeeded<TWindow>() where TWindow : BaseWindow
    {
        foreach (var panel in panels)
        {
            var showIfParentIsVisble = panel.ShowInsideWindow<TWindow>();
            panel.gameObject.SetActive(showIfParentIsVisble);
            if (showIfParentIsVisble && !panel.IsActive)
            {
                panel.OnOpen();
            }
            else if(!showIfParentIsVisble)
            {
                panel.OnClose();
            }
        }
    }
    public T GetWindow<T>()where T:BaseWindow
    {
        foreach (var w in windows)
        {
            if (w is T)
            {
                return w as T;
            }
        }
        return null;
    }
    /// <summary>
    /// Only the first popup of type T is checked.
    /// </summary>
    public bool IsOpenedPopUp<T>() where T : BaseWindow
    {
        foreach (var p in popups)
        {
            if (p is T)
            {
                return p.IsActive;
            }
        }
        return false;
    }

    public bool IsOpenedWindow<T>() where T : BaseWindow
    {
        foreach (var p in windows)
        {
            if (p is T)
            {
                return p.IsActive;
            }
        }
        return false;
    }

    /// <summary>
    /// Targets the first blocker of type T, setting IsActive before Show. It is shown again even if
    /// already active.
    /// </summary>
    public void ShowBlocker<T>(Action closeTimeAction = null, float showTime = 0) where T : BaseBlocker
    {
        foreach (var b in blockers)
        {
            if (b is T)
            {
                b.IsActive = true;
                b.Show(closeTimeAction, showTime);
                break;
            }
        }
    }
    
    public void CloseBlocker<T>() where T : BaseBlocker
    {
        foreach (var b in blockers)
        {
            if (b is T)
            {
                // A blocker that is already inactive is skipped, so a second close does nothing.
                if (b.IsActive)
                {
                    b.IsActive = false;
                    b.Close();
                }
                break;
            }
        }
    }

    public T GetPanel<T>() where T : BasePanel
    {
        foreach (var w in panels)
        {
            if (w is T)
            {
                return w as T;
            }
        }
        return null;
    }
}
