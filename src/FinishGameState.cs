/// <summary>
/// The kind of level the finish window reports on; Disconnect when the match broke off.
/// </summary>
public enum FinishGameState
{
    Normal = 0,
    Challenge = 1,
    Special = 2,
    Daily = 3,
    Tutorial = 4,
    Disconnect = 5
}
