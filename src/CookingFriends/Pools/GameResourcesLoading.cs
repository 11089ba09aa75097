/*
 * Builds the list of prefabs a kitchen needs and loads them from Resources over several frames.
 * GetPoolElements gathers entries from the kitchen data's devices, customer recipes, wares and
 * complex devices into a name-keyed dictionary, each entry holding a Resources path and an initial
 * instance count. GetPoolItems sums those counts into an AsyncInstantiate progress object and
 * starts a coroutine on CoroutinesController. The coroutine loads each prefab, bumps loadedCount
 * once per entry and finally hands the PoolItem list to the done callback. The returned object
 * lets callers watch progress while loading runs.
 */
using System.Collections.Generic;
using CookingFriends.Configs;
using CookingFriends.Pools;
using CookingFriends.UI.Core;
using UnityEngine;

namespace CookingFriends.Pools {
	public static class GameplayPrefabs {
		/// <summary>
		/// Initial instance count given to each product and product-mix prefab.
		/// </summary>
		private const int productsPoolSize = 5;
	
		/// <summary>
		/// Returns at once; the done callback fires from the coroutine after every entry is loaded,
		/// right after isDone is set. totalCount is the sum of initial counts, not the number of
		/// entries.
		/// </summary>
		public static AsyncInstantiate GetPoolItems(AbstractKitchenData abstractKitchenData, System.Action<List<PoolItem>> done){
			var preload = GetPoolElements(abstractKitchenData);
			var async = new AsyncInstantiate ();
			foreach (var element in preload) {
				async.totalCount += element.count;
			}
			CoroutinesController.Instance.StartCoroutine (PoolItemsInstantiatingRoutine (async, preload, done));
			return async;
		}
	
		/// <summary>
		/// Dictionary keys merge duplicate entries: devices and complex devices are keyed by type
		/// name and counted once per occurrence, and mixes by full path. For example, a device type
		/// listed twice yields one entry with count 2.
		/// </summary>
		private static List<PoolItemPath> GetPoolElements(AbstractKitchenData abstractKitchenData) {
			var poolElements = new Dictionary<string, PoolItemPath>();
	
			var productTypes = new List<BelvaTro.ProductTypeID>();
				
			var deviceConfigEntity = Game.Configs.Get<DeviceConfigEntity>();
			foreach (var id in abstractKitchenData.Devices) {
				// Stand and CustomerSeat are added once at the end with a grid-based count, so
				// they are skipped here.
				if (id == BelvaTro.DeviceTypeID.CustomerSeat || id == BelvaTro.DeviceTypeID.Stand)
					continue;
				
				var config = deviceConfigEntity.FindDevice(id);
				if (config == null) {
					Debug.LogErrorFormat ("cannot find device config '{0}'", id);
					continue;
				}
				var name = config.DeviceTypeID.ToString ();
				if (!poolElements.ContainsKey (name)) {
					// Device entries start at count 0, so after the increment below the count
					// equals the number of occurrences.
					poolElements.Add (name, CreateDeviceElement (name));
				}
				poolElements[name].count++;				
				// Products consumed or produced by this device's process are collected so their
				// prefabs are pooled too.
				AppendProductsFromDevice (config, productTypes);
			}
	
			var productContainers = GetProductContainers();
			var recipes = GetRecipes (abstractKitchenData.Customers);
			AppendProductsFromRecipes (recipes, productTypes);
			// Runs while productTypes holds every needed product, so mixes are added only for
			// containers that are actually used.
			AppendMixes (productTypes, productContainers, poolElements);		
			
			foreach (var productTypeID in productTypes) {				
				var name = productTypeID.ToString ();
				// Each needed product gets productsPoolSize instances under the product directory;
				// productTypes holds each id only once.
				poolElements.Add (name, CreateProductElement(Game.Configs.ProductDB.productsDirectory,name, productsPoolSize));
			}
	
			foreach (var wareTypeID in abstractKitchenData.Wares) {
				var name = wareTypeID.ToString ();
				// Each ware gets one initial instance.
				poolElements.Add (name, CreateWareElement(name, 1));
			}
	
			var complexDeviceEntity = Game.Configs.Get<ComplexDeviceConfigEntity> ();
			foreach (var complexDeviceTypeID in abstractKitchenData.ComplexDevices) {
				var complexDeviceConfig = complexDeviceEntity.GetComplexDeviceConfig (complexDeviceTypeID);
				if (complexDeviceConfig == null) {
					// A missing complex device config is only logged and skipped, not reported as
					// an error.
					Debug.LogFormat ("cannot find complex device config '{0}'", complexDeviceTypeID);
					continue;
				}
				var name = complexDeviceConfig.ComplexDeviceTypeID.ToString ();
				if (!poolElements.ContainsKey (name)) {
					poolElements.Add (name, CreateComplexDeviceElement(name));
				}
				poolElements [name].count++;
			}
				
			// The kitchen form indexes the grid size table; its x value sets how many stands and
			// customer seats are pre-created.
			var gridSize = ProfileEx.gridSize[(int)abstractKitchenData.Form];
			string standName = BelvaTro.DeviceTypeID.Stand.ToString ();
			poolElements.Add (standName, CreateDeviceElement (standName, gridSize.x));
			string charName = BelvaTro.DeviceTypeID.CustomerSeat.ToString ();
			poolElements.Add (charName, CreateDeviceElement (charName, gridSize.x));
	
			return new List<PoolItemPath>(poolElements.Values);
		}
	
