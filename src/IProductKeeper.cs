/// <summary>
/// Anything that holds one product: a device, a character's hands, a ware.
/// </summary>
public interface IProductKeeper
{
    int Uid { get; }
    BaseProduct Product { get; set; }
}
