/*
 * A popup that plays a book-opening sequence through the ShowBook, OpenChest and ShowRecipesResult
 * states, moving on each time a state raises OnCloseEvent. InitWithChests starts the book
 * animation and at the same time requests each chest from the server in GetChests, one at a time.
 * InitWithRecipes wraps rewards it already has and goes straight to OpenChest. The flags
 * recipesGetted and isShowBookStateClose let the later of "animation closed" and "responses
 * arrived" continue the flow. After each result screen, the next queued chest is shown; otherwise
 * the window closes, runs finishAction once and raises OnExitEvent. Init must run first, because
 * it fills allStates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CookingFriends.UI;
using CookingFriends.UI.Core;
using Firebase.Analytics;
using Google.Protobuf.Collections;
using JetBrains.Annotations;
using DradeRix;
using ZalvoNix;
using TelteVio;
using UnityEngine;
using UnityEngine.UI;

public class OpenBookWindow : BaseWindow
{
    [SerializeField, UsedImplicitly]
    private List<DataContainer> statesObjects = default(List<DataContainer>);
    [SerializeField, UsedImplicitly]
    private Transform normalPositionAnchor = default(Transform);
    [SerializeField, UsedImplicitly]
    private Transform chiefPositionAnchor = default(Transform);
    [SerializeField, UsedImplicitly]
    private GameObject chiefTextObject = default(GameObject);
    [SerializeField, UsedImplicitly]
    private Text chiefText = default(Text);
    [SerializeField, UsedImplicitly]
    private GameObject content = default(GameObject);

    /// <summary>
    /// One storage per state, keyed by the state each storage reports; filled by
    /// PrepareWindowStates.
    /// </summary>
    private readonly Dictionary<OpenBookState, StateStorage<OpenBookState, DataContainer>> allStates = new Dictionary<OpenBookState, StateStorage<OpenBookState, DataContainer>>();

    private StateStorage<OpenBookState, DataContainer> currentState;
    /// <summary>
    /// The player's recipes as they were before the rewards. These are passed to OpenChest and
    /// ShowRecipesResult together with the rewards.
    /// </summary>
    private List<Recipe> previousRecipes;
    private Sprite bookSprite;

    /// <summary>
    /// Set once the rewards to show are known; OnShowBookClose waits behind a blocker until it is
    /// true.
    /// </summary>
    private bool recipesGetted;
    /// <summary>
    /// Set when the ShowBook state has closed, so that GetChests can continue the flow itself if
    /// its responses arrive later.
    /// </summary>
    private bool isShowBookStateClose;

    private Action finishAction;
    /// <summary>
    /// Chests still to be shown. The front entry is removed into currentChest before it is
    /// displayed.
    /// </summary>
    private List<ChestRewardContainer> allChests;
    private ChestRewardContainer currentChest;
    private Vector3 bookStartPosition;

    public event Action OnExitEvent;

    public override void Init()
    {
        base.Init();
        PrepareWindowStates();
    }

    /// <summary>
    /// The book starts at startPosition with startScale. With no rewards, or no sprite for the
    /// first chest's id, it logs and returns before any request is sent or any state is shown.
    /// </summary>
    public void InitWithChests(RepeatedField<Chest> rewards, Vector3 startPosition, Vector3 startScale, Action finish = null)
    {
        chiefPositionAnchor.gameObject.SetActive(false);
        normalPositionAnchor.gameObject.SetActive(true);

        allChests = new List<ChestRewardContainer>();

        chiefTextObject.SetActive(false);
        // Content sits at the anchor's origin; the chief anchor and its text are hidden for chest
        // openings.
        content.transform.SetParent(normalPositionAnchor);
        content.transform.localPosition = Vector3.zero;

        recipesGetted = false;
        isShowBookStateClose = false;

        // The first chest's sprite is used for the opening animation; later chests get their own
        // sprite in ShowNewBook.
        bookSprite = GetFirstChestSprite(rewards);
        if (bookSprite == null)
        {
            Debug.LogError("Don't find book sprite!");
            return;
        }

        bookStartPosition = startPosition;
        finishAction = finish;
        // The requests start before the animation, so the responses can arrive while the book is
        // playing.
        StartCoroutine(GetChests(rewards));

        HideAllStates();

        currentState = allStates[OpenBookState.ShowBook];
        currentState.Show();
        currentState.Data.SpecialStateLogic.OnCloseEvent += OnShowBookClose;
        // The argument order is position, sprite, scale.
        currentState.Data.SpecialStateLogic.Execute(startPosition, bookSprite, startScale);
    }

    private Sprite GetFirstChestSprite(RepeatedField<Chest> rewards)
    {
        if (rewards == null || rewards.Count == 0)
        {
            return null;
        }

        // Only the first chest's id is read; it is cast to int for the BookDB lookup.
        var id = rewards.First().ChestID;
        return Game.Configs.BookDB.GetSprite((int) id);
    }

    /// <summary>
    /// A non-empty message moves the content under the chief anchor and shows the message;
    /// otherwise the normal anchor is used.
    /// </summary>
    public void InitWithRecipes(RepeatedField<ZalvoNix.RecipeReward> rewards, List<Recipe> previousRecipes, string message, Action finish = null)
    {
        chiefPositionAnchor.gameObject.SetActive(false);
        normalPositionAnchor.gameObject.SetActive(false);

        finishAction = finish;

        if (string.IsNullOrEmpty(message))
        {
            normalPositionAnchor.gameObject.SetActive(true);

            content.transform.SetParent(normalPositionAnchor);
            content.transform.localPosition = Vector3.zero;
            // Moved to the front of the sibling order, so the anchor's other children draw over
            // the content.
            content.transform.SetAsFirstSibling();
            chiefTextObject.SetActive(false);
        }
        else
        {
            chiefPositionAnchor.gameObject.SetActive(true);

            content.transform.SetParent(chiefPositionAnchor);
            content.transform.localPosition = Vector3.zero;
            content.transform.SetAsFirstSibling();
            chiefText.text = message;
            chiefTextObject.SetActive(true);
        }

        var reward = new Reward();
        reward.Recipes.AddRange(rewards);

        // A single container with id 1 holds all the rewards. It is moved into currentChest right
        // away, leaving allChests empty so that the window closes after the result screen.
        allChests = new List<ChestRewardContainer>
                    {
                        new ChestRewardContainer(1)
                        {
                            RecipeRewards = new List<Reward>
                                            {
                                                reward
                                            }
                        }
                    };

        currentChest = allChests[0];
        allChests.RemoveAt(0);
        bookSprite = Game.Configs.BookDB.GetSprite(1);

        this.previousRecipes = new List<Recipe>();
        this.previousRecipes.AddRange(previousRecipes);
        recipesGetted = true;
        // Called directly, skipping the ShowBook state; recipesGetted is already true, so the flow
        // goes straight to OpenChest.
        OnShowBookClose();
    }

    /// <summary>
    /// Takes the next queued chest. It is called only after OnShowRecipesResultClose has seen that
    /// allChests is non-empty. Later books use scale one at the original start position.
    /// </summary>
    private void ShowNewBook()
    {
        currentChest = allChests[0];
        allChests.RemoveAt(0);
        bookSprite = Game.Configs.BookDB.GetSprite(currentChest.ChestId);

        HideAllStates();

        currentState = allStates[OpenBookState.ShowBook];
        currentState.Show();
        currentState.Data.SpecialStateLogic.OnCloseEvent += OnShowBookClose;
        currentState.Data.SpecialStateLogic.Execute(bookStartPosition, bookSprite, Vector3.one);
    }

    private void HideAllStates()
    {
        foreach (var kvp in allStates)
        {
            kvp.Value.Hide();
        }
    }

    private void OnShowBookClose()
    {
        // Set before the check, so that GetChests sees it and calls back here once its responses
        // arrive.
        isShowBookStateClose = true;
        if (!recipesGetted)
        {
            Game.Windows.ShowBlocker<WaitNetworkResponseWindow>();
            return;
        }

        // currentState can be null on a first InitWithRecipes call, where no ShowBook state ran.
        if (currentState != null)
        {
            currentState.Data.SpecialStateLogic.OnCloseEvent -= OnShowBookClose;
            currentState.Hide();
        }

        currentState = allStates[OpenBookState.OpenChest];
        currentState.Show();
        currentState.Data.SpecialStateLogic.OnCloseEvent += OnOpenChestClose;
        // The OpenChest state gets the sprite, this chest's reward list and the recipe snapshot.
        currentState.Data.SpecialStateLogic.Execute(bookSprite, currentChest.RecipeRewards, previousRecipes);
    }

    private void OnOpenChestClose()
    {
        currentState.Data.SpecialStateLogic.OnCloseEvent -= OnOpenChestClose;
        currentState.Hide();

        currentState = allStates[OpenBookState.ShowRecipesResult];
        currentState.Show();
        currentState.Data.SpecialStateLogic.OnCloseEvent += OnShowRecipesResultClose;
        currentState.Data.SpecialStateLogic.Execute(currentChest.RecipeRewards, previousRecipes, bookSprite);
    }

    private void OnShowRecipesResultClose()
    {
        currentState.Data.SpecialStateLogic.OnCloseEvent -= OnShowRecipesResultClose;

        // Loops back through ShowBook for each remaining chest before the window closes.
        if (allChests != null && allChests.Count > 0)
        {
            ShowNewBook();
            return;
        }

        Game.Windows.ClosePopup<OpenBookWindow>();
        if (finishAction != null)
        {
            // Cleared before it is invoked, so the callback runs once even if it leads back here.
            var action = finishAction;
            finishAction = null;
            action();
        }

        OnExitEvent?.Invoke();
    }

    private void PrepareWindowStates()
    {
        foreach (var stateObject in statesObjects)
        {
            var container = new StateStorage<OpenBookState, DataContainer>(stateObject);
            // Dictionary.Add throws on a duplicate key, so each state object must report a
            // distinct state.
            allStates.Add(container.State, container);
        }
    }

    /// <summary>
    /// Sends one OpenChest request at a time. waitResponse stays true until the callback clears it,
    /// and the loop polls once per frame. A null response sets error and ends the loop. Chests
    /// opened before the failure stay queued.
    /// </summary>
    private IEnumerator GetChests(RepeatedField<Chest> chests)
    {
        var error = false;
        previousRecipes = new List<Recipe>();
        // Snapshot taken before any chest is opened, so the result screens can compare against it.
        previousRecipes.AddRange(Game.Profile.Recipes.Recipes);
        bool waitResponse = false;

        while (!error && chests.Count > 0)
        {
            if (!waitResponse)
            {
                waitResponse = true;
                var chest = chests[0];

                // In the callback, each parsed reward list is queued as a container tagged with
                // the chest id. The chest is then removed from the caller's field, which is what
                // lets the loop reach the next one.
                Game.Gizmo.CfglService.OpenChest(chest.ChestID, (i, response) =>
                                                           {
                                                               if (response != null)
                                                               {
                                                                   var rewards = RewardList.Parser.ParseFrom(response.Rewards);
                                                                   var chestReward = new ChestRewardContainer((int)chest.ChestID);
                                                                   chestReward.RecipeRewards.AddRange(rewards.Rewards);
                                                                   allChests.Add(chestReward);
                                                                   waitResponse = false;
                                                                   chests.Remove(chest);

                                                                   foreach (var reward in rewards.Rewards)
                                                                   {
                                                                       foreach (var recipeReward in reward.Recipes)
                                                                       {
                                                                           // Each earned recipe is reported with its type id,
                                                                           // its count, the source "chest" and the chest id.
                                                                           var p1 = new List<object>() { chest.ChestID};
                                                                           CFAnalytic.EarnRecipe((uint)recipeReward.RecipeTypeID, recipeReward.Count, "chest", p1);
                                                                       }
                                                                   }

                                                                   CFAnalytic.OpenChest(chest.ChestID);
                                                               }
                                                               else
                                                               {
                                                                   error = true;
                                                               }
                                                           });
            }

            yield return null;
        }

        // If the first request fails, allChests is empty at this point, so the window closes.
        if (allChests.Count == 0)
        {
            // The ShowBook handler is removed so that the animation closing later does not
            // continue into OpenChest.
            currentState.Data.SpecialStateLogic.OnCloseEvent -= OnShowBookClose;
            Game.Windows.CloseBlocker<WaitNetworkResponseWindow>();
            OnShowRecipesResultClose();
            yield break;
        }

        // The first opened chest becomes current. Any others stay queued for ShowNewBook.
        currentChest = allChests[0];
        allChests.RemoveAt(0);
        recipesGetted = true;
        Game.Windows.CloseBlocker<WaitNetworkResponseWindow>();

        // If the book animation already finished, it stopped at the blocker, so the flow is
        // resumed here; otherwise its own close event continues it.
        if (isShowBookStateClose)
        {
            OnShowBookClose();
        }
    }

    public override void OnClose()
    {}

    public override void UpdateWindow()
    {}
}