		/// <summary>
		/// Collects each recipe id once across all customers, then resolves the configs; unknown
		/// ids are logged and dropped.
		/// </summary>
		private static List<ZalvoNix.RecipeConfig> GetRecipes(List<ZalvoNix.LevelCustomer> customers) {
			var recipeIds = new List<BelvaTro.RecipeTypeID>();
	
			foreach (var customer in customers) {
				foreach (var recipeId in customer.Recipes) {
					if (!recipeIds.Contains (recipeId)) {
						recipeIds.Add (recipeId);
					}
				}
			}
	
			var recipes = new List<ZalvoNix.RecipeConfig>();
			var recipeConfigEntity = Game.Configs.Get<RecipeConfigEntity> ();
			foreach (var recipeId in recipeIds) {
				var recipe = recipeConfigEntity.FindRecipe (recipeId);
				if (recipe == null) {
					Debug.LogErrorFormat ("cannot find recipe '{0}'", recipeId);
					continue;
				}
				recipes.Add (recipe);
			}
			return recipes;
		}
	
		/// <summary>
		/// For every needed product that is a container, adds each mix prefab whose type list
		/// includes that product.
		/// </summary>
		private static void AppendMixes(List<BelvaTro.ProductTypeID> productTypes, List<BelvaTro.ProductTypeID> productContainers, Dictionary<string, PoolItemPath> poolElements) {
			foreach (var productType in productTypes) {
				if (productContainers.Contains (productType)) {
					foreach (var productBundlePrefab in Game.Configs.ProductDB.productMixPrefabs) {
						if (productBundlePrefab.types.Contains (productType)) {
							var path = Game.Configs.ProductDB.GetFullPath (productBundlePrefab);
							if (!poolElements.ContainsKey (path)) {
								// The existence check and the stored entry both use the full path
								// as key.
								poolElements.Add (path, CreateProductElement(path, productsPoolSize));
							}
						}
					}
				}
			}
		}
		
	
		/// <summary>
		/// Scans every product enum value except the ProductNone and ProductCount sentinels and
		/// returns those configured as containers; values without a config are logged and skipped.
		/// </summary>
		private static List<BelvaTro.ProductTypeID> GetProductContainers() {
			var containers = new List<BelvaTro.ProductTypeID>();
			var productConfigEntity = Game.Configs.Get<ProductConfigEntity>();
			foreach (BelvaTro.ProductTypeID productTypeID in System.Enum.GetValues(typeof(BelvaTro.ProductTypeID))) {
				if (productTypeID == BelvaTro.ProductTypeID.ProductNone || productTypeID == BelvaTro.ProductTypeID.ProductCount)		
					continue;
				var product = productConfigEntity.FindProduct(productTypeID);
				if (product == null) {
					Debug.LogFormat("cannot find product '{0}' in config", productTypeID);
					continue;
				}
				if (product.IsContainer) {
					containers.Add(productTypeID);
				}
			}
			return containers;
		}
	
