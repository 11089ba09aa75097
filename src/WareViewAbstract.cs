using CookingFriends.Pools;
using UnityEngine;

/// <summary>
/// Pooled view of a ware (a pan as it is); the product in the ware is held at its anchor.
/// </summary>
public class WareViewAbstract : MonoBehaviour, IView, IPoolableObject
{
	[SerializeField] protected Transform productAnchoir;

	protected BaseWare ware;

	public Transform Transform => transform;

	public GameObject GameObject => gameObject;

	public bool IsUsed { get; set; }

	public virtual IView CurrentHolder { get; set; }

	public bool IsActive
	{
		get => gameObject.activeSelf;
		set => gameObject.SetActive(value);
	}

	public virtual void Init(BaseWare ware)
	{
		this.ware = ware;
	}

	public virtual Transform GetHolderAnchoir(IView holdable)
	{
		return productAnchoir;
	}

	public virtual void OnStateChanged(int state)
	{
	}

	public virtual void OnSetProduct(int wareUid, int productUid)
	{
	}

	public virtual void OnSetOnDevice(bool onDevice)
	{
	}

	public virtual void OnProductProgressChanged(ProgressType type, float progress, float scale)
	{
	}

	public virtual void OnGetFromPool()
	{
		IsActive = true;
	}

	public virtual void OnReturnToPull()
	{
		CurrentHolder = null;
		ware = null;
	}
}
