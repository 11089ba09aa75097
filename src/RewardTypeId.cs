/// <summary>
/// The kinds of reward the UI shows; FakeLive is a life shown without being granted.
/// </summary>
public enum RewardTypeId
{
    None,
    Book,
    Live,
    FakeLive,
    Gold,
    Gem,
    Ticket,
    Cup
}
