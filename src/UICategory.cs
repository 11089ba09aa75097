/// <summary>
/// The canvas layer a UI prefab is placed under, bottom to top.
/// </summary>
public enum UICategory
{
    Window,
    Panel,
    Popup,
    Blocker
}
