using System.Collections.Generic;
using CookingFriends.Pools;
using UnityEngine;

/// <summary>
/// Pooled view of a customer: one of several looks, follows the customer's walk and shows the
/// queue patience bar while queuing.
/// </summary>
public class CustomerView : MonoBehaviour, IView, IPoolableObject
{
	[SerializeField] private List<GameObject> looks = new List<GameObject>();
	[SerializeField] private GameObject accessory;

	public Customer Customer { get; private set; }

	/// <summary>
	/// Set by the arena window while the customer queues.
	/// </summary>
	public IProgress QueueProgressBar { get; set; }

	public Transform Transform => transform;

	public GameObject GameObject => gameObject;

	public bool IsUsed { get; set; }

	public virtual IView CurrentHolder { get; set; }

	public bool IsActive
	{
		get => gameObject.activeSelf;
		set => gameObject.SetActive(value);
	}

	/// <summary>
	/// lookIndex picks the look (any int; taken modulo the number of looks); withAccessory shows the
	/// extra accessory.
	/// </summary>
	public void Init(Customer customer, int lookIndex, bool withAccessory)
	{
		Customer = customer;
		for (var i = 0; i < looks.Count; i++)
		{
			looks[i].SetActive(i == lookIndex % looks.Count);
		}

		accessory.SetActive(withAccessory);
	}

	public Transform GetHolderAnchoir(IView holdable)
	{
		return null;
	}

	public void OnQueueProgressChanged(float progress)
	{
		if (QueueProgressBar != null)
		{
			QueueProgressBar.Value = progress;
		}
	}

	public void OnPositionChanged(Vector3 position)
	{
		transform.position = position;
	}

	public void OnRotationChanged(Quaternion rotation)
	{
		transform.rotation = rotation;
	}

	public void OnGetFromPool()
	{
		IsActive = true;
	}

	public void OnReturnToPull()
	{
		Customer = null;
		QueueProgressBar = null;
	}
}
