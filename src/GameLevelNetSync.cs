/*
 * Adds server reconciliation to the networked level. A SyncState message marks the referenced
 * input as done, changes local keeper contents and device states to match the server's GameState,
 * and then calls GameInput.RepeatPlayerInput for the same keeper and input id. CompareAndSync runs
 * a removal pass, then a creation pass, then device state updates. GetKeeperContent and
 * GetDeviceStates build KeeperContent and DeviceStateData from local state in the same shape that
 * CompareAndSync reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.Collections;
using BelvaTro;
using ZalvoNix;
using AlleZo;
using UnityEngine;

public class GameLevelNetSync : GameLevelNet
{
    public GameLevelNetSync()
    {
    }

    public override void OnPlayerMessageEvent(GameMessage e)
    {
        // The base class handles every other message type; its switch has no SyncState case.
        base.OnPlayerMessageEvent(e);
        switch (e.Type)
        {
            case (GameMessageType.SyncState):
            {
                // The order is fixed: mark the input done, change local state to match the server,
                // then repeat the input.
                GameInput.MarkInteractDone(e.KeeperId, e.Id);
                CompareAndSync(e.GameState);
                GameInput.RepeatPlayerInput(e.KeeperId, e.Id);
                break;
            }
        }
    }

    private void CompareAndSync(GameState gameState)
    {
        var devices = DeviceController.Devices;
        var characters = CharacterController.Characters;
        // The lists are copied so List.Find can be used. A keeper is matched by KeeperID == Uid,
        // and the first match wins.
        var keepersContent = gameState.KeeperContent.ToList();
        var devicesState = gameState.DeviceState.ToList();

        //Compare old with new
        devices.ForEach((BaseDevice device) => RemoveUnsyncked(device, keepersContent.Find(i => i.KeeperID == device.Uid)));

        // Every keeper goes through removal before any creation happens. CreateContent only fills
        // empty slots, so a mismatched item has to be destroyed first before it can be replaced.
        characters.ForEach(character => RemoveUnsyncked(character, keepersContent.Find(i => i.KeeperID == character.Uid)));

        //Compare new with old
        devices.ForEach((BaseDevice device) => CreateContent(device, keepersContent.Find(i => i.KeeperID == device.Uid)));

        characters.ForEach(character => CreateContent(character, keepersContent.Find(i => i.KeeperID == character.Uid)));

        // A device with no entry is reset to state 0, which matches GetDeviceStates leaving out
        // zero states. Devices that belong to a complex device are never changed here.
        foreach (BaseDevice device in devices)
        {
            DeviceStateData deviceState = devicesState.Find(i => i.Id == device.Uid);
            if (deviceState != null)
            {
                if (device.State != deviceState.StateId && device.ComplexDevice == null)
                {
                    device.State = deviceState.StateId;
                }
            }
            else
            {
                if (device.State != 0 && device.ComplexDevice == null)
                {
                    device.State = 0;
                }
            }
        }
    }

    /// <summary>
    /// Null content clears both the ware and the product. For Product content, a matching product
    /// keeps it and only updates progress, a different one is destroyed, and any ware is removed.
    /// Pan content works the same way the other way round, using the first product entry for
    /// progress. Any other type removes nothing.
    /// </summary>
    private void RemoveUnsyncked(ISuperKeeper keeper, KeeperContent content)
    {
        if (content == null)
        {
            DestroyWare(keeper);
            DestroyProduct(keeper);

            return;
        }

        if (content.Type == Content.Types.ContentType.Product)
        {
            if (keeper.Product != null)
            {
                if (!keeper.Product.IsEqual(content))
                {
                    DestroyProduct(keeper);
                }
                else
                {
                    SetProductProgress(keeper.Product, content);
                }
            }

            DestroyWare(keeper);
        }

        if (content.Type == Content.Types.ContentType.Pan)
        {
            if (keeper.Ware != null)
            {
                if (!keeper.Ware.IsEqual(content))
                {
                    DestroyWare(keeper);
                }
                else if (keeper.Ware.Product != null && content.Products.Count > 0)
                {
                    SetProductProgress(keeper.Ware.Product, content.Products.First());
                }
            }

            DestroyProduct(keeper);
        }
    }

    /// <summary>
    /// Creates only when the matching slot is empty; items that already exist were handled by
    /// RemoveUnsyncked.
    /// </summary>
    private void CreateContent(ISuperKeeper keeper, KeeperContent c)
    {
        if (c != null)
        {
            if (c.Type == Content.Types.ContentType.Product && keeper.Product == null)
            {
                CreateProduct(keeper, c);
            }

            if (c.Type == Content.Types.ContentType.Pan && keeper.Ware == null)
            {
                CreateWare(keeper, c);
            }
        }
    }

    /// <summary>
    /// The product inside the ware is destroyed first, then the ware's view and entity, and then
    /// the reference is cleared.
    /// </summary>
    private void DestroyWare(IWareKeeper keeper)
    {
        if (keeper.Ware != null)
        {
            DestroyProduct(keeper.Ware);
            Game.Room.Level.WareController.DestroyWareView(keeper.Ware);
            Game.Room.NetEntityManager.RemoveEntity(keeper.Ware);
            keeper.Ware = null;
        }
    }

    private void DestroyProduct(IProductKeeper keeper)
    {
        if (keeper.Product != null)
        {
            Game.Room.Level.ProductController.DestroyProductView(keeper.Product);
            // Mixed-in sub-products are unregistered as well, not only the top product.
            keeper.Product.Products.ForEach(p => Game.Room.NetEntityManager.RemoveEntity(p));
            Game.Room.NetEntityManager.RemoveEntity(keeper.Product);
            keeper.Product = null;
        }
    }

    private void CreateProduct(ISuperKeeper keeper, KeeperContent content)
    {
        // KeepSilence is held true only while the new product is assigned.
        keeper.KeepSilence = true;
        keeper.Product = CreateProduct((IProductKeeper) keeper, content);
        keeper.KeepSilence = false;
    }

    /// <summary>
    /// Recursive. Each call assigns its own product to keeper.Product, so nested calls overwrite
    /// it. Callers then assign the returned top-level product, which puts the correct value back.
    /// Each child is mixed into its parent.
    /// </summary>
    private BaseProduct CreateProduct(IProductKeeper keeper, KeeperContent content)
    {
        var product = Game.Room.Level.ProductController.CreateProduct((ProductTypeID) content.ItemID, content.Id);
        foreach (var stage in content.ProcessStages)
        {
            product.AddProcessStage(stage);
        }

        product.IsVisible = content.Visible;
        SetProductProgress(product, content);

        keeper.Product = product;
        foreach (var cProduct in content.Products)
        {
            product.Mix(CreateProduct(keeper, cProduct));
        }

        return product;
    }

    private void CreateWare(IWareKeeper keeper, KeeperContent content)
    {
        var ware = Game.Room.Level.WareController.CreateWare((WareTypeID) content.ItemID, content.Id);
        ware.State = (byte) content.State;
        // Each entry is assigned to ware.Product in turn, so with several entries the last one
        // stays. AddWare writes at most one entry.
        foreach (var cProduct in content.Products)
        {
            ware.Product = CreateProduct(ware, cProduct);
        }

        keeper.Ware = ware;
        Debug.LogWarning("CreateWare_" + keeper + "____" + keeper.Ware + "__CONTENT__" + content);
    }

    /// <summary>
    /// None leaves Progress unchanged. Numeric sets it with KeepSilence on, and every other type
    /// sets it normally. TimerOver also copies ProgressOver. ProgressScale is not read back.
    /// </summary>
    private void SetProductProgress(BaseProduct product, KeeperContent content)
    {
        product.ProgressType = (ProgressType) content.ProgressType;
        if (product.ProgressType != ProgressType.None)
        {
            if (product.ProgressType == ProgressType.Numeric)
            {
                product.KeepSilence = true;
                product.Progress = content.Progress;
                product.KeepSilence = false;
            }
            else
            {
                product.Progress = content.Progress;
            }
        }

        if (product.ProgressType == ProgressType.TimerOver)
        {
            product.OverCookProgress = content.ProgressOver;
        }
    }

    /// <summary>
    /// Devices come first, then characters, with at most one entry per keeper and a ware taking
    /// priority over a product. Empty keepers get no entry, so CompareAndSync destroys their
    /// contents.
    /// </summary>
    public RepeatedField<KeeperContent> GetKeeperContent()
    {
        var content = new RepeatedField<KeeperContent>();
        var devices = DeviceController.Devices;
        var characters = CharacterController.Characters;
        foreach (BaseDevice device in devices)
        {
            if (device.Ware != null)
            {
                AddWare(content, device);
            }
            else if (device.Product != null)
            {
                AddProduct(content, device);
            }
        }

        foreach (BaseCharacter character in characters)
        {
            if (character.Ware != null)
            {
                AddWare(content, character);
            }
            else if (character.Product != null)
            {
                AddProduct(content, character);
            }
        }

        return content;
    }

    /// <summary>
    /// Only non-zero states are included; a missing entry means state 0.
    /// </summary>
    public RepeatedField<DeviceStateData> GetDeviceStates()
    {
        IReadOnlyList<BaseDevice> devices = DeviceController.Devices;
        var content = new RepeatedField<DeviceStateData>();
        foreach (BaseDevice device in devices)
        {
            if (device.State != 0)
            {
                DeviceStateData deviceState = new DeviceStateData();
                deviceState.Id = device.Uid;
                deviceState.StateId = device.State;
                content.Add(deviceState);
            }
        }

        return content;
    }

    /// <summary>
    /// KeeperID is the holder's Uid. The ware's product is nested under Products with the ware's
    /// Uid as its KeeperID.
    /// </summary>
    private static void AddWare(RepeatedField<KeeperContent> content, IWareKeeper keeper)
    {
        var keeperContent = new KeeperContent();
        keeperContent.Type = Content.Types.ContentType.Pan;
        keeperContent.ItemID = (int) keeper.Ware.Config.Id;
        keeperContent.KeeperID = keeper.Uid;
        keeperContent.Id = keeper.Ware.Uid;
        keeperContent.State = (byte) keeper.Ware.State;
        if (keeper.Ware.Product != null)
        {
            AddProduct(keeperContent.Products, keeper.Ware);
        }

        content.Add(keeperContent);
    }

    /// <summary>
    /// Mixed sub-products are written one level deep with KeeperID -1; deeper nesting is not
    /// included. ProgressOver is written only for MeatProduct.
    /// </summary>
    private static void AddProduct(RepeatedField<KeeperContent> content, IProductKeeper keeper)
    {
        var keeperContent = new KeeperContent();
        keeperContent.Type = Content.Types.ContentType.Product;
        keeperContent.ItemID = (int) keeper.Product.Config.Id;
        keeperContent.KeeperID = keeper.Uid;
        keeperContent.Id = keeper.Product.Uid;
        keeperContent.ProcessStages.AddRange(keeper.Product.ProcessStages);
        keeperContent.ProgressType = (int) keeper.Product.ProgressType;
        keeperContent.ProgressScale = keeper.Product.ProgressScale;
        keeperContent.Progress = keeper.Product.Progress;
        keeperContent.Visible = keeper.Product.IsVisible;
        if (keeper.Product is MeatProduct)
        {
            keeperContent.ProgressOver = ((MeatProduct) keeper.Product).OverCookProgress;
        }

        var products = keeper.Product.Products;
        foreach (var product in products)
        {
            var productContent = new KeeperContent();
            productContent.Type = Content.Types.ContentType.Product;
            productContent.ItemID = (int) product.Config.Id;
            productContent.KeeperID = -1;
            productContent.Id = product.Uid;
            productContent.ProcessStages.AddRange(product.ProcessStages);
            productContent.ProgressType = (int) product.ProgressType;
            productContent.ProgressScale = product.ProgressScale;
            productContent.Progress = product.Progress;
            productContent.Visible = product.IsVisible;
            if (product is MeatProduct)
            {
                productContent.ProgressOver = ((MeatProduct) product).OverCookProgress;
            }

            keeperContent.Products.Add(productContent);
        }

        content.Add(keeperContent);
    }
}
