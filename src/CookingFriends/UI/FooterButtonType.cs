/*
 * Names five footer buttons, from Shop at zero to Social at four.
 */
namespace CookingFriends.UI
{
    public enum FooterButtonType
    {
        Shop,
        Collections,
        Restaurant,
        Quests,
        Social
    }
}
