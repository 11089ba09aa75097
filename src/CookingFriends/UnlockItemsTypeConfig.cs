namespace CookingFriends
{
}
