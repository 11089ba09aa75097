/*
 * Groups the metagame's recipe, device and restaurant controllers, each created once with the
 * layer and exposed through a read-only property, so every caller of one layer shares the same
 * instances.
 */
using CookingFriends;
using ZalvoNix;
using JetBrains.Annotations;

public class MetagameImprovementController
{
}

public class MetagameLayer
{
    private readonly MetagameDeviceController deviceController = new MetagameDeviceController();
    private readonly MetagameRestaurantController restaurantController = new MetagameRestaurantController();
    private readonly MetagameRecipeController recipeController = new MetagameRecipeController();

    public MetagameRecipeController Recipes => recipeController;

    public MetagameDeviceController Devices => deviceController;

    public MetagameRestaurantController Restaurant => restaurantController;
}
