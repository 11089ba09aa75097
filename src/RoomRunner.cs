/*
 * Runs arena matches: an online client driven by server messages, plus offline and tutorial levels
 * built locally. Every run path creates a room, then PrepareGamePool shows a two-phase loading
 * window and invokes a done callback. That callback builds the level with fresh controllers and
 * wires input. StartLevel then moves the camera and enables input. ExitLevel or ExitLoading undo
 * this and end in ClearData, which resets Game.Mode and Game.Room. Profile.Session fields are the
 * shared state: kitchen ids and LastArenaData written here are read later by StartLevel,
 * OnFinishGame and the Kitchen overload of PrepareGamePool.
 */
using System;
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.Configs;
using CookingFriends.Core;
using CookingFriends.Pools;
using CookingFriends.UI;
using CookingFriends.UI.Arena;
using CookingFriends.UI.Core;
using CookingFriends.UI.FinishGame;
using CookingFriends.UI.StartGame;
using BelvaTro;
using ZalvoNix;
using AlleZo;
using TelteVio;
using Newtonsoft.Json;
using UnityEngine;
using GameState = CookingFriends.UI.Core.GameState;

public class RoomRunner
{
	/// <summary>
	/// Set by RunClient, copied into LastArenaData on GameLoadRoom, and reset to MatchTypeReserved
	/// by ExitLevel.
	/// </summary>
	private MatchTypeID matchTypeId;

	public Matchmaker Matchmaker = new Matchmaker();

	private static Action<bool> bkp;

	public event Action ExitLevelEvent;

	public event Action GameStartedEvent;

	public void RunClient(string token, GameMode gameMode, MatchTypeID matchTypeId)
	{
		Game.Mode = gameMode;
		this.matchTypeId = matchTypeId;

		// Subscribes before StartClient so messages arriving once the client starts reach
		// OnClientEvent. ExitLevel removes this handler only outside offline mode.
		Game.Net.ReceiveMessageEvent += OnClientEvent;

		Game.Net.StartClient(token, delegate
		{
		});
	}

