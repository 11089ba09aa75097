/*
 * Contract for requests that change game profile state: tutorial progress, in-game purchases,
 * kitchen unit placement and movement, recipe upgrades, kitchen unlocks and selection, exchanges,
 * character choice, achievement and quest rewards, chests, and a set of cheat calls. Each call
 * completes asynchronously through a callback that receives an integer code and the typed
 * response. PDataGameBase holds the current game-base data, and OnPDataGameBaseChanged passes two
 * PDataGameBase values when that data changes.
 */
using DradeRix;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using System;

namespace BelteDex
{
    public interface ICfglService : IDisposable
    {
        event Action<PDataGameBase, PDataGameBase> OnPDataGameBaseChanged;

        PDataGameBase PDataGameBase { get; }

        void CompleteTutorialLevel(KitchenTypeID kitchenTypeId, uint levelId, Action<int, CompleteTutorialLevelsResponse> callback);
        void CompleteTutorialStep(TutorialStepType stepType, Action<int, CompleteTutorialStepsResponse> callback);
        void MakeInGamePurchase(string productId, MakeInGamePurchaseRequest.Types.ExtraParams content, uint crc32 ,Action<int, MakeInGamePurchaseResponse> callback);
        /// <summary>
        /// Units are passed as protobuf RepeatedField collections of the request's own nested
        /// MovedUnit type, so callers build them the same way the request message stores them;
        /// PlaceUnitsToKitchen below follows the same pattern with PlacedUnit.
        /// </summary>
        void ChangeUnitsPosition(uint kitchenTypeid, Google.Protobuf.Collections.RepeatedField<ChangeUnitsPositionsRequest.Types.MovedUnit> units, Action<int, ChangeUnitsPositionsResponse> callback);
        void PlaceUnitsToKitchen(uint kitchenTypeid, Google.Protobuf.Collections.RepeatedField<PlaceUnitsToKitchenRequest.Types.PlacedUnit> units, Action<int, PlaceUnitsToKitchenResponse> callback);
        void RecipeUpgrade(uint recipeTypeId, Action<int, UpgradeRecipeResponse> callback);
        void UnlockKitchen(uint kitchenTypeId, Action<int, UnlockKitchenResponse> callback);
        void SetActiveKitchen(uint kitchenTypeId, Action<int, SetActiveKitchenResponse> callback);
        void ReloadProfile(Action<int, ReloadProfileResponse> callback);
        void MakeExchange(ExchangeType type, Price price, Reward reward, Action<int, MakeExchangeResponse> callback);
        void SetCharacter(uint characterViewId, Action<int, SetCharacterResponse> callback);
        void GetAchievementReward(uint achievementTypeID, Action<int, GetAchievementRewardResponse> callback);
        void OpenChest(uint chestID, Action<int, OpenChestResponse> callback);
        void GetQuestReward(uint slotId, Action<int, GetQuestRewardResponse> callback);
        void ResetSlots(Action<int, ResetSlotTimersResponse> callback);
        void CheatKitchen(uint kitchenTypeId, Action<int, AddAllKitchenRecipesResponse> callback);
        /// <summary>
        /// ActivateDailySlotsCheat, DailyLevelPromotionCheat and LevelPromotionCheat all report
        /// through PromoteKitchenLevelResponse, so one handler type can serve all three.
        /// </summary>
        void ActivateDailySlotsCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback);
        void AddChestsCheat(uint chestId, uint chestsCount, Action<int, AddChestsResponse> callback);
        void DailyLevelPromotionCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback);
        /// <summary>
        /// setChallenge is optional and defaults to false, so callers that pass only the kitchen id
        /// and callback get that behaviour.
        /// </summary>
        void LevelPromotionCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback, bool setChallenge = false);
        /// <summary>
        /// ChangeResourceRecipeCheat reuses ChangeResourceValueResponse, the same response type as
        /// ChangeResourceValueCheat.
        /// </summary>
        void ChangeResourceRecipeCheat(int recipeValue, int recipeId, Action<int, ChangeResourceValueResponse> callback);
        /// <summary>
        /// The token type id is nullable, so callers may pass null instead of a specific token
        /// type; what null selects is left to the implementation.
        /// </summary>
        void ChangeResourceValueCheat(TokenTypeID? tokenTypeId, int value, Action<int, ChangeResourceValueResponse> callback);
    }
}
