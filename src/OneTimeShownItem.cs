/// <summary>
/// Things shown once per device; the local profile keeps the ones already shown.
/// </summary>
public enum OneTimeShownItem
{
    NotFirstLaunch,
    ShopLock,
    CollectionLock,
    QuestsLock,
    SocialLock
}
