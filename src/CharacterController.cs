/*
 * Creates and tracks characters by Id. Each model is paired with a pooled view, registered in the
 * room's net entity manager under the character's Uid. CreateCharacter subscribes both this
 * controller and the view to the character's events and its path follower's events. It then
 * initialises the path follower from the view's placed transform. Held-object events become
 * View.Hold calls that attach the object's view to the character view. Update advances every
 * tracked character, and Release returns their views to the pool.
 */
using System.Collections.Generic;
using System.Linq;
using CookingFriends;
using CookingFriends.Pools;
using AlleZo;
using UnityEngine;

public class CharacterController: ICharacterController, IController
{
    Dictionary<int, BaseCharacter> characters = new Dictionary<int, BaseCharacter>();
    List<CharacterView> characterViews = new List<CharacterView>();
    /// <summary>
    /// Builds a new list on every read, so editing the result does not change the tracked set.
    /// </summary>
    public List<BaseCharacter> Characters{ get { return characters.Select(i => i.Value).ToList(); }}

    public BaseCharacter GetCharacter(int id)
    {
        // Returns null for an unknown id.
        return characters.ContainsKey(id)? characters[id]: null;
    }

    public BaseCharacter CreateCharacter(int id, bool player, Cell cell, int netId = -1, UserSettings userSettings = null)
    {
        var levelView = Game.Room.LevelView;

        var character = new BaseCharacter{Id = id};
        // Dictionary.Add throws on a duplicate id, before any view is fetched or registered.
        characters.Add(id, character);
        // The entity is registered before its view; AddView below then keys the view by
        // character.Uid.
        Game.Room.NetEntityManager.AddEntity(character, netId);

        var characterViewId = Game.Profile.Stats.CharacterViewId;
        // Missing settings or a VisualCharacterID of 0 fall back to the profile's view type. The
        // enum name doubles as the pool key.
        if (userSettings != null && userSettings.VisualCharacterID != 0)
        {
            characterViewId = (CharacterViewTypeID) userSettings.VisualCharacterID;
        }
        var pooledObject = PoolManager.Instance.GetItem(characterViewId.ToString());        
        pooledObject.Transform.SetParent(levelView.transform);
        var characterView = pooledObject.GameObject.GetComponent<CharacterView>();
        characterView.ViewTypeId = characterViewId;
        characterView.Settings = userSettings;
        characterView.Init(character, cell);
        characterViews.Add(characterView);
        Game.Room.NetEntityManager.AddView(characterView, character.Uid);
        
        character.SetWareEvent += OnSetWare;
        character.SetProductEvent += OnSetProduct;
        character.InteractWithDeviceEvent += OnInterractWithDevice;
        character.SetProductEvent += characterView.OnSetProduct;
        character.SetWareEvent += characterView.OnSetWare;
        character.CutEvent += characterView.OnCut;
        character.IsPlayerChangedEvent += characterView.OnIsPlayerChanged;
        character.InteractWithDeviceEvent += characterView.OnInterractWithDevice;
        character.PathFollower.SetPathEvent += characterView.OnSetPath;
        character.PathFollower.CellChangedEvent += characterView.OnCellChanged;
        character.PathFollower.PositionChanged += characterView.OnPositionChanged;
        character.PathFollower.RotationChanged += characterView.OnRotationChanged;
        // Read after characterView.Init has placed the view on the cell, so the path follower
        // starts from the view's actual pose.
        var position = characterView.transform.position;
        var rotation = characterView.transform.rotation;
        var settings = Game.Configs.Get<GameSettingConfigEntity>().Config;
        
        character.PathFollower.Init(cell, position, rotation, settings.CharacterLinearSpeed, settings.CharacterAngularSpeed);
        character.PathFollower.CharacterId = id;
        // IsPlayer is set last so that the view's OnIsPlayerChanged, already subscribed above,
        // receives the final value.
        character.IsPlayer = player;
        return character;
    }

    public BaseCharacter CreateChief(Cell cell)
    {
        var levelView = Game.Room.LevelView;

        // The chief uses a fixed Id of 999 and Uid of -2 and is never added to the characters
        // dictionary. As a result, Update, GetCharacter and Release do not see it. It also places
        // a Stand device on its cell.
        var character = new ChiefCharacter
        {
            IsPlayer = false, Id = 999, Uid = -2
        };
        Game.Room.NetEntityManager.AddEntity(character, character.Uid);

        var pooledObject = PoolManager.Instance.GetItem("Chief");        
        pooledObject.Transform.SetParent(levelView.transform);
        var characterView = pooledObject.GameObject.GetComponent<ChiefView>();
        characterView.Init(character, cell);
        Game.Room.NetEntityManager.AddView(characterView, character.Uid);

        var settings = Game.Configs.Get<DeviceConfigEntity>().FindDevice(BelvaTro.DeviceTypeID.Stand);
        cell.device = Game.Room.Level.DeviceController.CreateDevice(settings, 0, cell, -1);
        return character;
    }

    private void OnSetProduct(int characterUid, int productUid)
    {
        OnHoldView(characterUid, productUid);
    }

    private void OnHoldView(int characterUid, int objectUid)
    {
        // -1 means the hand was emptied, so there is nothing to hold.
        if (objectUid == -1) { return; }

        var characterView = Game.Room.NetEntityManager.GetView<CharacterView>(characterUid);        
        var objectView = Game.Room.NetEntityManager.GetView<IView>(objectUid);
        View.Hold(characterView, objectView);
    }

    public void OnSetWare(int characterUid, int wareUid)
    {
        if (wareUid == -1) { return; }

        var characterView = Game.Room.NetEntityManager.GetView<CharacterView>(characterUid);        
        var wareView = Game.Room.NetEntityManager.GetView<WareViewAbstract>(wareUid);
        View.Hold(characterView, wareView);
    }

    public void OnInterractWithDevice(int characterUid, int deviceUid)
    {
        
    }

    public void Release()
    {
        // Only views of characters in the dictionary are returned to the pool, so the chief's view
        // is not.
        foreach (var item in characters)
        {
            var characterView = Game.Room.NetEntityManager.GetView<CharacterView>(item.Value.Uid);
            PoolManager.Instance.Release(characterView);
        }
    }
    
    public void Update(float dt)
    {
        foreach (var character in characters.Values)
        {
            character.Update(dt);
        }
    }

    /// <summary>
    /// Returns the first view whose Animator matches, or null.
    /// </summary>
    public CharacterView GetCharacterByAnimator(Animator animator) => characterViews.Find(i => i.Animator == animator);
}
