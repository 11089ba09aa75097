/*
 * Runs the game's startup sequence and per-frame pumping. Start launches address resolution.
 * RunAddressResolver stores a completion callback and polls until the address is ready, then Init
 * resets Game, applies quality settings and calls InitGizmo. InitGizmo initializes the core with
 * the resolved address and creates and starts the gizmo. Once the gizmo is ready, it loads the
 * balance, builds the restaurant and windows, wires profile listeners, runs the stored callback
 * and starts the bot. Update drives the gizmo and the current level each frame.
 */
using System;
using System.Collections;
using Core.App;
using CoreImpl;
using CoreImpl.App;
using CookingFriends.Meta;
using CookingFriends.Quality;
using CookingFriends.UI;
using CookingFriends.UI.Core;
using CoreImpl.Networks;
using BelteDex;
using EvviVio;
using ProfileType = CookingFriends.Profile.ProfileFacade.ProfileType;
using UnityEngine;

public class GameApplication : SingletonMonoBehaviour<GameApplication>
{
    private readonly RoomRunner roomRunner = new RoomRunner();
    private readonly SurveyController surveyController = new SurveyController();

    public static RoomRunner RoomRunner => Instance.roomRunner;
    public static MailSender MailSender => Instance.mailSender;
    public static SurveyController SurveyController => Instance.surveyController;

    [HideInInspector]
    public static bool IsFirstLaunch = false;
    /// <summary>
    /// False whenever no room exists.
    /// </summary>
    public static bool IsArenaStarted => Game.Room != null &&  Game.Room.IsGameStarted;

    private Action initFinishAction;

    [SerializeField]
    private BotController botController;
    [SerializeField]
    private BaseWindow newVersionWindow;
    [SerializeField]
    private ErrorPopup errorPopup;
    [SerializeField]
    private AddressResolver addressResolver;
    [SerializeField]
    private MailSender mailSender;
    [SerializeField]
    private ConfigManager configManager;

    private void Start()
    {
        // Resolution starts here, on its own; RunAddressResolver only waits for it.
        addressResolver.Run();
    }

    public void RunAddressResolver(Action finishAction)
    {
        // The callback runs once, at the end of the gizmo ready handler, and is then cleared.
        initFinishAction = finishAction;
        StartCoroutine(WaitResolveAddress());
    }

    private IEnumerator WaitResolveAddress()
    {
        // Checked once per frame; for a host name this is true as soon as Run has set _isHostName.
        while (!addressResolver.IsCompleted)
        {
            yield return null;
        }
        
        // Only IP hosts get a resolver, so host names are not tracked.
        if (addressResolver.DNSResolver != null)
        {
            CFAnalytic.TrackDNSResolveResult("web_socket", new[] { addressResolver.DNSResolver });
        }

        Init();
    }

    public void Init()
    {
        // Game is reset before the config manager is set, because Reset would drop it.
        Game.Reset();
        Game.SetConfigManager(configManager);

        // It is a first launch when the local profile lacks the NotFirstLaunch item. That item is
        // added straight away in the branch below.
        IsFirstLaunch = !ProfileManager.Instance.LocalProfile.IsShown(OneTimeShownItem.NotFirstLaunch);
        if (IsFirstLaunch)
        {
            PlayerPrefs.DeleteAll();
            ProfileManager.Instance.LocalProfile.OneTimeShownItems.Add(OneTimeShownItem.NotFirstLaunch);
            var qualityChooser = QualityChooser.Instance;
            // Quality is chosen automatically, and InitGizmo waits for that choice. The chooser is
            // destroyed and the chosen level is saved to the profile first.
            qualityChooser.SetAutoQualityLevel(qualityLevelType =>
            {
                Destroy(qualityChooser.gameObject);
                ProfileManager.Instance.LocalProfile.QualityIndex = (int) qualityLevelType;
                ProfileManager.Instance.SaveProfile();
                InitGizmo();
            });
        }
        else
        {
            // Later launches reuse the saved quality index and continue at once.
            QualityChooser.SetQualityIndex(ProfileManager.Instance.LocalProfile.QualityIndex);
            InitGizmo();          
        }
    }

