using System;
using System.Collections.Generic;
using CookingFriends.Pools;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Pooled view of a device on its grid cell. A tap reports the device's coord; the device's events
/// reach the On* handlers, which subclasses override to animate.
/// </summary>
public abstract class DeviceViewAbstract : MonoBehaviour, IView, IPoolableObject
{
	[SerializeField] protected DeviceAnimatorAbstract deviceAnimator;
	[SerializeField] protected Transform root;
	[SerializeField] protected Transform holderAnchoir;
	[SerializeField] protected Animator scalerAnimator;
	/// <summary>
	/// Children named after the device's states; SetState shows the one with the state's name.
	/// </summary>
	[SerializeField] protected List<GameObject> states = new List<GameObject>();

	protected List<GameObject> currentKitchenStates;
	private Coord coord;

	public event Action<Coord> DeviceInputEvent;
	public event Action ShowDeviceClickEvent;

	/// <summary>
	/// Quarter turns about Y.
	/// </summary>
	public int Rotation { get; private set; }

	public Coord Coord => coord;

	public Transform Transform => transform;

	public GameObject GameObject => gameObject;

	public bool IsUsed { get; set; }

	public virtual IView CurrentHolder { get; set; }

	public bool IsActive
	{
		get => gameObject.activeSelf;
		set => gameObject.SetActive(value);
	}

	public virtual void Init(ZalvoNix.DeviceConfig config, int rotation, Coord coord)
	{
		this.coord = coord;
		Rotation = rotation;
		currentKitchenStates = states;
		root.localRotation = Quaternion.Euler(0f, rotation * 90f, 0f);
	}

	public void SetActive(bool active)
	{
		IsActive = active;
	}

	public virtual Transform GetHolderAnchoir(IView holdable)
	{
		return holderAnchoir;
	}

	/// <summary>
	/// A tap on the device, as the scene's pointer handler delivers it.
	/// </summary>
	public void Click(BaseEventData data)
	{
		DeviceInputEvent?.Invoke(coord);
	}

	/// <summary>
	/// Plays the tap feedback; a complex device shows it on its own view.
	/// </summary>
	public void ShowClick()
	{
		scalerAnimator.Play("DeviceClick");
		ShowDeviceClickEvent?.Invoke();
	}

	public virtual void SetState(string state)
	{
		currentKitchenStates.ForEach(s => s.SetActive(s.name == state));
	}

	#region Event Handlers

	public virtual void OnStateChanged(int state)
	{
	}

	public virtual void OnSelectionChanged(int id, bool selected)
	{
	}

	public virtual void OnProductChanged(BelvaTro.ProductTypeID productTypeId)
	{
	}

	public virtual void OnInteractWithDevice()
	{
	}

	public virtual void OnSetProduct(int deviceUid, int productUid)
	{
	}

	public virtual void OnSetWareProduct(int deviceUid, int productUid)
	{
	}

	public virtual void OnSetWare(int deviceUid, int wareUid)
	{
	}

	public virtual void OnRunProcess(bool run)
	{
	}

	#endregion

	#region IPoolableObject

	public virtual void OnGetFromPool()
	{
		IsActive = true;
	}

	public virtual void OnReturnToPull()
	{
		CurrentHolder = null;
	}

	#endregion
}
