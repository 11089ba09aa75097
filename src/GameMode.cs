/// <summary>
/// None outside a level; Offline for levels the client runs alone; Master and Helper for the two
/// sides of a networked level.
/// </summary>
public enum GameMode
{
    None = 0,
    Offline = 1,
    Master = 2,
    Helper = 3
}
