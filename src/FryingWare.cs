using BelvaTro;
using Net;
using UnityEngine;

/// <summary>
/// A pan or grill grid: the food in it cooks by the heater's process while it stands on the heater,
/// then overcooks after the over-timer.
/// </summary>
public class FryingWare : BaseWare
{
    public enum StateType
    {
        None = 0,
        Empty = 1,
        Cooking = 2,
        Ready = 3,
        Over = 4
    }

    /// <summary>
    /// Besides meat in a drip pan, a grill grid takes a sausage, each only while empty.
    /// </summary>
    public override bool TrySetProduct(BaseProduct product)
    {
        if (base.TrySetProduct(product))
        {
            return true;
        }

        if (config.Id != WareTypeID.GrillGrid || product.Config.Id != ProductTypeID.Sausage || Product != null)
        {
            return false;
        }

        NetSync.SetProduct(this, product);
        return true;
    }

    public override BaseProduct Product
    {
        set
        {
            base.Product = value;
            if (Product == null)
            {
                SetEmptyState();
            }
            else
            {
                Product.ProgressType = ProgressType.Timer;
                SetState(Mathf.Approximately(Product.Progress, 1f) ? StateType.Ready : StateType.Cooking);
            }
        }
    }

    /// <summary>
    /// Progress grows by dt over the timer; once done, overcook progress grows over the over-timer
    /// when that is positive. Each stage is added once.
    /// </summary>
    public override void Process(ZalvoNix.DeviceProcess process, float dt)
    {
        if (Product == null || process == null)
        {
            return;
        }

        if (Product.Progress < 1f)
        {
            Product.Progress += dt / process.Timer;
        }
        else if (Product.OverCookProgress < 1f && process.TimerOver > 0)
        {
            Product.OverCookProgress += dt / process.TimerOver;
        }

        if (Mathf.Approximately(Product.Progress, 1f))
        {
            Product.ProgressType = ProgressType.TimerOver;
            Product.ProgressScale = process.TimerOver;
            if (!Product.HasStage(process.OutputProductStage))
            {
                NetSync.AddProductStage(Product, process.OutputProductStage);
                SetState(StateType.Ready);
            }
        }

        if (Mathf.Approximately(Product.OverCookProgress, 1f) && !Product.HasStage(process.OutputProductStageOver))
        {
            NetSync.AddProductStage(Product, process.OutputProductStageOver);
            SetState(StateType.Over);
            Game.Room.Bank.FoodBurned++;
        }

        InvokeProductProgressChangedEvent(Product.ProgressType, Product.ProgressType == ProgressType.TimerOver ? Product.OverCookProgress : Product.Progress, Product.ProgressScale);
    }

    public override void SetEmptyState()
    {
        SetState(StateType.Empty);
    }

    private void SetState(StateType state)
    {
        if (State != (int)state)
        {
            State = (int)state;
        }
    }
}
