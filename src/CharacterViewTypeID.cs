/// <summary>
/// The look of a player character. The names double as pool keys of the character prefabs, and
/// VisualCharacterID 0 means None.
/// </summary>
public enum CharacterViewTypeID
{
    None = 0,
    Boy = 1,
    Girl = 2
}
