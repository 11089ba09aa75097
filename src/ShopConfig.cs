/*
 * Maps enum IDs of several shop item kinds to sprites in a ScriptableObject asset. Each storage
 * class pairs one sprite with one enum value. ShopConfig keeps a list per kind and a GetSprite
 * overload per enum type. Each overload scans its list in order and returns the first match; if
 * nothing matches, it logs an error and returns null.
 */
using System.Collections.Generic;
using BelvaTro;
using UnityEngine;

/// <summary>
/// One sprite paired with the enum value used as its lookup key; the empty subclasses below fix the
/// enum type for each list.
/// </summary>
[System.Serializable]
public class BaseSpriteStorage<TEnum>
{
    [SerializeField]
    public Sprite Sprite;

    [SerializeField]
    public TEnum TypeID;

}

[System.Serializable]
public class DeviceSpriteStorage : BaseSpriteStorage<DeviceTypeID>
{
}

[System.Serializable]
public class ComplexDeviceSpriteStorage : BaseSpriteStorage<ComplexDeviceTypeID>
{
}

[System.Serializable]
public class KitchenSizeSpriteStorage : BaseSpriteStorage<KitchenFormID>
{
}

[System.Serializable]
public class InteriorSpriteStorage : BaseSpriteStorage<InteriorTypeID>
{
}

[System.Serializable]
public class ImprovementSpriteStorage : BaseSpriteStorage<ImprovementTypeID>
{
}

[System.Serializable]
public class TokenSpriteStorage : BaseSpriteStorage<TokenTypeID>
{
}

/// <summary>
/// The lists start empty rather than null, so lookups on a new asset log a miss instead of
/// throwing.
/// </summary>
public class ShopConfig : ScriptableObject
{
    public List<DeviceSpriteStorage> DeviceSpriteStorages = new List<DeviceSpriteStorage>();

    public List<ComplexDeviceSpriteStorage> ComplexDeviceSpriteStorages = new List<ComplexDeviceSpriteStorage>();

    public List<KitchenSizeSpriteStorage> KitchenSizeSpriteStorages = new List<KitchenSizeSpriteStorage>();

    public List<InteriorSpriteStorage> InteriorSpriteStorages = new List<InteriorSpriteStorage>();

    public List<ImprovementSpriteStorage> ImprovementSpriteStorages = new List<ImprovementSpriteStorage>();

    public List<TokenSpriteStorage> TokenSpriteStorages = new List<TokenSpriteStorage>();

    /// <summary>
    /// Linear scan; with duplicate entries for one type the earlier entry wins. A miss returns
    /// null, so callers must handle a missing sprite.
    /// </summary>
    public Sprite GetSprite(DeviceTypeID typeId)
    {
        foreach (var deviceSpriteStorage in DeviceSpriteStorages)
        {
            if (deviceSpriteStorage.TypeID == typeId)
                return deviceSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }

    /// <summary>
    /// Same first-match scan over the complex device list.
    /// </summary>
    public Sprite GetSprite(ComplexDeviceTypeID typeId)
    {
        foreach (var complexDeviceSpriteStorage in ComplexDeviceSpriteStorages)
        {
            if (complexDeviceSpriteStorage.TypeID == typeId)
                return complexDeviceSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }

    /// <summary>
    /// Same scan keyed by kitchen form.
    /// </summary>
    public Sprite GetSprite(KitchenFormID typeId)
    {
        foreach (var kitchenSizeSpriteStorage in KitchenSizeSpriteStorages)
        {
            if (kitchenSizeSpriteStorage.TypeID == typeId)
                return kitchenSizeSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }

    /// <summary>
    /// Same scan keyed by interior type.
    /// </summary>
    public Sprite GetSprite(InteriorTypeID typeId)
    {
        foreach (var interiorSpriteStorage in InteriorSpriteStorages)
        {
            if (interiorSpriteStorage.TypeID == typeId)
                return interiorSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }

    /// <summary>
    /// Same scan keyed by improvement type.
    /// </summary>
    public Sprite GetSprite(ImprovementTypeID typeId)
    {
        foreach (var improvementSpriteStorage in ImprovementSpriteStorages)
        {
            if (improvementSpriteStorage.TypeID == typeId)
                return improvementSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }

    /// <summary>
    /// Same scan keyed by token type; a miss again logs and returns null.
    /// </summary>
    public Sprite GetSprite(TokenTypeID typeId)
    {
        foreach (var tokenSpriteStorage in TokenSpriteStorages)
        {
            if (tokenSpriteStorage.TypeID == typeId)
                return tokenSpriteStorage.Sprite;
        }

        Debug.LogError("Don't find type: " + typeId);

        return null;
    }
}
