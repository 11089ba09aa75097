namespace CookingFriends.UI
{
    /// <summary>
    /// A pooled list card that a tab can select, mark as recommended and clear of its "new" marks.
    /// </summary>
    public interface IUiItem : IPoolableElement
    {
        string GetTypeName();
        void Select();
        void UnSelect();
        void ClearNotifications();
        void SetWasRecommended();
        void SetWasUnRecommended();
    }

    /// <summary>
    /// A card bound to its data and to the tab or window that owns it; Initialize sets both.
    /// </summary>
    public interface IUiItem<TData, TParent> : IUiItem
    {
        TData Data { get; }
        TParent Parent { get; }
        void Initialize(TData data, TParent parent);
    }
}
