/*
 * Keeps pools of instantiated prefabs under one container transform and hands out idle instances.
 * Pool definitions arrive through AddPoolItems. Populate then starts a coroutine that pre-creates
 * each pool's initialCount instances, yielding whenever about 32 ms of instantiation time has
 * accumulated. GetItem finds a pool by prefab name and returns its first unused instance, creating
 * one when all are in use, and Release marks an instance unused and parents it back under the
 * container. DestroyIfHasInstance destroys every created instance, used or not, before destroying
 * the singleton.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CookingFriends.Pools {
    [System.Serializable]
    public class PoolItem {
        public GameObject prefab;
        public int initialCount;
        [System.NonSerialized]
        public List<IPoolableObject> objects = new List<IPoolableObject>();
    }

	/// <summary>
	/// Object pooling class.
	/// </summary>
    public class PoolManager : SingletonMonoBehaviour<PoolManager> {
        [SerializeField]
        private List<PoolItem> pools = new List<PoolItem>();
        [SerializeField]
        private Transform containerTransform;

		private AsyncInstantiate populateAsync = new AsyncInstantiate ();		

		/// <summary>
		/// Matches on the prefab's GameObject name; logs an error and returns null when no pool
		/// matches.
		/// </summary>
		public IPoolableObject GetItem(string prefab) {			
            foreach (var p in pools) {
                if (p.prefab.name == prefab) {
                    return GetItemFromPool(p);
                }
            }
			Debug.LogError ("NO_OBJECTS_AT_POOL_"+prefab);			
            return null;
        }

        /// <summary>
        /// Linear scan for an idle instance; when none is free the pool grows by one new instance.
        /// </summary>
        private IPoolableObject GetItemFromPool(PoolItem pool) {
            foreach (var p in pool.objects) {
                if (!p.IsUsed) {
                    p.IsUsed = true;
                    p.OnGetFromPool();
                    return p;
                }
            }
            // add container to pool if there is no one		
			var item = CreateObject (pool);			
            item.IsUsed = true;
            item.OnGetFromPool();			
            return item;
        }

        /// <summary>
        /// Rotation is reset in world space, while position and scale are reset relative to the
        /// container.
        /// </summary>
        public void Release(IPoolableObject poolableObject) {
            poolableObject.IsUsed = false;
            poolableObject.Transform.SetParent(containerTransform);
            poolableObject.Transform.localPosition = Vector3.zero;
            poolableObject.Transform.localScale = Vector3.one;
            poolableObject.Transform.rotation = Quaternion.identity;
            poolableObject.OnReturnToPull();
        }

        public void AddPoolItems(List<PoolItem> poolItems) {
			pools.AddRange (poolItems);
        }
		
		public AsyncInstantiate Populate() {	
			populateAsync.isDone = false;		
			// Counts one extra unit beyond the instances created, so completion is marked by
			// isDone rather than by loadedCount reaching totalCount.
			populateAsync.totalCount = pools.Sum(i => i.initialCount) + 1; 			
			populateAsync.coroutine = StartCoroutine(CreatePools());
			return populateAsync;
		}

        private IEnumerator CreatePools() {
			// dt accumulates only instantiation time; once it exceeds 32 ms the coroutine waits a
			// frame and starts counting again.
			double dt = 0;
			foreach (var pool in pools) {
				for (var i = 0; i < pool.initialCount; ++i) {
					var start = System.DateTime.Now;					
					var go = CreateObject (pool);
					go.IsUsed = false;
					populateAsync.loadedCount++;	
					dt += (System.DateTime.Now - start).TotalMilliseconds;
					if (dt > 32) {
						dt = 0;
						yield return null;	
					}
				}
			}
			Debug.Log ("LOADED_"+populateAsync.loadedCount);
			populateAsync.isDone = true;
			populateAsync.coroutine = null;
		}
		
		private IPoolableObject CreateObject(PoolItem pool)	{			
			var go = Instantiate ( pool.prefab );
			go.transform.SetParent(containerTransform);
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
			// The instance's IPoolableObject component is what the pool stores and later returns.
			var item = go.GetComponent<IPoolableObject>();
			pool.objects.Add (item);
			return item;
		}
		public static void DestroyIfHasInstance() {			
			if (SingletonMonoBehaviour<PoolManager>.HasInstance ()) {
				var cnt = 0;
				foreach (var pool in SingletonMonoBehaviour<PoolManager>.Instance.pools) {
					foreach (var item in pool.objects) {
						Object.Destroy ( item.GameObject );
						cnt++;
					}
					pool.objects.Clear();
				}
				Debug.Log ("UNLOADED_"+cnt);
			}
			SingletonMonoBehaviour<PoolManager>.DestroyIfHasInstance ();			
		}
    }
}
