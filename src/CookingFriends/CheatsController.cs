/*
 * Keeps every listed cheat object hidden by deactivating them all when the component awakes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends
{
	public class CheatsController : MonoBehaviour
	{
		[SerializeField]
		private List<GameObject> cheatsObjects;
        
		private void SetObjectsActive(bool status)
		{
			foreach (GameObject current in this.cheatsObjects)
			{
				current.SetActive(status);
			}
		}
        
		private void Awake()
		{
			this.SetObjectsActive(false);
		}
	}
}
