using System;
using System.Linq;
using BelvaTro;
using ZalvoNix;
using Net;

/// <summary>
/// A kitchen device on one cell. It holds at most a product and a ware, runs the config process
/// that fits its product, and serves a character that taps it through TryMix, TrySwap and
/// TryProcess. Views follow it only through its events.
/// </summary>
public class BaseDevice : ISuperKeeper, IUNetEntity
{
    protected DeviceConfig config;
    /// <summary>
    /// The config process for the product on the device or in its ware; null while the device has
    /// not held a product.
    /// </summary>
    protected DeviceProcess process;
    protected BaseWare ware;
    protected BaseProduct product;
    protected int currentState;

    private Cell cell;
    private ComplexDevice complexDevice;

    private bool isLockedMix;
    private bool isLockedSwap;
    private bool isLockedProductAndWare;

    /// <summary>
    /// Device uid and ware uid; -1 when the ware was taken away.
    /// </summary>
    public event Action<int, int> SetWareEvent;
    /// <summary>
    /// Device uid and product uid; -1 when the product was taken away.
    /// </summary>
    public event Action<int, int> SetProductEvent;
    /// <summary>
    /// Device uid and the uid of the product put into (or -1 taken out of) the device's ware.
    /// </summary>
    public event Action<int, int> SetWareProductEvent;
    public event Action<int> StateChangedEvent;
    /// <summary>
    /// Character id and whether that character now targets the device.
    /// </summary>
    public event Action<int, bool> SelectionChangedEvent;
    public event Action<ProductTypeID> ProductChangedEvent;
    public event Action InteractEvent;
    public event Action TrySwapEvent;
    public event Action<bool> RunProcessEvent;

    public int Uid { get; set; }

    public DeviceConfig Config => config;

    public Cell Cell => cell;

    public bool KeepSilence { get; set; }

    public bool IsLockedMix => isLockedMix;
    public bool IsLockedSwap => isLockedSwap;
    /// <summary>
    /// While set, NetSync leaves the device's product and ware as they are.
    /// </summary>
    public bool IsLockedProductAndWare => isLockedProductAndWare;

    public virtual ComplexDevice ComplexDevice
    {
        get => complexDevice;
        set => complexDevice = value;
    }

    public virtual int State
    {
        get => currentState;
        set
        {
            // Setting the state it already has raises nothing.
            if (currentState == value)
            {
                return;
            }

            currentState = value;
            InvokeStateChangedEvent();
        }
    }

    public virtual BaseProduct Product
    {
        get => product;
        set
        {
            // A device holding an empty ware hands the product on to the ware when the ware takes
            // it (meat put on a cooker goes into its pan).
            if (value != null && ware != null && ware.Product == null && ware.TrySetProduct(value))
            {
                return;
            }

            product = value;
            if (product != null)
            {
                process = GetProcess(product, WareTypeID.WareNone);
            }

            SetProductEvent?.Invoke(Uid, product != null ? product.Uid : -1);
        }
    }

    public virtual BaseWare Ware
    {
        get => ware;
        set
        {
            if (ware != null)
            {
                ware.SetProductEvent -= OnSetWareProduct;
            }

            ware = value;
            if (ware != null)
            {
                ware.SetProductEvent += OnSetWareProduct;
                if (ware.Product != null)
                {
                    process = GetProcess(ware.Product, ware.Config.Id);
                }
            }

            SetWareEvent?.Invoke(Uid, ware != null ? ware.Uid : -1);
        }
    }

    public virtual void Init(DeviceConfig config, Cell cell)
    {
        this.config = config;
        this.cell = cell;
    }

    public virtual void Update(float dt)
    {
    }

    public DeviceProcess GetCurrentProcess()
    {
        // Before any product the device's first process stands for it.
        return process ?? config.Process.FirstOrDefault();
    }

    #region Interaction

    /// <summary>
    /// Mixes what the character carries (in hand or in a carried ware) with what the device holds
    /// (on it or in its ware). The container keeps both; the other side is emptied.
    /// </summary>
    public virtual bool TryMix(BaseCharacter character)
    {
        if (IsLockedMix)
        {
            return false;
        }

        var deviceKeeper = GetProductKeeper(this, ware);
        var characterKeeper = GetProductKeeper(character, character.Ware);
        if (deviceKeeper == null || characterKeeper == null)
        {
            return false;
        }

        var characterProduct = characterKeeper.Product;
        if (!characterProduct.TryMixProduct(deviceKeeper.Product))
        {
            return false;
        }

        if (characterProduct.Config.IsContainer)
        {
            NetSync.SetProduct(deviceKeeper, null);
        }
        else
        {
            NetSync.SetProduct(characterKeeper, null);
        }

        return true;
    }

    /// <summary>
    /// A carried ware is swapped, then a carried product; empty hands take the ware first, then the
    /// product.
    /// </summary>
    public virtual bool TrySwap(BaseCharacter character)
    {
        InvokeTrySwapEvent();
        if (IsLockedSwap)
        {
            return false;
        }

        if (character.Ware != null)
        {
            return SwapWare(character);
        }

        if (character.Product != null)
        {
            return SwapProduct(character);
        }

        if (Ware != null)
        {
            return SwapWare(character);
        }

        if (Product != null)
        {
            return SwapProduct(character);
        }

        return false;
    }

    /// <summary>
    /// Only processing devices do anything on a tap with nothing to mix or swap.
    /// </summary>
    public virtual bool TryProcess(BaseCharacter character, bool silence = false)
    {
        return false;
    }

