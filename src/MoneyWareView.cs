using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The money on a seat: one coin pile shows per customer who paid (the ware's state).
/// </summary>
public class MoneyWareView : WareViewAbstract
{
	[SerializeField] private List<Renderer> coins = new List<Renderer>();

	public override void OnStateChanged(int state)
	{
		for (var i = 0; i < coins.Count; i++)
		{
			coins[i].gameObject.SetActive(i < state);
		}
	}

	/// <summary>
	/// The coins shown now, which fly to the wallet when the money is collected.
	/// </summary>
	public List<Renderer> GetMoneyCoins()
	{
		return coins.FindAll(i => i.gameObject.activeSelf);
	}
}
