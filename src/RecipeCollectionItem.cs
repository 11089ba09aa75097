/*
 * Drives one pooled cell of the recipe collection. Init reads the profile's copy of a recipe and
 * the level, upgrade, parameter and exchange configs, picks one of four states and fills only the
 * widgets that state shows. Locked means the player's level or kitchen doesn't reach the recipe
 * yet. Active means an upgrade entry exists for the current level, Max means none does, and Empty
 * means the profile holds no copy. Because cells are reused, Init first tears down kitchen icons
 * made earlier. The button handlers BuyRecipe and OpenInfo rely on the ids and rarity that Init
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CookingFriends;
using CookingFriends.Animators;
using CookingFriends.UI;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class RecipeCollectionItem : MonoBehaviour, IPoolableElement
{
    /// <summary>
    /// Child objects toggled by SetState; each is matched by its GameObject name against the State
    /// names, so renaming one child breaks that state.
    /// </summary>
    [SerializeField] private List<GameObject> states;
    public bool IsNewItem { get; private set; }
    [SerializeField] private Text recipeName;
    [SerializeField] private Image recipeIcon;
    [SerializeField] private Text progressLevelText;
    [SerializeField] private Text upgradeLevelText;
    [SerializeField] private Text countText;
    [SerializeField] private Text totalCountText;
    [SerializeField] private ScaleProgress progress;
    [SerializeField] private GameObject upgradeProgress;
    [SerializeField] private GameObject maxProgress;
    [SerializeField] private GrayscaleAnimator grayscaler;
    [SerializeField] private GameObject unlocker;
    [SerializeField] private GameObject isNewItemObject;
    [SerializeField] private Text buyRecipeText;
    [SerializeField] private GameObject buyRecipeObject;
    [SerializeField] private Text unlockLevelText;
    [SerializeField] private Text rarityText;
    [SerializeField] [UsedImplicitly] private List<RarityColor> rarityColors;

    private RecipeTypeID recipeId;

    public BelvaTro.RecipeTypeID RecipeTypeID
    {
        get { return recipeId; }
    }

    [SerializeField] private GameObject commonKitchenImagePrefab;
    [SerializeField] private Transform lockedKitchenContent;

    /// <summary>
    /// Kitchen icons made by SetCommonKichenIcons, kept so ReleaseCommonKitchensIcons can destroy
    /// them on the next Init.
    /// </summary>
    private readonly List<Image> lockedKitchenItems = new List<Image>();
    /// <summary>
    /// When set, the name is shown upper-cased and white and isn't turned gray for unowned recipes.
    /// </summary>
    [SerializeField] private bool isUpperHeaderText;

    [SerializeField] public TremblingAnimator BuyRecipesArrowAnimator;
    [SerializeField] private Color normalNameColor;


    [SerializeField] private Transform findBooksContainer;
    [SerializeField] private GameObject bookObject;
    [SerializeField] private Text maxPriceCount;
    [SerializeField] private Text maxLevelText;
    /// <summary>
    /// Book images made by ShowRecipeBooks; null until it first runs.
    /// </summary>
    private List<GameObject> books;

    public void Init(KitchenTypeID kitchenTypeId, RecipeTypeID recipeTypeId, bool isNew, bool isCommon = false)
    {
        // Hidden on every Init and shown again only for an Active cell still short of copies, so a
        // reused cell doesn't keep a stale buy button.
        if (buyRecipeObject != null)
        {
            buyRecipeObject.SetActive(false);
        }

        recipeName.color = isUpperHeaderText ? Color.white : normalNameColor;

        IsNewItem = isNew;

        // Clears icons from a previous Init before any new ones can be added.
        ReleaseCommonKitchensIcons();

        var levelConfigEntity = Game.Configs.Get<LevelConfigEntity>();
        currentKitchenTypeId = kitchenTypeId;

        isNewItemObject.SetActive(IsNewItem);

        recipeId = recipeTypeId;

        recipe = Game.Profile.Recipes.GetRecipeData(recipeId);
        var localizedText = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(recipeId.ToString());
        recipeName.text = isUpperHeaderText ? localizedText.ToUpper() : localizedText;
        // The kitchen the config files this recipe under, which may differ from the kitchenTypeId
        // the cell was opened for; OpenInfo passes both.
        var kitchenTypeID = levelConfigEntity.FindRecipeInKitchens(recipeTypeId);

        var paramimeVo = Game.Configs.Get<RecipeParamimeVoEntity>()
            .FindRecipeParams(recipeTypeId);
        rarityTypeId = paramimeVo.RarityTypeID;
        if (rarityText != null)
        {
            var text = SingletonMonoBehaviour<LocalizationManager>.Instance.
                GetString(paramimeVo.RarityTypeID.ToString());
            // Falls back to the enum name when localization returns nothing.
            text = string.IsNullOrEmpty(text) ? paramimeVo.RarityTypeID.ToString() : text;
            rarityText.text =text;
            
            SetRarityTextColor(paramimeVo.RarityTypeID);
        }

        var recipeLevel = levelConfigEntity.GetRecipeLevel(recipeId, kitchenTypeID);

        recipeKitchenTypeId = kitchenTypeID;

        // Both arguments are the recipe's own kitchen. Adding one turns the index into a level
        // number to compare with the required level: an index of 4 becomes 5, so a recipe needing
        // level 6 stays locked.
        var currentLevelIndex = GetCurrentLevelIndex(kitchenTypeID, kitchenTypeID) + 1;
        if (isCommon)
        {
            SetCommonKichenIcons(recipeTypeId);
        }

        if (recipe != null)
        {
            // A recipe also stays locked while its kitchen is closed, whatever the level.
            if (currentLevelIndex < recipeLevel || !Game.Profile.KitchenSpace.IsKitchenUnlocked(kitchenTypeID))
            {
                SetState(State.Locked);
                grayscaler.Grayscale = 0f;
                unlocker.SetActive(true);
                unlockLevelText.text = recipeLevel.ToString();
                totalCountText.text = recipe.Count.ToString();
            }
            else
            {
                SetState(State.Active);

                var recipeUpgradesConfig = Game.Configs.Get<RecipeUpgradesConfigEntity>();
                var recipeUpgrade = recipeUpgradesConfig.FindRecipeUpgrade(recipeId);
                // Upgrade entry for the level the recipe is at now; when none exists the cell
                // shows the Max state.
                var recipeLevelModel = recipeUpgrade.Levels.ToList().Find(i => i.LevelID == recipe.Level);
                progressLevelText.text = recipe.Level.ToString();

                upgradeLevelText.text = recipe.Level.ToString();
                grayscaler.Grayscale = 0f;
                unlocker.SetActive(false);

                if (recipeLevelModel != null)
                {
                    if (maxProgress != null)
                    {
                        maxProgress.SetActive(false);
                    }
                    // Only the first recipe cost entry is compared with the owned count.
                    if (recipe.Count < recipeLevelModel.Price.Recipes[0].Count)
                    {
                        if (buyRecipeText != null)
                        {
                            buyRecipeObject.SetActive(true);
                            var exchangeConfig = Game.Configs.Get<ExchangeRatesConfigEntity>();
                            var rate = exchangeConfig.GetRateByType(ExchangeType.GemToRecipe, rarityTypeId);
                            // Gems for the missing copies: a rate of 2 with 7 owned of 10 needed
                            // gives 2 × 3 = 6, printed with invariant culture so it reads the same
                            // in every locale.
                            var recipeCost = rate * ( recipeLevelModel.Price.Recipes[0].Count - recipe.Count);
                            buyRecipeText.text = recipeCost.ToString(CultureInfo.InvariantCulture);
                        }

                        upgradeProgress.SetActive(false);
                        progress.gameObject.SetActive(true);
                        // Fills in proportion to copies owned, so 7 of 10 gives 0.7; once enough
                        // are owned the bar is swapped for the upgrade indicator.
                        progress.Value = (float) recipe.Count / recipeLevelModel.Price.Recipes[0].Count;
                    }
                    else
                    {
                        upgradeProgress.SetActive(true);
                        progress.gameObject.SetActive(false);
                    }

                    countText.text = recipe.Count + " / " + recipeLevelModel.Price.Recipes[0].Count;
                }
                else
                {
                    if(maxPriceCount != null)
                    {
                        // Shows the reward and level of the recipe's current level.
                        var currentRecipe = Game.Profile.Recipes.GetRecipeData(recipeTypeId);
                        var levelData = Game.Configs.Get<RecipeParamimeVoEntity>()
                            .FindRecipeLevelConfig(recipeTypeId, currentRecipe.Level);
                        maxPriceCount.text = levelData.Reward.Gold().ToString();
                        maxLevelText.text = currentRecipe.Level.ToString();
                    }

                    SetState(State.Max);
                }
            }
        }
        else
        {
            SetState(State.Empty);
            // The book images and the gray name mark a recipe the profile doesn't own yet.
            ShowRecipeBooks();

            if (!isUpperHeaderText)
            {
                recipeName.color = Color.gray;
            }

            grayscaler.Grayscale = 1f;
            unlocker.SetActive(false);
        }

        // SetNativeSize makes the Image match the sprite's own pixel size.
        recipeIcon.sprite = Game.Configs.RecipeDB.GetSprite(recipeId);
        recipeIcon.SetNativeSize();
    }

    private void ShowRecipeBooks()
    {
        if(findBooksContainer==null)
        {
            return;
        }

        // Book ids passed to BookDB.GetSprite: 1 if the recipe has a BurgerKitchen level and 2 if
        // it has a HotdogKitchen level, then 3 and 4 whenever at least one of those matched.
        var bookIds = new List<uint>();

        if (books != null)
        {
            foreach (var bookObj in books) Destroy(bookObj);
            books.Clear();
        }

        books = new List<GameObject>();

        var levels = Game.Configs.Get<LevelConfigEntity>().GetRecipeLevels(recipeId);

        foreach (var kvp in levels)
        {
            if (kvp.Key == KitchenTypeID.BurgerKitchen)
                bookIds.Add(1);
            if (kvp.Key == KitchenTypeID.HotdogKitchen)
                bookIds.Add(2);
        }
        // A recipe in neither kitchen gets no books and logs an error.
        if (bookIds.Count == 0)
        {
            Debug.LogError("Check this!");
            return;
        }
        bookIds.Add(3);
        bookIds.Add(4);

        foreach (var bookId in bookIds)
        {
            var findBookObj = Instantiate(bookObject);
            books.Add(findBookObj);
            findBookObj.SetActive(true);
            // Passing false keeps the prefab's local layout instead of its world position under
            // the container.
            findBookObj.transform.SetParent(findBooksContainer, false);
            var bookSprite = Game.Configs.BookDB.GetSprite((int)bookId);
            findBookObj.GetComponent<Image>().sprite = bookSprite;
        }
    }

    private void SetCommonKichenIcons(RecipeTypeID currentRecipeId)
    {
        var levels = Game.Configs.Get<LevelConfigEntity>().GetRecipeLevels(currentRecipeId);
        // One column for a single kitchen and two for more, applied to the grid that arranges the
        // icons.
        var maxColumn = levels.Count > 1 ? 2 : 1;

        lockedKitchenContent
            .GetComponent<GridLayoutGroup>().constraintCount = maxColumn;
        foreach (var kvp in levels)
        {
            var itemObject = Instantiate(commonKitchenImagePrefab);
            itemObject.transform.SetParent(lockedKitchenContent);
            itemObject.transform.localScale = Vector3.one;
            itemObject.transform.localPosition = Vector3.zero;
            itemObject.SetActive(true);

            var itemImage = itemObject.GetComponent<Image>();
            // Gray kitchen art, one icon for each kitchen entry in the recipe's level config.
            itemImage.sprite = Game.Configs.KitchenDB.GetGraySprite(kvp.Key);

            lockedKitchenItems.Add(itemImage);
        }
    }

    private void SetRarityTextColor(RarityTypeID rarityTypeId)
    {   
        // Takes the first entry with a matching rarity.
        rarityText.color = rarityColors.Find(obj => obj.TypeId == rarityTypeId).Color;
    }

    [UsedImplicitly]
    public void BuyRecipe()
    {
        var buyPopUp = Game.Windows.GetPopUp<BuyMissingRecipesWindow>();
        // Uses the rarity and icon set by Init, so Init must have run first.
        buyPopUp.Initialize(recipeId, rarityTypeId, recipeIcon.sprite, null);
        Game.Windows.ShowPopUp<BuyMissingRecipesWindow>();
    }

    /// <summary>
    /// KitchenNone means no specific kitchen is selected, so the highest level across all kitchens is
    /// used; a closed kitchen counts as index 0.
    /// </summary>
    private int GetCurrentLevelIndex(KitchenTypeID kitchenTypeId, KitchenTypeID recipeKitchenId)
    {
        // Init passes the recipe's own kitchen for both arguments, so this branch is taken only
        // when the config files the recipe under KitchenNone.
        if (kitchenTypeId == KitchenTypeID.KitchenNone)
            return Game.Profile.Stats.GetMaxLevelInAllKitchens();
        return Game.Profile.KitchenSpace.IsKitchenUnlocked(recipeKitchenId)
            ? Game.Profile.Stats.GetLevelIndex(recipeKitchenId)
            : 0;
    }

    private void ReleaseCommonKitchensIcons()
    {
        foreach (var lockedKitchenItem in lockedKitchenItems) Destroy(lockedKitchenItem.gameObject);
        lockedKitchenItems.Clear();
    }

    /// <summary>
    /// The same clearing as in OpenInfo, without opening a window: it removes the recipe's entry
    /// from local notifications, saves, and has the footer recalculate its collection counts.
    /// </summary>
    public void ClearNotifications()
    {
        Game.Profile.Local.Notifications.Recipes.ClearValue(recipeId.ToString(), null);
        Game.Profile.Local.Save();
        Game.Windows.GetPanel<FooterPanel>().RecalculateCollections();
    }


    /// <summary>
    /// Fixed at 30 for every instance.
    /// </summary>
    public int PreLoadSize
    {
        get { return 30; }
    }

    public GameObject GameObject
    {
        get { return gameObject; }
    }

    public bool IsFree { get; set; }


    /// <summary>
    /// Nothing is reset on entering or leaving the pool; Init does the rebuild.
    /// </summary>
    public void OnGetFromPool()
    {
    }

    public void OnReturnToPull()
    {
    }

    public string Key { get; set; }

    public Image GetRecipeImage()
    {
        return recipeIcon;
    }

    private void SetState(State state)
    {
        // Activates the child whose name equals the enum name and deactivates every other one, so
        // State.Max shows only the child named Max.
        states.ForEach(i => i.SetActive(i.name == state.ToString()));
    }

    [UsedImplicitly]
    public void OpenInfo()
    {
        // Clears the new marker and its notification before opening, so the footer counts drop
        // right away.
        IsNewItem = false;

        isNewItemObject.SetActive(IsNewItem);
        
        Game.Profile.Local.Notifications.Recipes.ClearValue(recipeId.ToString(), null);
        Game.Profile.Local.Save();
        Game.Windows.GetPanel<CookingFriends.UI.FooterPanel>().RecalculateCollections();

        var recipeInfoWindow = Game.Windows.GetPopUp<RecipeInfoWindow>();
        // Passes the recipe's kitchen, the recipe, and the kitchen the cell was shown for.
        recipeInfoWindow.Init(recipeKitchenTypeId, recipeId, currentKitchenTypeId);
        Game.Windows.ShowPopUp<RecipeInfoWindow>();
    }

    public enum State
    {
        Active,
        Locked,
        Empty,
        Max
    }

    /// <summary>
    /// Set by Init and read later by the handlers.
    /// </summary>
    private KitchenTypeID recipeKitchenTypeId;
    private Recipe recipe;
    private KitchenTypeID currentKitchenTypeId;
    private RarityTypeID rarityTypeId;
}
