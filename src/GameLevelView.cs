using System;
using System.Collections.Generic;
using CookingFriends.Pools;
using BelvaTro;
using UnityEngine;

/// <summary>
/// The pooled level ("Level"): the grid view of the arena and the customers' entrance and exit for
/// each kitchen.
/// </summary>
public class GameLevelView : MonoBehaviour, IPoolableObject
{
	[Serializable]
	public class CustomerPoints
	{
		public KitchenTypeID kitchenTypeId;
		public Transform enterance;
		public Transform exit;
	}

	[SerializeField] private GridView gridView;
	[SerializeField] private List<CustomerPoints> customerPoints = new List<CustomerPoints>();

	public GridView GridView => gridView;

	public Transform Transform => transform;

	public GameObject GameObject => gameObject;

	public bool IsUsed { get; set; }

	public void Init()
	{
		gameObject.SetActive(true);
	}

	public Vector3 GetCustumerEnterPosition(KitchenTypeID kitchenTypeId)
	{
		var points = GetCustomerPoints(kitchenTypeId);
		return points != null ? points.enterance.position : transform.position;
	}

	public Vector3 GetCustumerExitPosition(KitchenTypeID kitchenTypeId)
	{
		var points = GetCustomerPoints(kitchenTypeId);
		return points != null ? points.exit.position : transform.position;
	}

	/// <summary>
	/// The kitchen's points, else the first listed; null when none are listed.
	/// </summary>
	private CustomerPoints GetCustomerPoints(KitchenTypeID kitchenTypeId)
	{
		return customerPoints.Find(i => i.kitchenTypeId == kitchenTypeId) ?? (customerPoints.Count > 0 ? customerPoints[0] : null);
	}

	public void OnGetFromPool()
	{
	}

	public void OnReturnToPull()
	{
		gameObject.SetActive(false);
	}
}
