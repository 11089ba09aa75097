using System.Linq;
using BelvaTro;
using Net;
using ZalvoNix;

/// <summary>
/// A box with an endless supply of one product, the output of its process: the product on top goes
/// into empty hands or a carried empty ware, and a new one takes its place.
/// </summary>
public class BoxDevice : BaseDevice
{
    public ProductTypeID ProductId { get; private set; }

    public override void Init(DeviceConfig config, Cell cell)
    {
        base.Init(config, cell);
        var output = config.Process.Select(i => i.OutputProduct).FirstOrDefault(i => i != null);
        ProductId = output != null ? output.ProductID : ProductTypeID.ProductNone;
    }

    public override bool TrySwap(BaseCharacter character)
    {
        InvokeTrySwapEvent();
        if (IsLockedSwap || Product == null)
        {
            return false;
        }

        if (IsHandsFree(character))
        {
            NetSync.SetProduct(character, Product);
        }
        else if (character.Ware == null || character.Ware.Product != null || !character.Ware.TrySetProduct(Product))
        {
            return false;
        }

        NetSync.SetProduct(this, null);
        Refill();
        InvokeInteractWithDeviceEvent();
        return true;
    }

    public override bool TryMix(BaseCharacter character)
    {
        if (!base.TryMix(character))
        {
            return false;
        }

        Refill();
        InvokeInteractWithDeviceEvent();
        return true;
    }

    private void Refill()
    {
        if (Product == null && ProductId != ProductTypeID.ProductNone)
        {
            NetSync.CreateProduct(ProductId, this);
        }
    }
}
