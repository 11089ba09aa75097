/// <summary>
/// The lists whose item order a UiSortOrderConfig sets.
/// </summary>
public enum UiSortOrderType
{
    ShopInterior
}