		private static void AppendProductsFromRecipes(List<ZalvoNix.RecipeConfig> recipes, List<BelvaTro.ProductTypeID> productTypes) {
			foreach (var recipe in recipes) {
				foreach (var stage in recipe.Components) {
					if (!productTypes.Contains (stage.ProductTypeID)) {
						productTypes.Add (stage.ProductTypeID);
					}
				}
			}
		}
	
		/// <summary>
		/// Walks both the input and the output description of every process stage.
		/// </summary>
		private static void AppendProductsFromDevice(ZalvoNix.DeviceConfig deviceConfig, List<BelvaTro.ProductTypeID> productTypes) {
			foreach (var stage in deviceConfig.Process) {
				AppendProductsFromDevice (stage.InputProduct, productTypes);
				AppendProductsFromDevice (stage.OutputProduct, productTypes);
			}
		}
	
		/// <summary>
		/// Recursive walk: a null description ends the branch, ProductNone is not added but its
		/// nested Products are still visited, and ids already in the list are ignored.
		/// </summary>
		private static void AppendProductsFromDevice(ZalvoNix.ProductDescription productDescription, List<BelvaTro.ProductTypeID> productTypes) {
			if (productDescription == null)
				return;
			
			if (productDescription.ProductID != BelvaTro.ProductTypeID.ProductNone) {
				if (!productTypes.Contains (productDescription.ProductID)) {
					productTypes.Add (productDescription.ProductID);
				}
			}
			foreach (var subDescription in productDescription.Products) {
				AppendProductsFromDevice (subDescription, productTypes);
			}
		}
	
		private static PoolItemPath CreateProductElement (string path, int count ) {
			return new PoolItemPath (path, count);
		}	
		/// <summary>
		/// Joins directory and name with a slash, e.g. "Dir" and "X" give "Dir/X".
		/// </summary>
		private static PoolItemPath CreateProductElement (string path, string name, int count ) {
			return new PoolItemPath (string.Format ("{0}/{1}", path, name), count);
		}	
		/// <summary>
		/// Paths are relative to a Resources folder, as Resources.Load expects.
		/// </summary>
		private static PoolItemPath CreateDeviceElement(string name, int count = 0) {
			return new PoolItemPath(string.Format ("Restaurant/Arena/Devices/{0}",name), count);
		}
		private static PoolItemPath CreateWareElement(string name, int count) {
			return new PoolItemPath(string.Format ("Restaurant/Arena/Pans/{0}",name), count);
		}
		private static PoolItemPath CreateComplexDeviceElement(string name) {
			return new PoolItemPath(string.Format ("Restaurant/Arena/Devices/Complex/{0}",name), 0);
		}
	
		/// <summary>
		/// Loads one prefab per entry. Once more than 30 ms have passed since the last resume, it
		/// yields a frame and restarts the stopwatch, so a long list is spread over several frames.
		/// For example, if each entry takes 12 ms, it yields after the third.
		/// </summary>
		private static System.Collections.IEnumerator PoolItemsInstantiatingRoutine(AsyncInstantiate async, List<PoolItemPath> elements, System.Action<List<PoolItem>> done) {
			var stopWatch = System.Diagnostics.Stopwatch.StartNew ();
			var results = new List<PoolItem> ();	
			foreach (var element in elements) {
				var prefab = Resources.Load<GameObject>(element.path);
				
				results.Add(new PoolItem () {
					prefab = prefab,
					initialCount = element.count
				});
				async.loadedCount++;			
				
				if (stopWatch.ElapsedMilliseconds > 30) {
					yield return null;
					stopWatch.Restart ();
				}
			}
			async.isDone = true;
			done.Invoke (results);
		}
	}
	
	
	
	/// <summary>
	/// Serializable pair of a Resources path and an initial instance count.
	/// </summary>
	[System.Serializable]
	public class PoolItemPath {
		public string path;
		public int count;
		
		public PoolItemPath(string path, int count = 0) {
			this.path = path;
			this.count = count;
		}	
	}
}
