/*
 * Builds a ware of a given type from its config, registers it and a pooled view with the room's
 * net entity manager, and wires the ware's events to that view and to this controller. wareViews
 * maps each ware's Uid to its view. DestroyWareView undoes that wiring and returns the view to the
 * pool, and Release returns every view still tracked.
 */
using System;
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.Pools;
using BelvaTro;

/// <summary>
/// Creates wares with their pooled views (pool key: the ware type name) and keeps each view in step
/// with its ware's events.
/// </summary>
public class WareController : IWareController
{
    /// <summary>
    /// Keyed by ware Uid; Add throws on a Uid already present.
    /// </summary>
    private readonly Dictionary<int, WareViewAbstract> wareViews = new Dictionary<int, WareViewAbstract>();

    /// <summary>
    /// Only these three types can be created; any other type makes factory[type] throw
    /// KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<WareTypeID, Func<BaseWare>> factory = new Dictionary<WareTypeID, Func<BaseWare>>
    {
        { WareTypeID.DrippingPan, () => new FryingWare() },
        { WareTypeID.GrillGrid, () => new FryingWare() },
        { WareTypeID.Money, () => new MoneyWare() },
    };

    public BaseWare CreateWare(WareTypeID type, int netId = -1)
    {
        var config = Game.Configs.Get<WareConfigEntity>().FindWare(type);
        var ware = factory[type]();
        ware.Init(config);
        // Registered first, since the view is keyed by the ware's Uid.
        Game.Room.NetEntityManager.AddEntity(ware, netId);

        var item = PoolManager.Instance.GetItem(type.ToString());
        var wareView = item.GameObject.GetComponent<WareViewAbstract>();
        wareView.Init(ware);
        Game.Room.NetEntityManager.AddView(wareView, ware.Uid);
        wareViews.Add(ware.Uid, wareView);

        // OnSetProduct is subscribed before the view's handler, so the product is held by the ware
        // view before the view reacts.
        ware.StateChangedEvent += wareView.OnStateChanged;
        ware.SetProductEvent += OnSetProduct;
        ware.SetProductEvent += wareView.OnSetProduct;
        ware.SetOnDeviceEvent += wareView.OnSetOnDevice;
        ware.ProductProgressChangedEvent += wareView.OnProductProgressChanged;

        // Called after the subscriptions, so any event it raises already reaches the view.
        ware.SetEmptyState();
        return ware;
    }

    public void DestroyWareView(BaseWare ware)
    {
        // Each handler removed below must be the same delegate that CreateWare added.
        var wareView = Game.Room.NetEntityManager.GetView<WareViewAbstract>(ware.Uid);
        wareViews.Remove(ware.Uid);

        ware.StateChangedEvent -= wareView.OnStateChanged;
        ware.SetProductEvent -= OnSetProduct;
        ware.SetProductEvent -= wareView.OnSetProduct;
        ware.SetOnDeviceEvent -= wareView.OnSetOnDevice;
        ware.ProductProgressChangedEvent -= wareView.OnProductProgressChanged;

        Game.Room.NetEntityManager.RemoveView(ware.Uid);
        PoolManager.Instance.Release(wareView);
    }

    /// <summary>
    /// A product put into the ware is shown inside the ware's view.
    /// </summary>
    private void OnSetProduct(int wareUid, int productUid)
    {
        // A productUid of -1 holds nothing in the view.
        if (productUid != -1)
        {
            var wareView = Game.Room.NetEntityManager.GetView<WareViewAbstract>(wareUid);
            var productView = Game.Room.NetEntityManager.GetView<IView>(productUid);
            View.Hold(wareView, productView);
        }
    }

    public void Release()
    {
        foreach (var wareView in wareViews.Values)
        {
            PoolManager.Instance.Release(wareView);
        }
    }

    public void Update(float dt)
    {
    }
}