    /// <summary>
    /// A carried ware goes onto a device holding no product, in exchange for the device's ware;
    /// empty hands take the device's ware.
    /// </summary>
    public virtual bool SwapWare(BaseCharacter character)
    {
        if (character.Ware != null)
        {
            if (Product != null)
            {
                return false;
            }

            var deviceWare = Ware;
            NetSync.SetWare(this, character.Ware);
            NetSync.SetWare(character, deviceWare);
            return true;
        }

        if (character.Product == null && Ware != null)
        {
            NetSync.SetWare(character, Ware);
            NetSync.SetWare(this, null);
            return true;
        }

        return false;
    }

    /// <summary>
    /// A carried product goes into the device's empty ware or onto the device, in exchange for the
    /// device's product; empty hands take the device's product.
    /// </summary>
    public virtual bool SwapProduct(BaseCharacter character)
    {
        if (character.Product == null)
        {
            if (Product == null || character.Ware != null)
            {
                return false;
            }

            NetSync.SetProduct(character, Product);
            NetSync.SetProduct(this, null);
            return true;
        }

        if (!IsSwapable(character.Product))
        {
            return false;
        }

        if (Ware != null)
        {
            if (Ware.Product != null || !Ware.TrySetProduct(character.Product))
            {
                return false;
            }

            NetSync.SetProduct(character, null);
            return true;
        }

        var deviceProduct = Product;
        NetSync.SetProduct(this, character.Product);
        NetSync.SetProduct(character, deviceProduct);
        return true;
    }

    #endregion

    #region Checks

    /// <summary>
    /// A device without processes (a table) takes any product; otherwise the product must be the
    /// input of a process that works on it or the output of a process.
    /// </summary>
    public virtual bool IsSwapable(BaseProduct otherProduct)
    {
        if (otherProduct == null)
        {
            return false;
        }

        if (config.Process.Count == 0)
        {
            return true;
        }

        foreach (var deviceProcess in config.Process)
        {
            if (deviceProcess.DeviceProcessID != DeviceProcessID.CreationProcess && otherProduct.IsSwapable(deviceProcess.InputProduct))
            {
                return true;
            }

            if (IsOutputOf(otherProduct, deviceProcess))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True when the product fits the input of one of the device's processes.
    /// </summary>
    protected virtual bool IsInputProduct(BaseProduct otherProduct)
    {
        return config.Process.Any(i => otherProduct.IsSwapable(i.InputProduct));
    }

    /// <summary>
    /// Only wares a process of the device works in fit; a wrong one is counted.
    /// </summary>
    public bool IsCorrectWare(WareTypeID wareTypeId)
    {
        if (config.Process.Any(i => i.WareTypeID == wareTypeId))
        {
            return true;
        }

        Game.Room.Bank.WrongPan++;
        return false;
    }

    public bool IsHandsFree(BaseCharacter character)
    {
        return character.Product == null && character.Ware == null;
    }

    /// <summary>
    /// The process for a product on the device (WareNone) or in a ware of that type: for an input
    /// the device takes, the process working on it; for any other product, the process that makes
    /// it (a dispenser's own drink). Null when none fits.
    /// </summary>
    public DeviceProcess GetProcess(BaseProduct otherProduct, WareTypeID wareTypeId)
    {
        var processes = config.Process.Where(i => i.WareTypeID == wareTypeId).ToList();
        if (IsInputProduct(otherProduct))
        {
            return processes.Find(i => otherProduct.IsSwapable(i.InputProduct));
        }

        return processes.Find(i => IsOutputOf(otherProduct, i));
    }

    private static bool IsOutputOf(BaseProduct otherProduct, DeviceProcess deviceProcess)
    {
        return deviceProcess.OutputProduct != null && deviceProcess.OutputProduct.ProductID == otherProduct.Config.Id;
    }

    /// <summary>
    /// The keeper whose product takes part in a mix: the ware when it holds one, else the holder
    /// itself when it holds one.
    /// </summary>
    private static IProductKeeper GetProductKeeper(IProductKeeper holder, BaseWare holderWare)
    {
        if (holderWare != null && holderWare.Product != null)
        {
            return holderWare;
        }

        return holder.Product != null ? holder : null;
    }

    #endregion

    #region Locks

    public void LockMix()
    {
        isLockedMix = true;
    }

    public void UnlockMix()
    {
        isLockedMix = false;
    }

    public void LockSwap()
    {
        isLockedSwap = true;
    }

    public void UnlockSwap()
    {
        isLockedSwap = false;
    }

    public void LockProductAndWare()
    {
        isLockedProductAndWare = true;
    }

    public void UnlockProductAndWare()
    {
        isLockedProductAndWare = false;
    }

    #endregion

    #region Selection

    public void AddSelection(int characterId)
    {
        SelectionChangedEvent?.Invoke(characterId, true);
    }

    public void RemoveSelection(int characterId)
    {
        SelectionChangedEvent?.Invoke(characterId, false);
    }

    #endregion

    #region Events

    private void OnSetWareProduct(int wareUid, int productUid)
    {
        if (ware.Product != null)
        {
            process = GetProcess(ware.Product, ware.Config.Id);
        }

        SetWareProductEvent?.Invoke(Uid, productUid);
    }

    protected void InvokeStateChangedEvent()
    {
        StateChangedEvent?.Invoke(currentState);
    }

    protected void InvokeProductChangedEvent(ProductTypeID productTypeId)
    {
        ProductChangedEvent?.Invoke(productTypeId);
    }

    protected void InvokeInteractWithDeviceEvent()
    {
        InteractEvent?.Invoke();
    }

    protected void InvokeTrySwapEvent()
    {
        TrySwapEvent?.Invoke();
    }

    protected void InvokeRunProcessEvent(bool run)
    {
        RunProcessEvent?.Invoke(run);
    }

    #endregion

    public override string ToString()
    {
        return string.Format("[{0}]Device_{1}", Uid, config != null ? config.DeviceTypeID.ToString() : string.Empty);
    }
}