    private void InitGizmo()
    {
        Debug.LogWarning("ADDRESS_" + addressResolver.Address);

        try
        {
            // The resolved address is needed here. An AndroidAdvertisingIdException shows the
            // error popup and stops startup.
            CoreInitializer.Init(addressResolver.Address);
        }
        catch (AppData.AndroidAdvertisingIdException e)
        {
            errorPopup.Init(e.Message);
            errorPopup.gameObject.SetActive(true);
            Debug.LogException(e);
            return;
        }

        // Game.Windows lives outside the Game instance, so it is still set after the Reset in
        // Init.
        AppSinglePoint.Instance.ServerReachabilityEvent += Game.Windows.GetPanel<NoInternetConnectionPanel>().OnServerReachabilityChanged;

        Game.Gizmo = GizmoFactory.CreateGizmo();
        // Both authenticate and register results go to HandleAuthResponse.
        Game.Gizmo.AuthService.OnAuthenticateResult += OnAuthenticateResult;
        Game.Gizmo.AuthService.OnRegisterResult += OnRegisterResult;
        Game.Gizmo.StartUp();
        // The ready handler is attached after StartUp. Everything inside it runs when the gizmo
        // raises OnIsReady.
        Game.Gizmo.OnIsReady += () =>
            {
                TimeManager.Instance.Init();
                Game.Profile.Initialize();

                // Everything from here on runs in the callback given to ActualizeBalance, after
                // the balance is loaded.
                Game.Configs.ActualizeBalance(Game.Gizmo,
                    () =>
                    {
                        Debug.Log("NEW_BALANCE_LOADED");
                        Game.Gizmo.InitManagers();

                        // Analytics receives the user id, device token, name and server address
                        // once the gizmo managers are initialized.
                        BelteDex.Impl.AnalyticManager.SetProperty("user_id", Game.Gizmo.ProfileService.PDataShared.Settings.CommonInfo.UserID);
                        BelteDex.Impl.AnalyticManager.SetProperty("device_token", Game.Gizmo.SessionService.DeviceToken);
                        BelteDex.Impl.AnalyticManager.SetProperty("user_name", Game.Gizmo.ProfileService.PDataShared.Settings.NameData.Name);
                        BelteDex.Impl.AnalyticManager.SetProperty("server_address", addressResolver.Address);
                        CFAnalytic.GameInit();

                        Game.Metagame.Restaurant.CreateRestaurant();
                        Game.Metagame.Restaurant.RestaurantView.InitializeOpenedKitchens();

                        Game.Windows.Init();
                        EnergyController.Instance.Init();

                        GameCameraManager.Instance.MainCameraController.Init();
                        // The lobby state is entered only after windows, energy and the camera are
                        // initialized.
                        Game.GameStateManager.SetGameState(GameState.Lobby);

                        Game.Profile.Local.Notifications.Initialize();
                        Game.Gizmo.CfglService.OnPDataGameBaseChanged += Game.Profile.OnCfglDataChanged;

                        Game.Gizmo.ProfileService.OnPDataSharedChanged += Game.Profile.OnPdataSharedChanged;

                        // Each listener is registered under a numeric key for Cfgl profile data.
                        // One key can carry several listeners, and one listener can sit under
                        // several keys, as ShopWindow.UpdateWindow does under 5 and 6.
                        Game.Profile.RegisterPBaseListener(11,EnergyController.Instance.UpdateEnergy, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener( 5, Game.Windows.GetPanel<FooterPanel>().UpdateFooterButtons, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener( 5, Game.Windows.GetPanel<KitchenMetagamePreview>().UpdatePreview, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener( 6, Game.Windows.GetWindow<StoryWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener( 6, Game.Windows.GetPanel<FooterPanel>().RecalculateNotifications, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener( 6, Game.Windows.GetWindow<ShopWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener( 5, Game.Windows.GetWindow<ShopWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener( 6, Game.Metagame.Devices.PlaceDevicesFromStorage, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(12, Game.Windows.GetWindow<CollectionWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(12, Game.Windows.GetPopUp<RecipeInfoWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(12, Game.Windows.GetPanel<FooterPanel>().RecalculateCollections, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(16, Game.Windows.GetWindow<QuestsWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(16, Game.Windows.GetPanel<FooterPanel>().RecalculateNotifications, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetWindow<CollectionWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetWindow<StoryWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetPanel<KitchenMetagamePreview>().UpdatePreview, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(7, Game.Metagame.Restaurant.RestaurantView.UpdateData, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(5, Game.Metagame.Restaurant.RestaurantView.UpdateData, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetPopUp<SwitchKitchenWindow>().UpdateWindow, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetPanel<KitchenSwitcher>().UpdatePanel, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(14, Game.Windows.GetWindow<QuestsWindow>().UpdateWindow, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(14, Game.Windows.GetPanel<FooterPanel>().RecalculateNotifications, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(7, Game.Windows.GetWindow<ShopWindow>().Tabs.Get<ShopEquipmentTab>().UpdateKitchens, ProfileType.Cfgl);
                        Game.Profile.RegisterPBaseListener(12, Game.Windows.GetPanel<KitchenSwitcher>().UpdatePanel, ProfileType.Cfgl);

                        Game.Profile.RegisterPBaseListener(17, Game.Windows.GetPopUp<SpecialCoopWindow>().UpdateWindow, ProfileType.Cfgl);

                        AppSinglePoint.Instance.ServerReachabilityEvent += Game.Windows.GetWindow<StoryWindow>().OnServerReachabilityChanged;

                        Game.Profile.InitializeTutorial();

                        // initFinishAction is expected to have been set by RunAddressResolver. It
                        // is cleared after the call so it cannot run twice, and the bot starts
                        // last.
                        initFinishAction();
                        initFinishAction = null;
                        botController.TryStart();
                    }
                    );
            };
    }

    private void OnAuthenticateResult(int code, EvviVio.AuthResponse response)
    {
        HandleAuthResponse(code);
    }

    private void OnRegisterResult(int code, EvviVio.RegisterResponse response)
    {
        HandleAuthResponse(code);
    }

    private void HandleAuthResponse(int code)
    {
        // Only NEED_UPDATE is handled, and the window is shown once even if several results report
        // it.
        if (code == ResponseCode.NEED_UPDATE)
        {
            if (!newVersionWindow.IsActive)
            {
                newVersionWindow.Show(true);
            }
        }
    }

    private void Update()
    {
        // Each is pumped only when present, so frames before startup or outside a level skip it.
        if (Game.Gizmo != null)
            Game.Gizmo.Update();

        if (Game.Room != null && Game.Room.Level != null)
            Game.Room.Level.Update(Time.deltaTime);
    }

    private void OnApplicationQuit()
    {
        // Setting Mode to None closes any NetLayer before the gizmo is disposed and Game is reset.
        Game.Mode = GameMode.None;
        if (Game.Gizmo != null)
            Game.Gizmo.Dispose();
        Game.Reset();
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // Acts only on resume (pauseStatus false) while the state is Loading. It then logs the
        // state and leaves loading.
        if (pauseStatus || !Game.GameStateManager.IsState(GameState.Loading))
            return;

        Debug.LogError(Game.GameStateManager.CurrentGameState);
        roomRunner.ExitLoading();
    }
}
