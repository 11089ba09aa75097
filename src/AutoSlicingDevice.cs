/*
 * Slices the board's product on its own each frame: progress grows by the frame's share of the
 * process timer, the device state is synced as processed or full, and taps never start processing.
 */
using EVROVEL.MS.Devices.Impls;
using Net;
using UnityEngine;

/// <summary>
/// A slicing board that slices on its own over the process timer instead of by taps.
/// </summary>
public class AutoSlicingDevice : SlicingTableDevice
{
    public override bool TryProcess(BaseCharacter character, bool silence = false)
    {
        return false;
    }

    public override void Update(float dt)
    {
        base.Update(dt);
        // Nothing runs without a product and process, or once the output stage has been added.
        if (Product == null || process == null || Product.HasStage(process.OutputProductStage))
        {
            return;
        }

        // With a 3 s timer and dt of 1/30, each frame adds 1/90.
        Product.Progress += dt / process.Timer;
        InvokeRunProcessEvent(true);
        if (Mathf.Approximately(Product.Progress, 1f))
        {
            NetSync.SetDeviceState(this, (int)StateType.SlicingFull);
            NetSync.AddProductStage(Product, process.OutputProductStage);
            InvokeRunProcessEvent(false);
        }
        else if (State != (int)StateType.SlicingProcessed)
        {
            NetSync.SetDeviceState(this, (int)StateType.SlicingProcessed);
        }
    }
}
