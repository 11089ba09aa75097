/// <summary>
/// A customer's mood when leaving. None is first, so a customer who has not left shows no smile.
/// </summary>
public enum SmileType
{
    None = 0,
    Happy = 1,
    Cool = 2,
    Angry = 3
}
