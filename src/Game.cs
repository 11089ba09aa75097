/*
 * Serves game-wide services through static properties backed by a lazily created singleton. Reset
 * drops the instance, so the next access builds a fresh one with new profile, metagame and state
 * objects and no room, net, gizmo or config manager. UIPool and Windows are static properties
 * outside the instance and survive Reset.
 */
using CookingFriends;
using CookingFriends.Profile;
using CookingFriends.UI;
using CookingFriends.UI.Core;

public class Game
{
    private static Game instance = null;

    private Net.NetLayer net;
    private BelteDex.IGizmo gizmo;
    private GameMode mode;
    private Room room;
    private ConfigManager configManager;

    private ProfileFacade profile = new ProfileFacade();
    private MetagameLayer metagame = new MetagameLayer();
    private GameStateManager gameStateManager = new GameStateManager();

    private Game()
    { }

    private static Game Instance
    {
        get { return instance ?? (instance = new Game()); }
    }

    public static void Reset()
    {
        instance = null;
    }

    public static UiPoolManager UIPool { get; private set; }

    public static ConfigManager Configs
    {
        // This reads the field directly. After Reset, some other access or SetConfigManager must
        // have created the instance first.
        get { return instance.configManager; }
    }

    public static GameMode Mode
    {
        get
        {
            return Instance.mode;
        }

        set
        {
            // On a real change, any open NetLayer is closed, and a new one is created only for
            // Master or Helper. Setting None leaves Net null.
            if (Instance.mode != value)
            {
                Instance.mode = value;
                if (Instance.net != null)
                {
                    Instance.net.Close();
                    Instance.net = null;
                }

                if (Instance.mode == GameMode.Master ||
                    Instance.mode == GameMode.Helper)
                {
                    Instance.net = new Net.NetLayer();
                }
            }
        }
    }

    public static WindowManager Windows { get; private set; }

    public static Net.NetLayer Net
    {
        get { return Instance.net; }
    }

    public static ProfileFacade Profile
    {
        get { return Instance.profile; }
    }

    public static GameStateManager GameStateManager
    {
        get { return Instance.gameStateManager; }
    }

    public static MetagameLayer Metagame
    {
        get { return Instance.metagame; }
    }

    public static BelteDex.IGizmo Gizmo
    {
        get { return Instance.gizmo; }
        set
        {
            Instance.gizmo = value;
        }
    }

    public static Room CreateRoom()
    {
        // Replaces any previous room without touching it.
        Instance.room = new Room();
        return Instance.room;
    }

    public static bool IsSingleNetworkPlayer()
    {
        // A missing Room or Level makes the left side null, so the result is false.
        return Game.Room?.Level?.CharacterController.Characters.Count == 1 && Mode == GameMode.Master;
    }

    public static void SetConfigManager(ConfigManager configManager)
    {
        Instance.configManager = configManager;
    }

    public static Room Room
    {
        get { return Instance.room; }
        set { Instance.room = value; }
    }

    public static void SetUiPool(UiPoolManager manager)
    {
        UIPool = manager;
    }

    public static void SetWindowManager(WindowManager windowManager)
    {
        Windows = windowManager;
    }
}
