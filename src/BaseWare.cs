/*
 * Holds the shared data of one ware: its config, an integer state, a Uid and at most one product.
 * It raises events when the state or product changes, and exposes helpers so callers can raise the
 * on-device and progress events. Subclasses must supply SetEmptyState and may override State,
 * Product, TrySetProduct and Process.
 */
using System;
using UnityEngine;


public abstract class BaseWare : IProductKeeper, Net.IUNetEntity{

	protected ZalvoNix.WareConfig config;

	public event Action<int> StateChangedEvent;

	public void InvokeSetOnDeviceEvent(bool set){
		if (SetOnDeviceEvent == null)
			return;
		SetOnDeviceEvent (set);
	}

	public void InvokeProductProgressChangedEvent(ProgressType type,float progress,float scale){
		if (ProductProgressChangedEvent == null)
			return;
		ProductProgressChangedEvent (type, progress, scale);
	}

	protected int currentState;
	public event Action<int,int> SetProductEvent;
	public event Action<bool> SetOnDeviceEvent;
	public event Action<ProgressType,float,float> ProductProgressChangedEvent;

	public virtual int State {
		get{ 
			return currentState;
		}
		// Assigning the current value again only logs a warning, so StateChangedEvent fires only
		// on a real change.
		set { 
			if (currentState == value) {
				Debug.LogWarning ("STATE_ALREADY_SETTED_"+currentState);
				return;
			}
			currentState = value;
			if (StateChangedEvent == null)
				return;
			StateChangedEvent (currentState);
		}
	}

	public int Uid {
		get;
		set;
	}

	protected BaseProduct product;

	public ZalvoNix.WareConfig Config{
		get { 
			return config;
		}
	}

	public void Init(ZalvoNix.WareConfig config){
		this.config = config;
	}

	public virtual BaseProduct Product{
		get{ 
			return product;
		}
		// SetProductEvent receives this ware's Uid and the product's Uid, or -1 when the product
		// is cleared. A stored product is then marked invisible.
		set{ 
			product = value;
			if (SetProductEvent != null)
				SetProductEvent (Uid, product != null ? product.Uid : -1);
			if (product != null)
				product.IsVisible = false;
		}
	}

	public bool KeepSilence{ get; set; }

	/// <summary>
	/// In the base rule only a DrippingPan takes Meat, and only while it is empty. The product goes
	/// through Net.NetSync.SetProduct rather than being assigned here; every other pairing returns
	/// false.
	/// </summary>
	public virtual bool TrySetProduct(BaseProduct product){
		if (config.Id == BelvaTro.WareTypeID.DrippingPan) {
			if (product.Config.Id == BelvaTro.ProductTypeID.Meat) {
				if (Product != null)
					return false;
				Net.NetSync.SetProduct (this, product, false);
				return true;
			}
		} 
		return false;
	}

	public virtual void Process(ZalvoNix.DeviceProcess process,float dt){

	}

	public abstract void SetEmptyState();

	public override string ToString ()
	{
		return string.Format ("[{0}]Pan_{1}",Uid,Config.Id);
	}

	public bool IsEqual (AlleZo.KeeperContent content){
		if (content == null)
			return false;

		// Each check runs only if the previous ones passed. Item id and state are compared after
		// casting, and the product count must be 1 when a product is held or 0 when none is. A
		// held product must also match the first content entry.
		bool ok = Uid == content.Id;
		if (ok)
			ok &= Config.Id == (BelvaTro.WareTypeID)content.ItemID;
		if (ok)
			ok &= State == (byte)content.State;
		if (ok)
			ok &= (Product != null && content.Products.Count == 1) || (Product == null && content.Products.Count == 0);
		if (ok && content.Products.Count > 0)
			ok &= Product != null && Product.IsEqual (content.Products [0]);
		return ok;
	}

}