	/// <summary>
	/// Dispatches each server message by type. Types not listed here are forwarded to the current
	/// level.
	/// </summary>
	public void OnClientEvent(GameMessage gameMessage)
	{
		switch (gameMessage.Type)
		{
		case GameMessageType.GameLoadRoom:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			Game.GameStateManager.SetGameState(GameState.Loading);

			// Session ids and last arena data are stored before the level loads, because
			// StartLevel and the Kitchen overload of PrepareGamePool read them from the session.
			Game.Profile.Session.ArenaKitchenId = gameMessage.KitchenTypeId;
			Game.Profile.Session.ArenaKitchenFormId = gameMessage.KitchenFormId;
			Game.Profile.Session.ArenaLevelId = (uint)gameMessage.Id;
			LastArenaData data = new LastArenaData()
			{
				LevelType = gameMessage.ArenaLevelType,
				ArenaRewardShowed = false,
				MatchType = this.matchTypeId
			};
			Game.Profile.Session.SetLastArenaData(data);
				
			if(gameMessage.ArenaLevelType == ArenaLevelType.DailyLevel)
				Game.Profile.DailyLevels.Lock();

			Game.Profile.Session.ArenaRestaurantImprovements = ProfileEx.ToRestaurantImprovements(gameMessage.Kitchen.Improvements);
			
			// Forces the camera to the match's kitchen at once, without the transition callback
			// SetState takes.
			SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetStateForce(CameraState.Common, gameMessage.KitchenTypeId, gameMessage.KitchenFormId);
			RunCoopLevel(gameMessage);
			break;
		case GameMessageType.GameStart:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			if (GameStartedEvent != null)
			{
				GameStartedEvent();
			}

			// Ping runs from game start and is stopped on finish, close, disconnect and leave.
			// GamePong replies feed UpdateArenaRTT.
			SingletonMonoBehaviour<TimeManager>.Instance.StartPing();
			
			Game.GameStateManager.SetGameState(GameState.Arena);
			Game.Windows.SetWindow<ArenaWindow>();
			// The level starts only when the goal popup calls back, not on the message itself.
			Game.Windows.GetPopUp<LevelGoalWindow>().Init(delegate
			{
				StartLevel(CameraState.Game);
			});
			Game.Windows.ShowPopUp<LevelGoalWindow>();
			break;
		case GameMessageType.GameFinish:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			// Rewards and failed conditions are stored on the session for the finish screen shown
			// through OnFinishGame.
			Game.Profile.Session.LastArenaData.Rewards = gameMessage.RewardList.Rewards;
			Game.Profile.Session.LastArenaData.FailedConditions = gameMessage.AdditionalDefeatConditions;

			var config = Game.Configs.Get<GameSettingConfigEntity>().Config;
			foreach (var reward in gameMessage.RewardList.Rewards)
			{
				// A reward without energy counts as 0.
				var count = reward.Energy?.Count ?? 0;
				// Flags a fake life when the reward would fill energy, e.g. EnergyMax 5, current 3
				// and reward 2 gives 5 >= 5. This applies only to non-special levels in Helper
				// mode.
				if (Game.Profile.Energy.Count + count >= config.EnergyMax  &&  Game.Profile.Session.LastArenaData.LevelType != ArenaLevelType.Special
				    && Game.Mode == GameMode.Helper)
				{
					Game.Profile.Session.LastArenaData.NeedShowFakeLive = true;
				}
				
				if (reward.Energy != null)
				{
					// Counts are assigned, not added, so with several rewards the last one
					// carrying a given currency decides the stored count.
					Game.Profile.Session.LastArenaData.RewardLivesCount = reward.Energy.Count;
					Game.Profile.Energy.Lock();
				}

				foreach (var token in reward.Tokens)
				{
					if (token.TokenTypeID == TokenTypeID.Gold)
					{
						Game.Profile.Session.LastArenaData.RewardGoldCount = token.Count;
						Game.Profile.Gold.Lock();
					}

					if(token.TokenTypeID == TokenTypeID.Gem)
					{
						Game.Profile.Session.LastArenaData.RewardGemsCount = token.Count;
						Game.Profile.Gems.Lock();
					}

					if (token.TokenTypeID == TokenTypeID.Ticket)
					{
						Game.Profile.Session.LastArenaData.RewardTicketsCount = token.Count;
						Game.Profile.Tickets.Lock();
					}
				}
			}

			// Ping stops and the lobby state is set before FinishLevel(false) runs the level's own
			// finish.
			SingletonMonoBehaviour<TimeManager>.Instance.StopPing();
			Game.GameStateManager.SetGameState(GameState.Lobby);

			Game.Room.Level.FinishLevel(false);
			break;
		case GameMessageType.GamePause:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			
			// The server's remaining budget is written before SetPause, which checks it. A budget
			// of 0 turns a pause request into an unpause.
			Game.Room.Level.TimerController.LastPauseTime = gameMessage.RemainingPauseDuration;

			if (gameMessage.SetPause)
			{
				Game.Room.Level.TimerController.SetPause(true);
				// A consumable offer replaces every open popup. Otherwise the exit window is shown
				// once, and not again if already open.
				if (gameMessage.OfferConsumableType != ConsumableType.Nothing)
				{
					Game.Windows.CloseAllPopUps();
					Game.Windows.GetPopUp<ConsumablePopup>().Initialize(gameMessage.OfferConsumableType, gameMessage.AdditionalDefeatConditions, gameMessage.LeavingCustomerID);
					Game.Windows.ShowPopUp<ConsumablePopup>();
				}
				else if (!Game.Windows.IsOpenedPopUp<ExitLevelWindow>())
				{
					Game.Windows.ShowPopUp<ExitLevelWindow>();
				}
			}
			else
			{
				// Unpausing closes all popups, including the offer or exit window opened above.
				Game.Windows.CloseAllPopUps();
				Game.Room.Level.TimerController.SetPause(false);
			}
			break;
		case GameMessageType.GameClose:
		case GameMessageType.GameDisconnect:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			SingletonMonoBehaviour<TimeManager>.Instance.StopPing();
			
			// With no room, there is nothing to tear down but the mode.
			if (Game.Room == null)
			{
				Game.Mode = GameMode.None;
			}
			
			// Not started means still loading, so loading is abandoned. Started and unfinished
			// ends as a disconnect. An already finished level is left alone.
			if (Game.Room != null && Game.Room.Level != null)
			{
				if(!Game.Room.Level.IsLevelStarted)
					ExitLoading();
				else if(!Game.Room.Level.IsLevelFinished)
					Game.Room.Level.FinishLevel(true);
			}
			else ExitLoading();
			
			break;
		case GameMessageType.GameReady:
			break;
		case GameMessageType.GameLeave:
			CFAnalytic.TrackArenaMessage(gameMessage.Type.ToString());
			SingletonMonoBehaviour<TimeManager>.Instance.StopPing();
			
			Game.GameStateManager.SetGameState(GameState.Lobby);
			ExitLevel();
			break;
		case GameMessageType.GamePong:
			SingletonMonoBehaviour<TimeManager>.Instance.UpdateArenaRTT(gameMessage.TimeStamp);
			break;
		case GameMessageType.None:
			break;
		default:
			// Other messages go to the level, e.g. player actions relayed from the server.
			if (Game.Room == null)
			{
				Debug.LogError("room is null. GameMessageType: " + gameMessage.Type);
			}
			else Game.Room.Level.OnPlayerMessageEvent(gameMessage);
			break;
		}
	}
	/// <summary>
	/// Builds the networked level once pooled assets are ready. The server's KeeperId becomes the
	/// local player id.
	/// </summary>
	public void RunCoopLevel(GameMessage gameMessage)
	{
		var room = Game.CreateRoom();
		
		Action done = delegate
		{
			var item = SingletonMonoBehaviour<PoolManager>.Instance.GetItem("Level");
			item.SetParentAndReset(null);
			
            room.LevelView = item.GameObject.GetComponent<GameLevelView>();
            room.LevelView.Init();

			// Every controller is assigned before Init, which runs with the server's kitchen and
			// user settings.
			room.Level = new GameLevelNetSync(); 
			room.Level.ProductController = new ProductController();
			room.Level.WareController = new WareController();
			room.Level.DeviceController = new DeviceController();
			room.Level.CharacterController = new CharacterController();
			room.Level.TimerController = new TimerController(Game.Configs.Get<GameSettingConfigEntity>().Config.MaxPauseTimeSeconds);
			room.Level.CustomerController = new CustomerController();
			room.Level.GameInput = new GameInput();
			
			Game.Windows.GetWindow<ArenaWindow>().Initialize();

			room.Level.GameInput.PlayerId = gameMessage.KeeperId;
			
			room.Level.Init((uint)gameMessage.Id, gameMessage.Kitchen, gameMessage.UsersSettings);
			
			room.Level.FinishGameEvent += OnFinishGame;
			// Local input goes to the server through SendGameEvent. The handler is detached again
			// in ExitLevel.
			room.Level.PlayerInputEvent += Game.Net.SendGameEvent;

			// Device and cell input both feed GameInput. ExitLevel removes the same handlers.
			room.Level.DeviceController.DeviceViews.ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
			room.LevelView.GridView.cells.ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);

			
			// GameReady is sent only after the level and input are wired. Receiving GameReady in
			// OnClientEvent does nothing.
			var message = new GameMessage();
			message.Type = GameMessageType.GameReady;
			Game.Net.SendGameEvent(message, true);
		};
		
