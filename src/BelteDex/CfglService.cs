/*
 * Client side of a game-profile service. Each public call builds a protobuf request, wraps it with
 * endpoint metadata into a Request queued through the inherited AddRequest, and stores the
 * caller's callback in a field for that endpoint; the field also serves as an in-flight guard.
 * Replies come back through Notify(IRequest), which matches the endpoint path, clears the stored
 * callback, parses the reply, applies any embedded profile diff and then passes the code and
 * response to the callback. The cached PDataGameBase is replaced whole by GetProfile replies.
 * Diffs from replies or pushed events patch it field by field when their version is exactly one
 * above the cache; any other version triggers a full reload.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Core.Logging;
using Core.Networks;
using Google.Protobuf;
using DradeRix;
using AlleZo;
using Header = System.Collections.Generic.KeyValuePair<string, string>;
using Versions = System.Collections.Generic.Dictionary<string, int>;
using Tags = System.Collections.Generic.IList<string>;
using BelteDex.Impl;
using BelvaTro;
using ZalvoNix;
using TelteVio;
using BraroVo;
using Event = AlleZo.Event;
using GetProfileRequest = DradeRix.GetProfileRequest;
using GetProfileResponse = DradeRix.GetProfileResponse;

namespace BelteDex
{
    /// <summary>
    /// Each endpoint except GetProfile allows one outstanding call at a time. The base class
    /// provides the _socket, _sessionService and AddRequest members used here, and routes finished
    /// requests and server events back into the two Notify overrides.
    /// </summary>
    internal class CfglService : ServiceAbstract, ICfglService
    {
        /// <summary>
        /// Every request queued here is logged at debug level with its ID, so a Notify line for the
        /// same ID can be matched to the call that started it.
        /// </summary>
        private readonly ILog _log = LogManager.CreateLogger("Gizmo.CfglService");

        /// <summary>
        /// Endpoint paths are both the route sent to the server and the key Notify switches on.
        /// Renaming one changes both the request target and which branch handles its reply, so each
        /// constant must stay unique.
        /// </summary>
        private const string PromoteKitchenLevelMethod = "/cfgl/PromoteKitchenLevel";
        private const string PromoteDailyKitchenLevelMethod = "/cfgl/PromoteDailyKitchenLevel";
        private const string ActivateDailySlotsMethod = "/cfgl/ActivateDailySlots";
        private const string AddChestsCheatMethod = "/cfgl/AddChests";
        private const string ChangeUnitsPositionMethod = "/cfgl/ChangeUnitsPositions";
        /// <summary>
        /// Both ChangeResourceRecipeCheat and ChangeResourceValueCheat post to this path, and their
        /// replies share a single Notify branch.
        /// </summary>
        private const string ChangeEnergyValueMethod = "/cfgl/ChangeResourceValue";
        private const string PlaceUnitToKitchenMethod = "/cfgl/PlaceUnitsToKitchen";
        private const string CompleteTutorialLevelsMethod = "/cfgl/CompleteTutorialLevels";
        private const string CompleteTutorialStepsMethod = "/cfgl/CompleteTutorialSteps";
        private const string UpgradeRecipeMethod = "/cfgl/UpgradeRecipe";
        private const string UnlockKitchenMethod = "/cfgl/UnlockKitchen";
        private const string MakeInGamePurchaseMethod = "/cfgl/MakeInGamePurchase";
        private const string AddAllKitchenRecipesMethod = "/cfgl/AddAllKitchenRecipes";
        private const string SetActiveKitchenMethod = "/cfgl/SetActiveKitchen";
        private const string ReloadProfileMethod = "/cfgl/ReloadProfile";
        private const string ResetSlotMethod = "/cfgl/ResetSlotTimers";
        private const string MakeExchangeMethod = "/cfgl/MakeExchange";
        private const string SetCharacterMethod = "/cfgl/SetCharacter";
        private const string GetProfileMethod = "/cfgl/GetProfile";
        private const string OpenChestMethod = "/cfgl/OpenChest";
        private const string GetAchievementRewardMethod = "/cfgl/GetAchievementReward";
        private const string GetQuestRewardMethod = "/cfgl/GetQuestReward";

        /// <summary>
        /// A non-null callback field means a call to that endpoint is waiting for its reply. The
        /// starting method refuses a second call while the field is set, and Notify nulls the field
        /// before invoking it. The same rule holds for every field in this block.
        /// </summary>
        private Action<int, PromoteKitchenLevelResponse> _onLevelPromotionResult;
        private Action<int, PromoteKitchenLevelResponse> _onDailyLevelPromotionResult;
        /// <summary>
        /// Replies from the activate-daily-slots endpoint are typed and parsed as
        /// PromoteKitchenLevelResponse, the same type used by the two promotion endpoints.
        /// </summary>
        private Action<int, PromoteKitchenLevelResponse> _onActivateDailySlotsResult;
        private Action<int, AddChestsResponse> _onAddChestsCheatResult;
        private Action<int, ChangeUnitsPositionsResponse> _onChangeUnitsPositionsResult;
        /// <summary>
        /// ChangeResourceRecipeCheat and ChangeResourceValueCheat share this one field, so a
        /// pending call to either makes the other return AlreadyRunning until the reply arrives.
        /// </summary>
        private Action<int, ChangeResourceValueResponse> _onChangeResourceValueResult;
        private Action<int, PlaceUnitsToKitchenResponse> _onPlaceUnitToKitchenResult;
        private Action<int, CompleteTutorialLevelsResponse> _onCompleteTutorialLevelResult;
        private Action<int, CompleteTutorialStepsResponse> _onCompleteTutorialStepResult;
        private Action<int, UpgradeRecipeResponse> _onRecipeUpgradeResult;
        private Action<int, UnlockKitchenResponse> _onUnlockKitchenResult;
        private Action<int, OpenChestResponse> _onOpenChestResult;
        private Action<int, GetQuestRewardResponse> _onGetQuestRewardResult;
        private Action<int, GetAchievementRewardResponse> _onGetAchievementRewardResult;
        /// <summary>
        /// The field is set by CheatKitchen and answered through the AddAllKitchenRecipes branch of
        /// Notify.
        /// </summary>
        private Action<int, AddAllKitchenRecipesResponse> _onCheatKitchenResult;
        private Action<int, SetActiveKitchenResponse> _onSetActiveKitchenResult;
        private Action<int, ReloadProfileResponse> _onReloadProfileResult;
        private Action<int, ResetSlotTimersResponse> _onResetSlotsResult;
        private Action<int, MakeExchangeResponse> _onMakeExchangeResult;
        private Action<int, MakeInGamePurchaseResponse> _onMakeInGamePurchaseResult;
        private Action<int, SetCharacterResponse> _onSetCharacterResult;

        /// <summary>
        /// Holds the cached GameBase profile and its version number. A GetProfile reply replaces
        /// both; each diff is accepted only if its version is exactly the stored version plus one.
        /// </summary>
        private readonly PDataWrapper<PDataGameBase> _pdataBase = new PDataWrapper<PDataGameBase>();

        /// <summary>
        /// Handlers receive the current profile and the partial message that was merged into it;
        /// the second argument is null after a full profile load. The empty default handler lets
        /// the class raise the event without a null check, and the same applies to OnPDataLoaded.
        /// </summary>
        public event Action<PDataGameBase, PDataGameBase> OnPDataGameBaseChanged = (pdata, pdataDiff) => {};
        /// <summary>
        /// Raised after each GetProfile reply: false when the request errored, true otherwise, even
        /// if the reply carried no GameBase profile.
        /// </summary>
        public event Action<bool> OnPDataLoaded = r => { };

        /// <summary>
        /// All three dependencies go straight to the base class; this class keeps no extra state
        /// from them.
        /// </summary>
        public CfglService(IWebSocket socket, RequestsWorker requests, ISession sessionService) : base(socket, requests, sessionService) { }

        /// <summary>
        /// Exposes the wrapper's current profile. The getter reads the wrapper each time, so it
        /// returns whatever the last full load or diff left there.
        /// </summary>
        public PDataGameBase PDataGameBase
        {
            get { return _pdataBase.PData; }
        }

        /// <summary>
        /// Unlike the other calls, this one stores no callback and has no in-flight guard, so each
        /// call queues its own request. Results surface only through OnProfileResult,
        /// OnPDataGameBaseChanged and OnPDataLoaded. ApplyPDataDiff also calls this method to
        /// resynchronise when a diff version does not follow the cache.
        /// </summary>
        public void GetProfiles()
        {
            GetProfileRequest profileRequest = new GetProfileRequest();

            RequestMetadata metadata = new RequestMetadata(GetProfileMethod, 75f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            // The request gets this service as its target, which is how the reply reaches
            // Notify(IRequest) and the GetProfileMethod branch.
            Request request = new Request(_socket, metadata, profileRequest, this, _sessionService);

            AddRequest(request);

            _log.DebugFormat("get profile {0}", request.ID);
        }

        /// <summary>
        /// Reports that the tutorial of one kitchen has reached levelId, which is sent as
        /// LastLevelID. The kitchen enum is sent as its numeric value cast to uint.
        /// </summary>
        public void CompleteTutorialLevel(KitchenTypeID kitchenTypeId,uint levelId,Action<int, CompleteTutorialLevelsResponse> callback)
        {
            // While a previous call is still waiting, the new callback is invoked at once with
            // AlreadyRunning and a null response, and nothing is sent. The earlier callback stays
            // registered and still receives the real reply. Every guarded method below follows
            // this pattern.
            if (_onCompleteTutorialLevelResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("complete tutorial level is already running");
                return;
            }
            // The callback is stored before the request is queued, so it is already in place when
            // Notify looks for it.
            _onCompleteTutorialLevelResult = callback;
            CompleteTutorialLevelsRequest request = new CompleteTutorialLevelsRequest()
            {
                KitchenTypeID = (uint)kitchenTypeId,
                LastLevelID = levelId
            };
            
            RequestMetadata metadata = new RequestMetadata(CompleteTutorialLevelsMethod, 121f, true, 3,1f,5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket,metadata,request,this,_sessionService);

            AddRequest(r);
            
            _log.DebugFormat("make ingame purchase {0}",r.ID);
        }
        /// <summary>
        /// Sends a single step in the repeated TutorialSteps field, cast from the enum to uint. The
        /// reply goes to the CompleteTutorialSteps branch of Notify.
        /// </summary>
        public void CompleteTutorialStep(TutorialStepType stepType, Action<int, CompleteTutorialStepsResponse> callback)
        {
            if (_onCompleteTutorialStepResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("complete tutorial step is already running");
                return;
            }
            _onCompleteTutorialStepResult = callback;
            CompleteTutorialStepsRequest request = new CompleteTutorialStepsRequest();
            request.TutorialSteps.Add((uint)stepType);

            RequestMetadata metadata = new RequestMetadata(CompleteTutorialStepsMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("make ingame purchase {0}", r.ID);
        }
        /// <summary>
        /// The productId becomes LotTypeID, and the caller's ExtraParams message is placed in the
        /// request as given.
        /// </summary>
        public void MakeInGamePurchase(string productId, MakeInGamePurchaseRequest.Types.ExtraParams content, uint crc32, Action<int, MakeInGamePurchaseResponse> callback)
        {
            if (_onMakeInGamePurchaseResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("make ingame purchase is already running");
                return;
            }
            _onMakeInGamePurchaseResult = callback;
            // The crc32 parameter is not put into the request; the lot and the extra params are
            // sent.
            MakeInGamePurchaseRequest request = new MakeInGamePurchaseRequest()
            {
                LotTypeID = productId,
                ExtraParams = content,
            };

            // Compared with the other endpoints, this metadata passes 110f as the second argument
            // and 1 instead of 3 as the fourth argument.
            RequestMetadata metadata = new RequestMetadata(MakeInGamePurchaseMethod, 110f, true, 1, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("make ingame purchase {0}", r.ID);
        }

        /// <summary>
        /// Submits new positions for units in one kitchen. The reply's diff, if any, is applied to
        /// the cache before the callback runs.
        /// </summary>
        public void ChangeUnitsPosition(uint kitchenTypeid,Google.Protobuf.Collections.RepeatedField<ChangeUnitsPositionsRequest.Types.MovedUnit> units,
            Action<int, ChangeUnitsPositionsResponse> callback)
        {
            if (_onChangeUnitsPositionsResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("change unit position already running");
                return;
            }
            _onChangeUnitsPositionsResult = callback;
            ChangeUnitsPositionsRequest request = new ChangeUnitsPositionsRequest()
            {
               KitchenTypeID = kitchenTypeid,
            };
            // Generated protobuf repeated fields are read-only properties, so the caller's units
            // are appended to the request's own list. An empty input simply sends no units.
            request.Units.AddRange(units);
            RequestMetadata metadata = new RequestMetadata(ChangeUnitsPositionMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("change unit position {0}", r.ID);
        }

        /// <summary>
        /// Places units into one kitchen, with the same guard, request building and reply handling
        /// as ChangeUnitsPosition.
        /// </summary>
        public void PlaceUnitsToKitchen(uint kitchenTypeid, Google.Protobuf.Collections.RepeatedField <PlaceUnitsToKitchenRequest.Types.PlacedUnit> units,
            Action<int, PlaceUnitsToKitchenResponse> callback)
        {
            if (_onPlaceUnitToKitchenResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("place units already running");
                return;
            }
            _onPlaceUnitToKitchenResult = callback;
            PlaceUnitsToKitchenRequest request = new PlaceUnitsToKitchenRequest()
            {
                KitchenTypeID = kitchenTypeid,
            };
            // The units are appended for the same reason as in ChangeUnitsPosition: the generated
            // Units property cannot be assigned.
            request.Units.AddRange(units);
            RequestMetadata metadata = new RequestMetadata(PlaceUnitToKitchenMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("place units {0}", r.ID);
        }

        /// <summary>
        /// Requests an upgrade of one recipe type. The outcome reaches the caller only through the
        /// callback, after any diff has updated PDataGameBase.
        /// </summary>
        public void RecipeUpgrade(uint recipeTypeId, Action<int, UpgradeRecipeResponse> callback)
        {
            if (_onRecipeUpgradeResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("recipe upgrade already running");
                return;
            }
            _onRecipeUpgradeResult = callback;
            UpgradeRecipeRequest request = new UpgradeRecipeRequest()
            {
                RecipeTypeID = recipeTypeId,
            };

            RequestMetadata metadata = new RequestMetadata(UpgradeRecipeMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("recipe upgrade {0}", r.ID);
        }

        /// <summary>
        /// Unlocks a kitchen. Note that the kitchenTypeId argument is sent in the request field
        /// named KitchenID.
        /// </summary>
        public void UnlockKitchen(uint kitchenTypeId, Action<int, UnlockKitchenResponse> callback)
        {
            if (_onUnlockKitchenResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("unlock kitchen already running");
                return;
            }
            _onUnlockKitchenResult = callback;
            UnlockKitchenRequest request = new UnlockKitchenRequest()
            {
                KitchenID = kitchenTypeId,
            };

            RequestMetadata metadata = new RequestMetadata(UnlockKitchenMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("unlock kitchen {0}", r.ID);
        }

        /// <summary>
        /// Makes the given kitchen type the active one. A second call while the first is pending is
        /// rejected through the usual AlreadyRunning guard.
        /// </summary>
        public void SetActiveKitchen(uint kitchenTypeId, Action<int, SetActiveKitchenResponse> callback)
        {
            if (_onSetActiveKitchenResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("current kitchen already setted");
                return;
            }
            _onSetActiveKitchenResult = callback;
            SetActiveKitchenRequest request = new SetActiveKitchenRequest()
            {
                KitchenTypeID = kitchenTypeId,
            };

            RequestMetadata metadata = new RequestMetadata(SetActiveKitchenMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("set active kitchen {0}", r.ID);
        }

        /// <summary>
        /// Asks the server to reload the profile. The reply is handled like the other calls,
        /// through its embedded diff. It does not go through the GetProfile branch, so
        /// OnPDataLoaded is not raised.
        /// </summary>
        public void ReloadProfile(Action<int, ReloadProfileResponse> callback)
        {
            if (_onReloadProfileResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("reload profile already running");
                return;
            }
            _onReloadProfileResult = callback;
            ReloadProfileRequest request = new ReloadProfileRequest();

            RequestMetadata metadata = new RequestMetadata(ReloadProfileMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("reload profile {0}", r.ID);
        }

        /// <summary>
        /// Requests an exchange of the given type, optionally stating the price and reward the
        /// client expects. The exchange type enum is sent as its int value.
        /// </summary>
        public void MakeExchange(ExchangeType type, Price price, Reward reward, Action<int, MakeExchangeResponse> callback)
        {
            if (_onMakeExchangeResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("make exchange already running");
                return;
            }
            _onMakeExchangeResult = callback;
            MakeExchangeRequest request = new MakeExchangeRequest();
            request.ExchangeType = (int) type;
            if (price != null)
            {
                // Price and Reward are serialized to raw protobuf bytes, so the request carries
                // them as opaque blobs. A null argument leaves that field unset.
                request.ExpectedPrice = price.ToByteString();
            }

            if (reward != null)
            {
                request.ExpectedReward = reward.ToByteString();
            }

            RequestMetadata metadata = new RequestMetadata(MakeExchangeMethod, 121f, true, 3, 1f, 5f,
                HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("make exchange {0}", r.ID);
        }

        /// <summary>
        /// The characterViewId argument is sent in the request field named CharacterID.
        /// </summary>
        public void SetCharacter(uint characterViewId,Action<int,SetCharacterResponse> callback)
        {
            if (_onSetCharacterResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("set character already running");
                return;
            }
            _onSetCharacterResult = callback;
            SetCharacterRequest request = new SetCharacterRequest();
            request.CharacterID = characterViewId;

            RequestMetadata metadata = new RequestMetadata(SetCharacterMethod, 121f, true, 3, 1f, 5f,
                HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("set character {0}", r.ID);
        }

        /// <summary>
        /// Claims the reward of one achievement type. Its reply, like the other reward and chest
        /// replies, may carry a diff that is applied before the callback.
        /// </summary>
        public void GetAchievementReward(uint achievementTypeID, Action<int, GetAchievementRewardResponse> callback)
        {
            if (_onGetAchievementRewardResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("get achievement reward is already running");
                return;
            }
            _onGetAchievementRewardResult = callback;
            GetAchievementRewardRequest request = new GetAchievementRewardRequest()
            {
                AchievementTypeID = achievementTypeID
            };
            
            
            RequestMetadata metadata = new RequestMetadata(GetAchievementRewardMethod, 120f, true, 3,1f,5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket,metadata,request,this,_sessionService);

            AddRequest(r);
            
            _log.DebugFormat("get achievement reward {0}",r.ID);
        }

        /// <summary>
        /// Opens one chest by ID. The reply is parsed as OpenChestResponse, and any diff it carries
        /// updates the cache before the callback runs.
        /// </summary>
        public void OpenChest(uint chestID, Action< int, OpenChestResponse> callback)
        {
            if (_onOpenChestResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("open chest is already running");
                return;
            }
            _onOpenChestResult = callback;
            OpenChestRequest request = new OpenChestRequest()
            {
                ChestID = chestID
            };
            RequestMetadata metadata = new RequestMetadata(OpenChestMethod, 120f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("open chest {0}", r.ID);
        }

        /// <summary>
        /// Claims the reward for the quest in the given slot, with the same guard and reply
        /// handling as the other calls.
        /// </summary>
        public void GetQuestReward(uint slotId, Action<int, GetQuestRewardResponse> callback)
        {
            if (_onGetQuestRewardResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("get quest reward is already running");
                return;
            }
            _onGetQuestRewardResult = callback;
            GetQuestRewardRequest request = new GetQuestRewardRequest()
            {
                SlotID = slotId
            };
            RequestMetadata metadata = new RequestMetadata(GetQuestRewardMethod, 120f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("get quest reward {0}", r.ID);
        }

        /// <summary>
        /// Sends an empty request to reset the slot timers. The callback field alone prevents
        /// overlapping calls.
        /// </summary>
        public void ResetSlots(Action<int, ResetSlotTimersResponse> callback)
        {
            if (_onResetSlotsResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("reset slots is already running");
                return;
            }
            _onResetSlotsResult = callback;
            ResetSlotTimersRequest request = new ResetSlotTimersRequest();

            RequestMetadata metadata = new RequestMetadata(ResetSlotMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("reset slots {0}", r.ID);
        }

        /// <summary>
        /// Posts to the AddAllKitchenRecipes endpoint for one kitchen type. The result goes to
        /// _onCheatKitchenResult and the AddAllKitchenRecipes branch of Notify.
        /// </summary>
        public void CheatKitchen(uint kitchenTypeId, Action<int, AddAllKitchenRecipesResponse> callback)
        {
            if (_onCheatKitchenResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("cheat kitchen is already running");
                return;
            }
            _onCheatKitchenResult = callback;
            AddAllKitchenRecipesRequest request = new AddAllKitchenRecipesRequest()
            {
                KitchenTypeID = kitchenTypeId,
            };

            RequestMetadata metadata = new RequestMetadata(AddAllKitchenRecipesMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("cheat kitchen {0}", r.ID);
        }

        /// <summary>
        /// Builds an ActivateDailySlotsRequest, but the callback receives a
        /// PromoteKitchenLevelResponse, matching how Notify parses this endpoint's reply.
        /// </summary>
        public void ActivateDailySlotsCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback)
        {
            if (_onActivateDailySlotsResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("activate daily slots is already running");
                return;
            }
            _onActivateDailySlotsResult = callback;
            ActivateDailySlotsRequest request = new ActivateDailySlotsRequest()
            {
                KitchenTypeID = kitchenTypeid,
            };

            RequestMetadata metadata = new RequestMetadata(ActivateDailySlotsMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("activate daily slots {0}", r.ID);
        }

        /// <summary>
        /// Asks for chestsCount chests with the given chestId. The counts are sent as they are,
        /// with no check on zero or size.
        /// </summary>
        public void AddChestsCheat(uint chestId, uint chestsCount, Action<int, AddChestsResponse> callback)
        {
            if (_onAddChestsCheatResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("add chests is already running");
                return;
            }
            _onAddChestsCheatResult = callback;
            AddChestsRequest request = new AddChestsRequest()
            {
                ChestID = chestId,
                Count = chestsCount,
            };

            RequestMetadata metadata = new RequestMetadata(AddChestsCheatMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("add chests {0}", r.ID);
        }

        /// <summary>
        /// Uses the same request type as LevelPromotionCheat but a different endpoint and its own
        /// guard field. NeedAddChallenge is never set here, so it keeps the protobuf default of
        /// false.
        /// </summary>
        public void DailyLevelPromotionCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback)
        {
            if (_onDailyLevelPromotionResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("daily level promotion is already running");
                return;
            }
            _onDailyLevelPromotionResult = callback;
            PromoteKitchenLevelRequest request = new PromoteKitchenLevelRequest()
            {
                KitchenTypeID = kitchenTypeid,
            };

            RequestMetadata metadata = new RequestMetadata(PromoteDailyKitchenLevelMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("daily level promotion {0}", r.ID);
        }

        /// <summary>
        /// setChallenge is forwarded as NeedAddChallenge and defaults to false when omitted.
        /// </summary>
        public void LevelPromotionCheat(uint kitchenTypeid, Action<int, PromoteKitchenLevelResponse> callback, bool setChallenge = false)
        {
            if (_onLevelPromotionResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("level promotion is already running");
                return;
            }
            _onLevelPromotionResult = callback;
            PromoteKitchenLevelRequest request = new PromoteKitchenLevelRequest()
            {
                KitchenTypeID = kitchenTypeid,
                NeedAddChallenge = setChallenge,
            };

            RequestMetadata metadata = new RequestMetadata(PromoteKitchenLevelMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("level promotion {0}", r.ID);
        }

        /// <summary>
        /// The value comes before the id in the argument list. For example, recipeValue 3 and
        /// recipeId 12 send one RecipeReward with RecipeTypeID 12 and Count 3. The ints are cast to
        /// uint, so in an unchecked context a value of -1 becomes 4294967295.
        /// </summary>
        public void ChangeResourceRecipeCheat(int recipeValue, int recipeId, Action<int, ChangeResourceValueResponse> callback)
        {
            if (_onChangeResourceValueResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("change resource is already running");
                return;
            }
            _onChangeResourceValueResult = callback;
            ChangeResourceValueRequest request = new ChangeResourceValueRequest();
            request.Recipes.Add(new DradeRix.RecipeReward { RecipeTypeID = (uint)recipeId, Count = (uint)recipeValue });

            RequestMetadata metadata = new RequestMetadata(ChangeEnergyValueMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("change resource {0}", r.ID);
        }

        /// <summary>
        /// With a token type, the value is sent as a token count; with null, it is sent as an
        /// energy amount. This method shares its guard field and endpoint with
        /// ChangeResourceRecipeCheat.
        /// </summary>
        public void ChangeResourceValueCheat(TokenTypeID? tokenTypeId, int value, Action<int, ChangeResourceValueResponse> callback)
        {
            if (_onChangeResourceValueResult != null)
            {
                callback(Core.Context.Error.AlreadyRunning, null);
                _log.Warn("change resource is already running");
                return;
            }
            _onChangeResourceValueResult = callback;
            ChangeResourceValueRequest request = new ChangeResourceValueRequest();
            // Without a token type the value is energy.
            if (tokenTypeId.HasValue)
            {
                // The token count is cast to uint, so negative values wrap in an unchecked context
                // (-5 becomes 4294967291). The energy branch below keeps the signed int.
                request.Tokens.Add(new TokenReward { TokenTypeID = (uint)tokenTypeId.Value, Count = (uint)value });
            }
            else
            {
                request.Energy = new EnergyReward { Count = value };
            }

            RequestMetadata metadata = new RequestMetadata(ChangeEnergyValueMethod, 121f, true, 3, 1f, 5f, HttpMethod.Post.ToString());

            Request r = new Request(_socket, metadata, request, this, _sessionService);

            AddRequest(r);

            _log.DebugFormat("change resource {0}", r.ID);
        }

        /// <summary>
        /// Replaces the cached GameBase profile with a fresh parse instead of merging into it, and
        /// takes its version as the baseline for later diffs. It then raises OnPDataGameBaseChanged
        /// with a null diff to signal a full load. Profile entries of any other type fall through
        /// the switch and are ignored without a log.
        /// </summary>
        private void OnProfileResult(int code, GetProfileResponse getProfileResponse)
        {
            // A null response means the GetProfile request errored, because Notify passes null in
            // that case. The cache and its version are left unchanged.
            if (getProfileResponse == null)
            {
                _log.ErrorFormat("failed to get profile {0}", code);
                return;
            }

            foreach (var profile in getProfileResponse.Profiles)
            {
                // Map keys are numeric and are cast to ProfileType to pick the handler.
                var profileType = (ProfileType)profile.Key;

                switch (profileType)
                {
                    case ProfileType.GameBase:
                        _pdataBase.PData = PDataGameBase.Parser.ParseFrom(profile.Value.Payload);
                        // The version is stored so ApplyPDataDiff accepts only the next one.
                        // Without it, every later diff would look out of step and force a reload.
                        _pdataBase.Version = profile.Value.Version;
                        OnPDataGameBaseChanged(_pdataBase.PData, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Every callback branch follows the same order: copy the stored callback, clear the field
        /// so the callback can start the same call again, parse the reply unless it errored, apply
        /// any embedded diff, and finally invoke the callback with the request code. On error the
        /// callback receives the code and a null response.
        /// </summary>
        public override void Notify(IRequest request)
        {
            _log.DebugFormat("notify request ID {0}, Code {1}, Method {2}.",request.ID, request.Code, request.Method);
            switch (request.Method)
            {
                case GetProfileMethod:
                    // The profile is applied before OnPDataLoaded is raised, so handlers of that
                    // event already see the new PDataGameBase.
                    OnProfileResult(request.Code, request.IsError ? null : GetProfileResponse.Parser.ParseFrom(request.RawResponse));
                    OnPDataLoaded(!request.IsError);
                    break;
                case MakeInGamePurchaseMethod:
                    // The callback is copied to a local before the field is cleared. The callback
                    // can then call MakeInGamePurchase again without getting AlreadyRunning.
                    var onMakeInGamePurchaseResult = _onMakeInGamePurchaseResult;
                    _onMakeInGamePurchaseResult = null;
                    var resp = request.IsError ? null : MakeInGamePurchaseResponse.Parser.ParseFrom(request.RawResponse);
                    if (resp != null && resp.PDataDiff != null)
                    {
                        // The diff is applied before the callback, so the callback sees the
                        // updated PDataGameBase and OnPDataGameBaseChanged has already fired. If
                        // the version is out of step, a GetProfiles is queued instead and the
                        // callback still sees the old data.
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(resp.PDataDiff));
                    }
                    onMakeInGamePurchaseResult(request.Code, resp);
                    break;
                case OpenChestMethod:
                    var onOpenChestResult = _onOpenChestResult;
                    _onOpenChestResult = null;
                    // On error nothing is parsed and the callback receives the error code with a
                    // null OpenChestResponse.
                    var chest = request.IsError ? null : OpenChestResponse.Parser.ParseFrom(request.RawResponse);
                    if (chest != null && chest.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(chest.PDataDiff));
                    }
                    onOpenChestResult(request.Code, chest);
                    break;
                case GetQuestRewardMethod:
                    var onGetQuestRewardResult = _onGetQuestRewardResult;
                    _onGetQuestRewardResult = null;
                    var questReward = request.IsError ? null : GetQuestRewardResponse.Parser.ParseFrom(request.RawResponse);
                    if (questReward != null && questReward.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(questReward.PDataDiff));
                    }
                    onGetQuestRewardResult(request.Code, questReward);
                    break;
                case GetAchievementRewardMethod:
                    var onGetAchievementRewardResult = _onGetAchievementRewardResult;
                    _onGetAchievementRewardResult = null;
                    var achievementReward = request.IsError ? null : GetAchievementRewardResponse.Parser.ParseFrom(request.RawResponse);
                    if (achievementReward != null && achievementReward.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(achievementReward.PDataDiff));
                    }
                    onGetAchievementRewardResult(request.Code, achievementReward);
                    break;
                case PromoteKitchenLevelMethod:
                    var onLevelPromotionResult = _onLevelPromotionResult;
                    _onLevelPromotionResult = null;
                    // Replies from the ordinary promotion endpoint are parsed as
                    // PromoteKitchenLevelResponse, the same type used by the daily and
                    // activate-slots branches below.
                    var lvlPromotion = request.IsError ? null : PromoteKitchenLevelResponse.Parser.ParseFrom(request.RawResponse);
                    if (lvlPromotion != null && lvlPromotion.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(lvlPromotion.PDataDiff));
                    }
                    onLevelPromotionResult(request.Code, lvlPromotion);
                    break;
                case PromoteDailyKitchenLevelMethod:
                    var onDailyLevelPromotionResult = _onDailyLevelPromotionResult;
                    _onDailyLevelPromotionResult = null;
                    // The daily promotion reply has its own guard field, so it can be pending at
                    // the same time as a normal promotion.
                    var dailyPromotion = request.IsError ? null : PromoteKitchenLevelResponse.Parser.ParseFrom(request.RawResponse);
                    if (dailyPromotion != null && dailyPromotion.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(dailyPromotion.PDataDiff));
                    }
                    onDailyLevelPromotionResult(request.Code, dailyPromotion);
                    break;
                case AddChestsCheatMethod:
                    var onAddChestsCheatResult = _onAddChestsCheatResult;
                    _onAddChestsCheatResult = null;
                    var addChestsResponse = request.IsError ? null : AddChestsResponse.Parser.ParseFrom(request.RawResponse);
                    if (addChestsResponse != null && addChestsResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(addChestsResponse.PDataDiff));
                    }
                    onAddChestsCheatResult(request.Code, addChestsResponse);
                    break;
                case ActivateDailySlotsMethod:
                    var onActivateDailySlotsResult = _onActivateDailySlotsResult;
                    _onActivateDailySlotsResult = null;
                    // The activate-daily-slots reply is parsed as PromoteKitchenLevelResponse,
                    // which is the response type its callback was declared with.
                    var activateSlots = request.IsError ? null : PromoteKitchenLevelResponse.Parser.ParseFrom(request.RawResponse);
                    if (activateSlots != null && activateSlots.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(activateSlots.PDataDiff));
                    }
                    onActivateDailySlotsResult(request.Code, activateSlots);
                    break;
                case CompleteTutorialLevelsMethod:
                    var onCompleteTutorialLevelResult = _onCompleteTutorialLevelResult;
                    _onCompleteTutorialLevelResult = null;
                    var completeTutorialLevelResp = request.IsError ? null : CompleteTutorialLevelsResponse.Parser.ParseFrom(request.RawResponse);
                    if (completeTutorialLevelResp != null && completeTutorialLevelResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(completeTutorialLevelResp.PDataDiff));
                    }
                    onCompleteTutorialLevelResult(request.Code, completeTutorialLevelResp);
                    break;
                case CompleteTutorialStepsMethod:
                    var onCompleteTutorialStepResult = _onCompleteTutorialStepResult;
                    _onCompleteTutorialStepResult = null;
                    var completeTutorialStepResp = request.IsError ? null : CompleteTutorialStepsResponse.Parser.ParseFrom(request.RawResponse);
                    if (completeTutorialStepResp != null && completeTutorialStepResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(completeTutorialStepResp.PDataDiff));
                    }
                    onCompleteTutorialStepResult(request.Code, completeTutorialStepResp);
                    break;
                case ChangeUnitsPositionMethod:
                    var onChangeUnitsPositionsResult = _onChangeUnitsPositionsResult;
                    _onChangeUnitsPositionsResult = null;
                    var positionResp = request.IsError ? null : ChangeUnitsPositionsResponse.Parser.ParseFrom(request.RawResponse);
                    if (positionResp != null && positionResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(positionResp.PDataDiff));
                    }
                    onChangeUnitsPositionsResult(request.Code, positionResp);
                    break;
                // This branch handles replies from both resource cheats, because they share the
                // endpoint path and the callback field.
                case ChangeEnergyValueMethod:
                    var onChangeResourceValueResult = _onChangeResourceValueResult;
                    _onChangeResourceValueResult = null;
                    var changeResourceResp = request.IsError ? null : ChangeResourceValueResponse.Parser.ParseFrom(request.RawResponse);
                    if (changeResourceResp != null && changeResourceResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(changeResourceResp.PDataDiff));
                    }
                    onChangeResourceValueResult(request.Code, changeResourceResp);
                    break;
                case PlaceUnitToKitchenMethod:
                    var onPlaceUnitToKitchenResult = _onPlaceUnitToKitchenResult;
                    _onPlaceUnitToKitchenResult = null;
                    var placeUnitResp = request.IsError ? null : PlaceUnitsToKitchenResponse.Parser.ParseFrom(request.RawResponse);
                    if (placeUnitResp != null && placeUnitResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(placeUnitResp.PDataDiff));
                    }
                    onPlaceUnitToKitchenResult(request.Code, placeUnitResp);
                    break;
                case UpgradeRecipeMethod:
                    var onRecipeUpgradeResult = _onRecipeUpgradeResult;
                    _onRecipeUpgradeResult = null;
                    var upgradeResp = request.IsError ? null : UpgradeRecipeResponse.Parser.ParseFrom(request.RawResponse);
                    if (upgradeResp != null && upgradeResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(upgradeResp.PDataDiff));
                    }
                    onRecipeUpgradeResult(request.Code, upgradeResp);
                    break;
                case UnlockKitchenMethod:
                    var onUnlockKitchenResult = _onUnlockKitchenResult;
                    _onUnlockKitchenResult = null;
                    var unlockResp = request.IsError ? null : UnlockKitchenResponse.Parser.ParseFrom(request.RawResponse);
                    if (unlockResp != null && unlockResp.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(unlockResp.PDataDiff));
                    }
                    onUnlockKitchenResult(request.Code, unlockResp);
                    break;
                case AddAllKitchenRecipesMethod:
                    var onCheatKitchenResult = _onCheatKitchenResult;
                    _onCheatKitchenResult = null;
                    var cheatRecipesResponse = request.IsError ? null : AddAllKitchenRecipesResponse.Parser.ParseFrom(request.RawResponse);
                    if (cheatRecipesResponse != null && cheatRecipesResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(cheatRecipesResponse.PDataDiff));
                    }
                    onCheatKitchenResult(request.Code, cheatRecipesResponse);
                    break;
                case ReloadProfileMethod:
                    var onReloadProfileResult = _onReloadProfileResult;
                    _onReloadProfileResult = null;
                    // The reload reply is merged through a versioned diff like any other reply,
                    // not through the full-replace path in OnProfileResult.
                    var reloadProfileResponse = request.IsError ? null : ReloadProfileResponse.Parser.ParseFrom(request.RawResponse);
                    if (reloadProfileResponse != null && reloadProfileResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(reloadProfileResponse.PDataDiff));
                    }
                    onReloadProfileResult(request.Code, reloadProfileResponse);
                    break;
                case ResetSlotMethod:
                    var onResetSlotsResult = _onResetSlotsResult;
                    _onResetSlotsResult = null;
                    var resetSlotResponse = request.IsError ? null : ResetSlotTimersResponse.Parser.ParseFrom(request.RawResponse);
                    if (resetSlotResponse != null && resetSlotResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(resetSlotResponse.PDataDiff));
                    }
                    onResetSlotsResult(request.Code, resetSlotResponse);
                    break;
                case MakeExchangeMethod:
                    var onMakeExchangeResult = _onMakeExchangeResult;
                    _onMakeExchangeResult = null;
                    var makeExchangeResponse = request.IsError ? null : MakeExchangeResponse.Parser.ParseFrom(request.RawResponse);
                    if (makeExchangeResponse != null && makeExchangeResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(makeExchangeResponse.PDataDiff));
                    }
                    onMakeExchangeResult(request.Code, makeExchangeResponse);
                    break;
                case SetActiveKitchenMethod:
                    var onSetActiveKitchenResult = _onSetActiveKitchenResult;
                    _onSetActiveKitchenResult = null;
                    var setKitchenResponse = request.IsError ? null : SetActiveKitchenResponse.Parser.ParseFrom(request.RawResponse);
                    if (setKitchenResponse != null && setKitchenResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(setKitchenResponse.PDataDiff));
                    }
                    onSetActiveKitchenResult(request.Code, setKitchenResponse);
                    break;
                case SetCharacterMethod:
                    var onSetCharacterResult = _onSetCharacterResult;
                    _onSetCharacterResult = null;
                    var setCharacterResponse = request.IsError ? null : SetCharacterResponse.Parser.ParseFrom(request.RawResponse);
                    if (setCharacterResponse != null && setCharacterResponse.PDataDiff != null)
                    {
                        ApplyPDataDiff(PDataDiff.Parser.ParseFrom(setCharacterResponse.PDataDiff));
                    }
                    onSetCharacterResult(request.Code, setCharacterResponse);
                    break;
                default:
                    // Requests whose path matches none of the constants are logged and dropped,
                    // and no callback runs.
                    _log.WarnFormat("unknown profile method {0}", request.Method);
                    break;
            }
        }

        /// <summary>
        /// Handles events pushed by the server. Only pdata diff events are acted on, and they go
        /// through the same versioned ApplyPDataDiff path as diffs embedded in replies.
        /// </summary>
        public override void Notify(Event serverEvent)
        {
            switch (serverEvent.Type)
            {
                case EventType.EtcfglPdataDiff:
                    // The event payload is parsed directly as a PDataDiff, without a wrapping
                    // response message.
                    ApplyPDataDiff(PDataDiff.Parser.ParseFrom(serverEvent.Payload));
                    break;
                default:
                    _log.WarnFormat("unsupported event type {0}", serverEvent.Type);
                    break;
            }
        }

        /// <summary>
        /// Merges each profile diff whose version follows the cache directly. Any out-of-order diff
        /// makes the method fall back to a full GetProfiles reload.
        /// </summary>
        private void ApplyPDataDiff(PDataDiff diff)
        {
            if (diff == null)
            {
                return;
            }

            // Types that need a reload are collected during the loop, so that a single GetProfiles
            // call is made after it rather than one per entry.
            var needGetProfile = new List<ProfileType>();

            foreach (var pdataDiff in diff.Diffs)
            {
                var type = (ProfileType)pdataDiff.Key;
                switch (type)
                {
                    case ProfileType.GameBase:
                        // Example: with a cached version of 7, a diff with version 8 is merged and
                        // the cache becomes 8. A diff with version 9, meaning one was missed, or a
                        // repeated 7 or 8 is not merged and triggers a reload instead.
                        if (pdataDiff.Value.Version == _pdataBase.Version + 1)
                        {
                            // The payload is a partial PDataGameBase whose ChangedFields list
                            // tells ApplyDiffGameBase which fields to copy.
                            var pdataDiffPart = PDataGameBase.Parser.ParseFrom(pdataDiff.Value.Payload);
                            ApplyDiffGameBase(_pdataBase.PData, pdataDiffPart);
                            _pdataBase.Version = pdataDiff.Value.Version;
                            // The version is advanced before the event is raised, so handlers that
                            // trigger further diffs compare them against the new version.
                            OnPDataGameBaseChanged(_pdataBase.PData, pdataDiffPart);
                        }
                        else
                        {
                            needGetProfile.Add(ProfileType.GameBase);
                        }
                        break;
                    default:
                        // Diffs for profile types other than GameBase are logged and skipped; they
                        // never trigger a reload.
                        _log.WarnFormat("unsupported pdata type {0}", pdataDiff.Key);
                        break;
                }
            }

            if (needGetProfile.Count > 0)
            {
                // A single GetProfiles call refreshes the whole profile, and OnProfileResult then
                // resets the version baseline.
                GetProfiles();
            }
        }

        /// <summary>
        /// Copies only the field numbers listed in the partial message's ChangedFields, using
        /// protobuf reflection. For example, a list of [3, 5] overwrites fields 3 and 5 of pdata
        /// with the partial message's values, even if those values are defaults, and leaves every
        /// other field unchanged. The explicit list is how a field reset to its default is told
        /// apart from a field that did not change.
        /// </summary>
        private static void ApplyDiffGameBase(PDataGameBase pdata, PDataGameBase pdataDiff)
        {
            if (pdataDiff == null) return;

            foreach (var fieldNum in pdataDiff.ChangedFields.ChangedFields_)
            {
                // Field numbers that this descriptor does not know are skipped, so an unknown
                // field is dropped instead of stopping the merge.
                var field = PDataGameBase.Descriptor.FindFieldByNumber((int)fieldNum);
                if (field == null)
                {
                    continue;
                }
                field.Accessor.SetValue(pdata, field.Accessor.GetValue(pdataDiff));
            }
        }
    }
}
