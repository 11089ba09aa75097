/// <summary>
/// The pictures of quest and achievement cards.
/// </summary>
public enum ImageType
{
    CheckmarkOk,
    Gold,
    Gem,
    CookingBurger,
    CookingPizza,
    CollectInteriors,
    CollectRestaurantStars,
    UpgradeRecipes
}
