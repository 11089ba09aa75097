/*
 * Holds one kitchen character's carried product and ware, its selected device and its player flag.
 * Changes to these raise events keyed by the character's Uid, so views and controllers can react.
 * Interacting with the selected device tries mix, then swap, then process, and stops at the first
 * that succeeds; only that success triggers a network state sync. Movement is handed to a
 * PathFollower, which Update advances.
 */
using System;
using EVROVEL.MS.Devices.Impls;

public class BaseCharacter : ISuperKeeper, IProductKeeper, IWareKeeper, Net.IUNetEntity
{
    public event Action<int, int> SetWareEvent;
    public event Action<int, int> SetProductEvent;
    public event Action<int, int> InteractWithDeviceEvent;
    public event Action<bool> IsPlayerChangedEvent;
    public event Action CutEvent;
    
    private BaseProduct product = default;
    private BaseWare ware = default;
    private BaseDevice targetDevice = default;

    private bool isPlayer = true;
    
    private PathFollower pathFollower = new PathFollower();
    public PathFollower PathFollower => pathFollower;

    public int Uid { get; set; }
    public int Id { get; set; }

    public bool IsKnife
    {
        get
        {
            var knifeInHand = true;
            // A null target fails the type test, so the && chain never reaches the Product
            // accesses. A knife counts as "in hand" only at a slicing table whose product has
            // progress above zero, and only while the character holds nothing.
            knifeInHand &= targetDevice is SlicingTableDevice && targetDevice.Product != null && targetDevice.Product.Progress > 0;
            knifeInHand &= Ware == null && Product == null;
            return knifeInHand;
        }
    }

    public bool IsPlayer
    {
        get { return isPlayer; }
        set
        {
            isPlayer = value;
            if (IsPlayerChangedEvent == null)
            {
                return;
            }
            IsPlayerChangedEvent.Invoke(isPlayer);
        }
    }

    /// <summary>
    /// Write-only. The selection marker is removed from the old device before the new one gets it,
    /// and both calls are keyed by Id, not Uid. Assigning null only clears the old selection.
    /// </summary>
    public BaseDevice TargetDevice 
    { 
        set 
        { 
            if (targetDevice != null)
                targetDevice.RemoveSelection(Id); 

            targetDevice = value; 

            if (targetDevice != null)
                targetDevice.AddSelection(Id); 
        }
    }

    public virtual BaseWare Ware 
    { 
        get { return ware; }
        set
        {
            ware = value;
            if (SetWareEvent == null)
            {
                return;
            }
            // -1 stands for "ware removed". Listeners such as CharacterController.OnSetWare return
            // early on it.
            SetWareEvent.Invoke(Uid, ware != null? ware.Uid: -1);
        }
    }
    
    public virtual BaseProduct Product 
    {
        get { return product; }
        set
        {
            product = value;
            if (SetProductEvent != null)
            {
                SetProductEvent.Invoke(Uid, product != null? product.Uid: -1);
            }

            // Listeners are notified first, and only then is a newly held product made visible;
            // assigning null skips this.
            if (Product != null)
            {                
                Product.IsVisible = true;
            }
        }
    }

    public bool KeepSilence { get; set; }

    public void InteractWithDevice()
    {
        if (targetDevice == null) { return;}

        // The order matters: a device that can mix is never swapped or processed in the same call.
        // Each branch syncs state only when its own attempt succeeds.
        if (targetDevice.TryMix(this))
        {
           Net.NetSync.SyncState();
        }
        else if (targetDevice.TrySwap(this))
        {
            Net.NetSync.SyncState();
        }
        else if (targetDevice.TryProcess(this, false))
        {
            Net.NetSync.SyncState();
            // CutEvent fires only for a successful process at a slicing table, not for a mix or
            // swap there.
            if (targetDevice.Config.DeviceTypeID == BelvaTro.DeviceTypeID.SlicingTable && CutEvent != null)
            {
                CutEvent.Invoke();
            }
        }
        
        // InteractWithDeviceEvent is raised even when all three attempts fail.
        if (InteractWithDeviceEvent == null)
        {
            return;
        }

        InteractWithDeviceEvent.Invoke(Uid, targetDevice.Uid);
    }
    
    /// <summary>
    /// Unlike InteractWithDevice, this passes true to TryProcess, raises no events and does no
    /// network sync. The device must not be null.
    /// </summary>
    public void InteractWithDeviceImplicitly(BaseDevice device)
    {
       if (device.TryMix(this)) { return; }
       if (device.TrySwap(this)) { return; }
       if (device.TryProcess(this, true)) { return; }
    }
    
    public void DestroyProduct()
    {
        if (Product != null)
        {                  
            Net.NetSync.DestroyProduct(this, false);
        }

        // A product sitting inside the held ware is destroyed as well as one held directly.
        if (Ware != null && Ware.Product != null)
        {                  
            Net.NetSync.DestroyProduct(Ware, false);
        }
    }
    
    public void DestroyWare()
    {
        if (Ware != null)
        {                  
            Net.NetSync.DestroyWare(this, false);
        }
    }
    
    public override string ToString()
    {
        return string.Format("[{0}]Character_isPlayer_{1}", Uid, IsPlayer);
    }
    
    public void Update(float dt)
    {
        PathFollower.Update(dt);
    }
}