		PrepareGamePool(gameMessage.Kitchen, (uint)gameMessage.Id, done);
	}
	/// <summary>
	/// Builds an offline tutorial level from the active kitchen. The flags decide whether a player
	/// character, input wiring and customers exist, and whether the goal popup is shown first.
	/// onFinishLoading runs once the camera reaches the tutorial state.
	/// </summary>
	public void RunTutorialArena(uint levelId, bool showGoal = false, bool createCustomers = false, bool createCharacter = false, bool subscribeInput = false, Action onFinishLoading = null)
	{
		Game.Mode = GameMode.Offline;

		var room = Game.CreateRoom();

		Action done = delegate
		{
			var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
			var kitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;


			// Unlike the networked path, session ids are set inside done, after pools are
			// prepared. The KitchenTypeID overload builds its data from the kitchen config, not
			// from the session.
			Game.Profile.Session.ArenaKitchenId = kitchenTypeId;
			Game.Profile.Session.ArenaKitchenFormId = kitchenFormId;
			Game.Profile.Session.ArenaLevelId = levelId;

			LastArenaData data = new LastArenaData
			{
				LevelType = ArenaLevelType.Tutorial,
				ArenaRewardShowed = false
			};

			Game.Profile.Session.SetLastArenaData(data);

			var kitchen = Game.Profile.KitchenSpace.GetKitchen(kitchenTypeId);
			var item = SingletonMonoBehaviour<PoolManager>.Instance.GetItem("Level");
			item.SetParentAndReset(null);

			room.LevelView = item.GameObject.GetComponent<GameLevelView>();
			room.LevelView.Init();

			room.Level = new GameLevelTutorial();
			room.Level.ProductController = new ProductController();
			room.Level.WareController = new WareController();
			room.Level.DeviceController = new DeviceController();
			room.Level.CharacterController = new CharacterController();
			room.Level.TimerController = new TimerController(Game.Configs.Get<GameSettingConfigEntity>().Config.MaxPauseTimeSeconds);
			room.Level.CustomerController = new Customers.TutorialCustomerController();
			room.Level.GameInput = new GameInput();
			
			Game.Windows.GetWindow<ArenaWindow>().Initialize();

			room.Level.Init(levelId, kitchen);
			room.Level.FinishGameEvent += OnFinishGame;

			// The grid size is looked up by kitchen form, cast to int as the array index.
			var gridSize = ProfileEx.gridSize[(int)kitchenFormId];
			var grid = room.Level.Grid;

			// The chef stands at the last column, row 1: with a grid width of 6 that is cell (5,
			// 1).
			var tutorialAncorCell = grid.GetCell(gridSize.x - 1, 1);
			room.Level.CharacterController.CreateChief(tutorialAncorCell);
			
			if (createCharacter)
			{
				var character = room.Level.CharacterController.CreateCharacter(0, true,
					room.Level.Grid.GetFreeCell(), -1, null);

				room.Level.GameInput.AddCharacter(character);


				// Input is wired only when a character was created and subscribeInput is set. Only
				// then are characters initialized.
				if (subscribeInput)
				{
					room.Level.DeviceController.DeviceViews.ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
					room.LevelView.GridView.cells.ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);
					
					room.Level.InitializeCharacters();
				}
			}

			if (createCustomers)
			{
				// Fetches the active kitchen again and hands it to customer setup with the level
				// id.
				kitchen = Game.Profile.KitchenSpace.GetKitchen(Game.Profile.KitchenSpace.ActiveKitchenId);
				room.Level.InitializeCustomers(levelId, kitchen);
			}

			Game.Windows.SetWindow<ArenaWindow>();
			// With the goal popup, StartLevel and onFinishLoading wait for its callback. Without
			// it, the level starts at once.
			if (showGoal)
			{
				Game.Windows.GetPopUp<LevelGoalWindow>().Init(delegate
				{
					StartLevel(CameraState.Tutorial, delegate
					{
						onFinishLoading?.Invoke();
					});
				});
				Game.Windows.ShowPopUp<LevelGoalWindow>();
			}
			else
			{
				StartLevel(CameraState.Tutorial, delegate
				{
					onFinishLoading?.Invoke();
				});
			}
		};

		// offline mode
		Game.Profile.Gold.Lock();
		Game.Profile.Gems.Lock();

		// Gold and Gems are locked before loading starts; the level is built in done.
		PrepareGamePool(Game.Profile.KitchenSpace.ActiveKitchenId, levelId, done);
	}
	/// <summary>
	/// Builds an offline level with one player character at a free cell, wires input, then waits
	/// for the goal popup before starting.
	/// </summary>
	public void RunOffline(uint levelId)
	{
		Game.Mode = GameMode.Offline;

		var room = Game.CreateRoom();

		Action done = delegate
		{
			var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
			var kitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;

			Game.Profile.Session.ArenaKitchenId = kitchenTypeId;
			Game.Profile.Session.ArenaKitchenFormId = kitchenFormId;
			Game.Profile.Session.ArenaLevelId = levelId;

			// Reward counts are set to the profile's current gold, gems, energy and tickets
			// instead of match rewards.
			LastArenaData data = new LastArenaData
			{
				LevelType = ArenaLevelType.Normal,
				RewardGoldCount = Game.Profile.Gold.Value,
				RewardGemsCount = Game.Profile.Gems.Value,
				RewardLivesCount = Game.Profile.Energy.Count,
				RewardTicketsCount = Game.Profile.Tickets.Value,
				ArenaRewardShowed = false
			};

			Game.Profile.Session.SetLastArenaData(data);

			var kitchen = Game.Profile.KitchenSpace.GetKitchen(kitchenTypeId);
			var item = SingletonMonoBehaviour<PoolManager>.Instance.GetItem("Level");
			item.SetParentAndReset(null);

			room.LevelView = item.GameObject.GetComponent<GameLevelView>();
			room.LevelView.Init();

			// The same level class as the networked path is used, but without the PlayerInputEvent
			// link to the network.
			room.Level = new GameLevelNetSync();
			room.Level.ProductController = new ProductController();
			room.Level.WareController = new WareController();
			room.Level.DeviceController = new DeviceController();
			room.Level.CharacterController = new CharacterController();
			room.Level.CustomerController = new CustomerController();
			room.Level.TimerController = new TimerController(Game.Configs.Get<GameSettingConfigEntity>().Config.MaxPauseTimeSeconds);
			room.Level.GameInput = new GameInput();
			
			Game.Windows.GetWindow<ArenaWindow>().Initialize();

			room.Level.Init(levelId, kitchen);
			room.Level.FinishGameEvent += OnFinishGame;

            var character = room.Level.CharacterController.CreateCharacter(0, true,
				room.Level.Grid.GetFreeCell(), -1, null);

            room.Level.GameInput.AddCharacter(character);

            room.Level.DeviceController.DeviceViews.ForEach(i => i.DeviceInputEvent += room.Level.GameInput.OnPlayerInput);
            room.LevelView.GridView.cells.ForEach(i => i.CellInputEvent += room.Level.GameInput.OnPlayerInput);
            
            Game.Windows.SetWindow<ArenaWindow>();
			Game.Windows.GetPopUp<LevelGoalWindow>().Init(delegate
			{
				StartLevel(CameraState.Game);
			});
			Game.Windows.ShowPopUp<LevelGoalWindow>();
		};

		PrepareGamePool(Game.Profile.KitchenSpace.ActiveKitchenId, levelId, done);
	}
	
	/// <summary>
	/// Moves the camera back to the arena kitchen first. Only after that transition does it replace
	/// all popups with the finish window.
	/// </summary>
	public void OnFinishGame(bool isDisconnected)
	{
		var kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
		var kitchenFormId = Game.Profile.Session.ArenaKitchenFormId;

		SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CameraState.Common, kitchenTypeId, kitchenFormId, delegate
		{
			Game.Windows.CloseAllPopUps();
			Game.Windows.GetPopUp<FinishGameWindow>().Initialize(isDisconnected);
			Game.Windows.ShowPopUp<FinishGameWindow>();
		});
	}

	/// <summary>
	/// Input and the started flag are set at once, while finishAction waits for the camera
	/// transition to complete.
	/// </summary>
	public void StartLevel(CameraState cameraState, Action finishAction = null)
	{
		var kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
		var kitchenFormId = Game.Profile.Session.ArenaKitchenFormId;
		SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(cameraState, kitchenTypeId, kitchenFormId, finishAction);

		// IsLevelStarted decides how GameClose and GameDisconnect end the session.
		Game.Room.Level.GameInput.IsEnabled = true;
		Game.Room.Level.IsLevelStarted = true;
	}
	/// <summary>
	/// Tears down the current level: raises ExitLevelEvent, removes network and input handlers, and
	/// returns the camera to the active kitchen. It then releases the level and restores the lobby
	/// window and restaurant view. It expects Game.Room and its level to exist.
	/// </summary>
	public void ExitLevel()
	{
		CFAnalytic.TechRoomRunner("exit_level");
		matchTypeId = MatchTypeID.MatchTypeReserved;

		if (ExitLevelEvent != null) ExitLevelEvent();

		var room = Game.Room;

		// Offline levels never subscribed to the network, so only other modes unsubscribe.
		if (Game.Mode != GameMode.Offline)
		{
            room.Level.PlayerInputEvent -= Game.Net.SendGameEvent;
            Game.Net.ReceiveMessageEvent -= OnClientEvent;
        }

        // Removes exactly the handlers added when the level was built, so GameInput stops
        // receiving input from views that stay in the pool.
        room.Level.DeviceController.DeviceViews.ForEach(i => i.DeviceInputEvent -= room.Level.GameInput.OnPlayerInput);
        room.LevelView.GridView.cells.ForEach(i => i.CellInputEvent -= room.Level.GameInput.OnPlayerInput);
		
		var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
		var kitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;

		SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetState(CameraState.Common, kitchenTypeId, kitchenFormId);

		room.Level.Release();
		Game.Windows.SetWindow<StoryWindow>();

		Game.Metagame.Restaurant.RestaurantView.IsActive = true;

		// The level view goes back to the pool before ClearData destroys the pool instance.
		SingletonMonoBehaviour<PoolManager>.Instance.Release(room.LevelView);
		
		ClearData();
		// Back in the lobby, the tutorial goes on with the table once the cola level is won.
		Game.Profile.Tutorial.TryExecuteStep(TutorialStepType.BuyTableStep);
	}
	/// <summary>
	/// Leaves a match that never finished loading. If a level already exists it defers to
	/// ExitLevel. Otherwise it restores the lobby window, restaurant view and camera directly.
	/// </summary>
	public void ExitLoading()
	{
		CFAnalytic.TechRoomRunner("exit_loading");
		if (Game.Room != null && Game.Room.Level != null)
		{
			ExitLevel();
		}
		else
		{
			Game.Windows.SetWindow<StoryWindow>();

			Game.Metagame.Restaurant.RestaurantView.IsActive = true;

			var kitchenTypeId = Game.Profile.KitchenSpace.ActiveKitchenId;
			var kitchenFormId = Game.Profile.KitchenSpace.ActiveKitchenFormId;
			SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController.SetStateForce(CameraState.Common, kitchenTypeId, kitchenFormId);

			ClearData();
		}
	}

	/// <summary>
	/// Resets per-match session data, mode and room. Assets are then unloaded and a collection is
	/// forced after Game.Room is cleared, so the dropped level objects can be reclaimed.
	/// </summary>
	private void ClearData()
	{
		PoolManager.DestroyIfHasInstance();
		
		Game.Profile.Session.ArenaRestaurantImprovements = null;
		Game.Profile.Session.MatchId = String.Empty;
		Game.Profile.Session.MateId = String.Empty;
		
		Game.Mode = GameMode.None;
		Game.Room = null;

		Resources.UnloadUnusedAssets();
		GC.Collect();
	}

	/// <summary>
	/// Builds loading data from the local kitchen config for the given kitchen type and level.
	/// </summary>
	public void PrepareGamePool(KitchenTypeID kitchenTypeId, uint levelId, Action done)
	{
		var kitchen = Game.Profile.KitchenSpace.GetKitchen(kitchenTypeId);
		PrepareGamePool(new ConfigKitchenData(kitchen, levelId), done);
	}
	/// <summary>
	/// Builds loading data from a supplied kitchen, taking kitchen ids and level type from the
	/// session. These must be set before this call.
	/// </summary>
	public void PrepareGamePool(AlleZo.Kitchen kitchen, uint levelId, Action done)
	{
		var kitchenTypeId = Game.Profile.Session.ArenaKitchenId;
		var kitchenFormId = Game.Profile.Session.ArenaKitchenFormId;
		var arenaLevelType = Game.Profile.Session.LastArenaData.LevelType;
		
		var data = new ServerKitchenData(kitchen, kitchenTypeId, kitchenFormId, levelId, arenaLevelType);
		PrepareGamePool(data, done);
	}
	/// <summary>
	/// Loads in two phases on one loading window: 0 to 0.5 for building the pool item list, then
	/// 0.5 to 1 for populating the pool. done runs after the second phase.
	/// </summary>
	public void PrepareGamePool(AbstractKitchenData abstractKitchenData, Action done)
	{
		List<PoolItem> poolItems = null;

		// poolItems is filled through the result callback. It is read only when the first phase
		// completes.
		var instantiater = GameplayPrefabs.GetPoolItems(abstractKitchenData, res => poolItems = res);

		Game.Windows.GetWindow<LoadingWindow>().Init(0, 0.5f, instantiater, delegate
		{
			SingletonMonoBehaviour<PoolManager>.Instance.AddPoolItems(poolItems);
			var instantiate = SingletonMonoBehaviour<PoolManager>.Instance.Populate();

			Game.Windows.GetWindow<LoadingWindow>().Init(0.5f, 1f, instantiate, done);
		});

		Game.Windows.SetWindow<LoadingWindow>();

		// The restaurant view is hidden during loading. ExitLevel and ExitLoading turn it back on.
		Game.Metagame.Restaurant.RestaurantView.IsActive = false;
	}
}
