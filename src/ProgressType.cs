/// <summary>
/// Which progress bar a product shows. The value travels as an int in KeeperContent.ProgressType.
/// </summary>
public enum ProgressType
{
    None = 0,
    Timer = 1,
    TimerOver = 2,
    Numeric = 3
}
