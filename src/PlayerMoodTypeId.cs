/// <summary>
/// A player's mood: Happy has the value 0, and Sad has 1.
/// </summary>
public enum PlayerMoodTypeId
{
    Happy = 0,
    Sad = 1
}
