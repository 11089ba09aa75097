/// <summary>
/// A keeper of both a product and a ware. KeepSilence is set while a synced state is written into
/// it.
/// </summary>
public interface ISuperKeeper : IProductKeeper, IWareKeeper
{
    new int Uid { get; }
    bool KeepSilence { get; set; }
}
