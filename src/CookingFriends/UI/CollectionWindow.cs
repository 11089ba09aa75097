/*
 * A window that lists the recipe collections from config, with one pooled section per collection,
 * or shows an unlock message with the required level while collections are locked. Opening, silent
 * opening and UpdateWindow all recheck the lock and rebuild the sections; only a normal open
 * builds non-silently, which lets the sections clear their notifications. During a build, each
 * collection whose recipes are all collected is recorded once in the local profile and reported to
 * analytics. After the layout pass, every section recalculates its scroll position, and the view
 * scrolls to the first section that has new items.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class CollectionWindow : BaseWindow
	{
		public ExpandedScrollRect ExpandedScrollRect
		{
			get
			{
				return this.expandedScrollRect;
			}
		}

		public override void UpdateWindow()
		{
			// The lock is read from config on every call, so a change since the last build is
			// picked up.
			this.isLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockCollections);
			this.CreateNewCollections(true);
		}

		public override void OnOpen()
		{
			base.OnOpen();
			this.isLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockCollections);
			// Marks the collections button in the footer.
			Game.Windows.GetPanel<FooterPanel>().FooterPanelButtonClick(FooterButtonType.Collections);
			this.CreateNewCollections(false);
		}

		public override void OnOpenSilent()
		{
			this.isLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockCollections);
			this.CreateNewCollections(true);
		}

		private void ClearOldCollections()
		{
			foreach (IRecipeCollection recipeCollection in this.collections)
			{
				Game.UIPool.ReleaseElement(recipeCollection);
			}
			this.collections.Clear();
		}

		public void OpenRecipeInfo(BelvaTro.RecipeTypeID recipeTypeId)
		{
			using (List<IRecipeCollection>.Enumerator enumerator = this.collections.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					// Stops at the first collection that shows the recipe.
					if (enumerator.Current.TryShowRecipe(recipeTypeId))
					{
						break;
					}
				}
			}
		}

		private void CreateNewCollections(bool isSilentCreate)
		{
			// contentSizer is active exactly while the collections are locked.
			this.contentSizer.gameObject.SetActive(this.isLocked);
			if (this.isLocked)
			{
				ZalvoNix.UnlockItemConfig config = Game.Configs.Get<UnlockItemsTypeConfigEntity>().GetConfig(BelvaTro.UnlockItemType.UnlockCollections, BelvaTro.KitchenTypeID.KitchenNone);
				LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
				int levelIndex = levelConfigEntity.GetLevelIndex(Game.Profile.KitchenSpace.ActiveKitchenId, config.LevelID);
				// The zero-based index is shown plus one. For example, index 4 with the default
				// prefix reads "Will unlock on level 5".
				this.unlockWindowText.text = this.unlockLevelString + (levelIndex + 1);
				return;
			}
			CollectionRecipeConfigEntity collectionRecipeConfigEntity = Game.Configs.Get<CollectionRecipeConfigEntity>();
			RepeatedField<ZalvoNix.CollectionConfig> collections = collectionRecipeConfigEntity.Config.Collections;
			using (IEnumerator<ZalvoNix.CollectionConfig> enumerator = collections.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ZalvoNix.CollectionConfig config = enumerator.Current;
					List<BelvaTro.RecipeTypeID> list = this.SortRecipes(config.Recipes, config.CollectionTypeID);
					List<TelteVio.Recipe> collectedRecipes = Game.Profile.Recipes.GetCollectedRecipes(list);
					// A collection counts as complete when its collected count equals its recipe
					// count. The CollectedCollections check keeps a completion from being saved
					// and reported twice.
					if (!Game.Profile.Local.CollectedCollections.Contains(config.CollectionTypeID) && list.Count == collectedRecipes.Count)
					{
						Game.Profile.Local.CollectedCollections.Add(config.CollectionTypeID);
						Game.Profile.Local.Save();
						CFAnalytic.CollectionCompleted((uint)config.CollectionTypeID);
					}
					// Sections are keyed by kitchen type and reused across rebuilds, so config
					// entries that share a type share one section.
					IRecipeCollection recipeCollection = this.collections.Find((IRecipeCollection i) => i.KitchenTypeId == config.CollectionTypeID);
					if (recipeCollection == null)
					{
						// KitchenNone gets the common section layout, and every other type gets
						// the kitchen layout.
						if (config.CollectionTypeID == BelvaTro.KitchenTypeID.KitchenNone)
						{
							recipeCollection = Game.UIPool.GetElement<CommonCollection>("CommonCollection", this.container, false, true);
						}
						else
						{
							recipeCollection = Game.UIPool.GetElement<KitchenCollection>("KitchenCollection", this.container, false, true);
						}
						this.collections.Add(recipeCollection);
					}
					recipeCollection.Init(config.CollectionTypeID, list, collectedRecipes, this.expandedScrollRect, isSilentCreate);
				}
			}
			// The layout must be rebuilt before the positions are recalculated, because they
			// depend on the final sizes.
			LayoutRebuilder.ForceRebuildLayoutImmediate(this.container.GetComponent<RectTransform>());
			foreach (IRecipeCollection recipeCollection2 in this.collections)
			{
				recipeCollection2.RecalculateVerticalNormalizedPosition();
			}
			foreach (IRecipeCollection recipeCollection3 in this.collections)
			{
				if (recipeCollection3.HasNewItems)
				{
					// Only the first section with new items is scrolled to.
					this.expandedScrollRect.AutoScrollByPosition(recipeCollection3);
					break;
				}
			}
		}

		/// <summary>
		/// Bubble sort, ascending by each recipe's level from LevelConfigEntity for the kitchen. It
		/// only swaps on strictly greater, so equal levels keep their config order. For example,
		/// levels 3, 1, 2 become 1, 2, 3.
		/// </summary>
		private List<BelvaTro.RecipeTypeID> SortRecipes(RepeatedField<BelvaTro.RecipeTypeID> recipeTypes, BelvaTro.KitchenTypeID kitchenTypeId)
		{
			List<BelvaTro.RecipeTypeID> list = recipeTypes.ToList<BelvaTro.RecipeTypeID>();
			for (int i = 0; i < list.Count - 1; i++)
			{
				for (int j = 0; j < list.Count - i - 1; j++)
				{
					LevelConfigEntity levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
					int recipeLevel = levelConfigEntity.GetRecipeLevel(list[j], kitchenTypeId);
					int recipeLevel2 = levelConfigEntity.GetRecipeLevel(list[j + 1], kitchenTypeId);
					if (recipeLevel > recipeLevel2)
					{
						BelvaTro.RecipeTypeID value = list[j];
						list[j] = list[j + 1];
						list[j + 1] = value;
					}
				}
			}
			return list;
		}

		public ScrolledItem GetKitchenScrolledItem(BelvaTro.KitchenTypeID kitchenTypeId)
		{
			// Returns null while locked, even if sections from an earlier build still exist.
			this.isLocked = !Game.Configs.Get<UnlockItemsTypeConfigEntity>().IsUnlocked(BelvaTro.UnlockItemType.UnlockCollections);
			if (this.isLocked)
			{
				return null;
			}
			using (List<IRecipeCollection>.Enumerator enumerator = this.collections.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					IRecipeCollection instance = enumerator.Current;
					if (instance.KitchenTypeId == kitchenTypeId)
					{
						return instance;
					}
				}
			}
			return null;
		}

		public override void OnClose()
		{
			// Normal and silent closes both update the footer's collection state.
			this.OnCloseSilent();
		}

		public override void OnCloseSilent()
		{
			Game.Windows.GetPanel<FooterPanel>().RecalculateCollections();
		}

		public void Close()
		{
			Game.Windows.SetWindow<StoryWindow>();
		}

		[SerializeField]
		[UsedImplicitly] 
		private Transform container;

		[SerializeField]
		[UsedImplicitly]
		private ExpandedScrollRect expandedScrollRect;

		[SerializeField]
		[UsedImplicitly]
		private GameObject contentSizer;

		[SerializeField]
		[UsedImplicitly]
		private Text unlockWindowText;

		private bool isLocked;

		private readonly List<IRecipeCollection> collections = new List<IRecipeCollection>();

		[SerializeField]
		private string unlockLevelString = "Will unlock on level ";
    }
}
