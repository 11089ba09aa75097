/*
 * Displays mustard. It registers its progress indicators with the arena window while taken from
 * the pool and removes them on return, starting with a zeroed, hidden Timer.
 */
using BelvaTro;
using CookingFriends.UI.Arena;
using CookingFriends;

public class MustardView : ProductViewAbstract
{
    public override void OnGetFromPool()
    {
        Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, ProgressTypes);
        base.OnGetFromPool();
        progresses[ProgressType.Timer].Value = 0f;
        progresses[ProgressType.Timer].IsVisible = false;
    }

    public override void OnReturnToPull()
    {
        base.OnReturnToPull();
        Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, ProgressTypes);
    }
}
