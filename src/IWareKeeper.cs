/// <summary>
/// Anything that holds one ware: a device or a character's hands.
/// </summary>
public interface IWareKeeper
{
    int Uid { get; }
    BaseWare Ware { get; set; }
}
