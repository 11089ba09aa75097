/*
 * Owns the restaurant view instance and runs shop purchases of complex devices, devices, interior
 * improvements and kitchen forms. Each Buy method first checks requirements and balances. Too few
 * tickets or gems shows a message and stops, while a gold shortfall opens ConvertGoldWindow and
 * hands it the continuation that would otherwise run directly. For placeable items the
 * continuation creates previews and wires yes and no actions into the edit-kitchen approver. Yes
 * saves the layout and then sends an in-game purchase through MakeInGamePurchase, logging
 * analytics on success and running no on failure, which removes the previews and returns to the
 * shop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class MetagameRestaurantController
{
    /// <summary>
    /// Set only by CreateRestaurant; the purchase success handlers read it to hide the grid
    /// selection.
    /// </summary>
    public RestaurantView RestaurantView { get; private set; }

    /// <summary>
    /// Replaces any existing view: the old GameObject is destroyed, the prefab is loaded from
    /// Resources and instantiated, and its RestaurantView component is initialised. Unity's Destroy
    /// takes effect at the end of the frame, so the old view briefly exists alongside the new one.
    /// </summary>
    public void CreateRestaurant()
    {
        if (RestaurantView != null)
        {
            GameObject.Destroy(RestaurantView.gameObject);
        }
     
        GameObject instance = GameObject.Instantiate(Resources.Load<GameObject>("Restaurant/Meta/RestaurantView"));
        RestaurantView = instance.GetComponent<RestaurantView>();
        RestaurantView.Initialize();
    }

    /// <summary>
    /// Places a preview of a complex device and asks the player to approve it. finishAction
    /// receives the first preview, or null when the kitchen form is too small or no free coordinate
    /// exists. When tickets or gems are short, the method returns without calling finishAction.
    /// </summary>
    public void BuyComplexDevice(BelvaTro.KitchenTypeID currentKitchen, ZalvoNix.ShopComplexDevice itemConfig, Action<DevicePreview> finishAction)
    {
        var mainCameraController = SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController;
        // Taken from the global game object rather than this instance's property; the success path
        // below uses this instance's RestaurantView instead.
        var kitchenPreview = Game.Metagame.Restaurant.RestaurantView;
        
        var kitchenProfile = Game.Profile.KitchenSpace.GetKitchen(currentKitchen);
        // Compares the kitchen's current form with the form the item requires; a lower form blocks
        // the purchase before any balance is checked.
        if (kitchenProfile.Form < itemConfig.RequiredParams.KitchenFormID)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("You should extend your kitchen first!", "FlyingTextShop");
            finishAction(null);
            return;
        }

        // This continuation does the placement, not the purchase; it is either invoked directly or
        // handed to the gold conversion popup.
        Action errorRequest = () =>
        {
            // A null coordinate means the device cannot be placed, so the continuation ends with
            // finishAction(null).
            var coord = Game.Metagame.Devices.GetNewComplexDeviceCoord(itemConfig.ComplexDeviceID);
            if (coord != null)
            {
                var previews = kitchenPreview.CreateComplexDevicePreview(itemConfig.ComplexDeviceID, coord);

                // The first preview is both selected and given to the approver, and it is also the
                // one passed to finishAction.
                kitchenPreview.SelectedDevice = previews.First();
                kitchenPreview.ApproverDevice = previews.First();

                // Rollback: clears the selection, saves with no callback, drops the approver,
                // destroys every preview created here, and returns the window and camera to the
                // shop state. It also runs when the server rejects the purchase.
                Action no = () =>
                {
                    kitchenPreview.SelectedDevice = null;
                    kitchenPreview.Save(null);
                    kitchenPreview.ApproverDevice = null;
                    previews.ForEach(i => kitchenPreview.DestoroyPreview(i));
                    Game.Windows.SetWindow<ShopWindow>();
                    mainCameraController.SetState(CookingFriends.UI.CameraState.Common, currentKitchen,
                        Game.Profile.KitchenSpace.ActiveKitchenFormId);
                };
                Action yes = () =>
                {
                    // The purchase is sent only after the layout save finishes, and it uses the
                    // root device's cell and rotation rather than the first preview's.
                    kitchenPreview.Save(() => 
                    {
                        var root = previews.First().ComplexDevice.GetRootDevice();
                        BuyComplexDeviceRequest(currentKitchen, itemConfig.ComplexDeviceID, root.Cell.coord.ToProfilePosition(),
                            root.Rotation,
                            success =>
                            {
                                if (success)
                                {
                                    RestaurantView.CurrentKitchen.CurrentForm.GridDrawer
                                        .HideSelection();
                                    kitchenPreview.ApproverDevice = null;
                                    // Logs one spend event per currency with a positive price. The
                                    // item id sent is ComplexDeviceID plus 1000, so 5 becomes
                                    // 1005, paired with the kitchen id; BuyDevice below gets the
                                    // same value. Balances are read when the server answer
                                    // arrives.
                                    if (itemConfig.Price.Gold() > 0)
                                    {
                                        var list = new List<object>
                                        {
                                            1000  + ( uint)itemConfig.ComplexDeviceID,
                                            ( uint)currentKitchen
                                        };

                                        var price1 = itemConfig.Price.Gold();
                                        var balance1 = Game.Profile.Gold.Value;
                                        CFAnalytic.SpendVirtualCurrency("coins", "buy_device", price1, balance1,
                                            list);
                                    }

                                    if (itemConfig.Price.Gems() > 0)
                                    {
                                        var list = new List<object>()
                                        {
                                            1000  + ( uint)itemConfig.ComplexDeviceID,
                                            ( uint)currentKitchen
                                        };

                                        var price1 = itemConfig.Price.Gems();
                                        var balance1 = Game.Profile.Gems.Value;
                                        CFAnalytic.SpendVirtualCurrency("crystals", "buy_device", price1,
                                            balance1, list);
                                    }

                                    if (itemConfig.Price.Tickets() > 0)
                                    {
                                        var list = new List<object>()
                                        {
                                           1000  + ( uint)itemConfig.ComplexDeviceID,
                                            ( uint)currentKitchen
                                        };

                                        var price1 = itemConfig.Price.Tickets();
                                        var balance1 = Game.Profile.Tickets.Value;
                                        CFAnalytic.SpendVirtualCurrency("tickets", "buy_device", price1,
                                            balance1, list);
                                    }

                                    CFAnalytic.BuyDevice(1000 + (uint)itemConfig.ComplexDeviceID,
                                        (uint)currentKitchen);
                                }
                                else
                                {
                                    no.Invoke();
                                }
                            });
                    });
                };
                // Popups are closed before the approver is armed, and the camera returns to the
                // common state on the active kitchen form.
                Game.Windows.CloseAllPopUps();
                Game.Windows.GetWindow<CookingFriends.UI.EditKitchenWindow>().Aproover.Init(yes, no);
                mainCameraController.SetState(CookingFriends.UI.CameraState.Common, currentKitchen,
                    Game.Profile.KitchenSpace.ActiveKitchenFormId);
                finishAction.Invoke(previews.First());
                return;
            }

            finishAction(null);
        };

        var priceGold = itemConfig.Price.Gold();
        var priceGems = itemConfig.Price.Gems();
        var priceTickets = itemConfig.Price.Tickets();
        // Tickets are checked first, then gems, then gold; only a gold shortfall can be covered,
        // through the conversion popup.
        if (Game.Profile.Tickets.Value < priceTickets)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough tickets.\nYou can earn tickets in events!", "FlyingTextShop");
            return;
        }
        if (Game.Profile.Gems.Value < priceGems)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough gems!", "FlyingTextShop");
            return;
        }

        if (Game.Profile.Gold.Value < priceGold)
        {
            // The popup is told the missing amount: a price of 500 with 320 gold passes 180, along
            // with the continuation and the "buy_device" label.
            Game.Windows.ShowPopUp<ConvertGoldWindow>().Init((int)(priceGold - Game.Profile.Gold.Value), errorRequest, "buy_device");
        }
        else
        {
            errorRequest.Invoke();
        }
    }

    /// <summary>
    /// Builds the purchase parameters for a placed complex device. ContentIndex is the number of
    /// this type already bought in this kitchen plus one, so owning two sends 3. Any non-null
    /// server response counts as success.
    /// </summary>
    private void BuyComplexDeviceRequest(BelvaTro.KitchenTypeID currentKitchen,
        BelvaTro.ComplexDeviceTypeID complexDeviceType,
        DradeRix.Position position, int rotation, Action<bool> callback)
    {
        var extraParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
        {
            RestaurantTypeID = (uint)BelvaTro.RestaurantTypeID.DefaultRestaurant,
            KitchenTypeID = (uint)currentKitchen,
            ContentType = (uint)BelvaTro.InGamePurchaseContentType.ComplexDevice,
            ContentTypeID = (uint)complexDeviceType,
            ContentIndex = (uint)(Game.Profile.Stats.GetPurchasedComplexDeviceCount(currentKitchen, complexDeviceType) + 1),
            ContentPosition = position,
            Rotation = rotation,
        };

        Game.Gizmo.CfglService.MakeInGamePurchase(string.Empty, extraParams, 0, (i, response) =>
        {
            callback(response != null);
        });
    }
    
    /// <summary>
    /// Follows the same flow as BuyComplexDevice, with two differences. A customer seat temporarily
    /// detaches all existing seat previews. A device whose unit location lists sub-items is placed
    /// as several previews at offsets from one coordinate.
    /// </summary>
    public void BuyDevice(BelvaTro.KitchenTypeID currentKitchen, ZalvoNix.ShopDevice itemConfig, Action<DevicePreview> finishAction) {

        var mainCameraController = SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController;
        var kitchenPreview = Game.Metagame.Restaurant.RestaurantView;
        // Starts empty so the yes and no handlers can always iterate over it; the lambdas capture
        // the variable, so they see the list assigned for customer seats.
        var detachedDevices = new List<DevicePreview>();

        var kitchenProfile = Game.Profile.KitchenSpace.GetKitchen(currentKitchen);
        if (kitchenProfile.Form < itemConfig.RequiredParams.KitchenFormID)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("You should extend your kitchen first!", "FlyingTextShop");
            finishAction(null);
            return;
        }
        
        Action errorRequest = () => {
            // Existing seats are detached before a coordinate is searched for; no reattaches them,
            // and a successful purchase destroys their previews.
            if (itemConfig.DeviceTypeID == BelvaTro.DeviceTypeID.CustomerSeat)
            {
                detachedDevices = kitchenPreview.GetDevices(BelvaTro.DeviceTypeID.CustomerSeat);
                detachedDevices.ForEach(i => i.Detach());
            }

            ZalvoNix.UnitLocation unitLocation;
            var coord = Game.Metagame.Devices.GetNewDeviceCoord(itemConfig.DeviceTypeID, out unitLocation, currentKitchen);
            if (coord != null) 
            {
                var previews = new List<DevicePreview>();
                // Without sub-items, a single preview is both selected and approver. With
                // sub-items, each one is placed at coord plus its offset, only the first is
                // selected, and no approver is set here.
                if (unitLocation == null || unitLocation.SubItems.Count == 0)
                {
                    var previewRoot = kitchenPreview.CreateDevicePreview(itemConfig.DeviceTypeID, coord);
                    kitchenPreview.SelectedDevice = previewRoot;
                    kitchenPreview.ApproverDevice = previewRoot;
                    previews.Add(previewRoot);
                }
                else
                {
                    unitLocation.SubItems.ToList().ForEach(i =>
                    {
                        previews.Add(kitchenPreview.CreateDevicePreview(i.DeviceTypeID, coord + i.OffsetPosition.ToCoord()));
                    });
                    kitchenPreview.SelectedDevice = previews.First();
                }

                Action no = () => {
                    kitchenPreview.SelectedDevice = null;
                    kitchenPreview.Save(null);
                    kitchenPreview.ApproverDevice = null;
                    previews.ForEach(i => kitchenPreview.DestoroyPreview(i));
                    detachedDevices.ForEach(i => i.Attach());
                    Game.Windows.SetWindow<ShopWindow>();
                    mainCameraController.SetState(CookingFriends.UI.CameraState.Common, currentKitchen, Game.Profile.KitchenSpace.ActiveKitchenFormId);
                };
                Action yes = () =>
                {
                    kitchenPreview.Save(()=>
                    {
                        // The server gets the first preview's cell and rotation, which for a
                        // device with sub-items belong to the first sub-item.
                        BuyDeviceRequest(currentKitchen, itemConfig.DeviceTypeID, previews.First().Cell.coord.ToProfilePosition(), previews.First().Rotation, success =>
                        {
                            if (success)
                            {
                                RestaurantView.CurrentKitchen.CurrentForm.GridDrawer.HideSelection();
                                kitchenPreview.ApproverDevice = null;
                                detachedDevices.ForEach(i => kitchenPreview.DestoroyPreview(i));
                                // Analytics here send the raw DeviceTypeID, without the 1000
                                // offset used for complex devices.
                                if (itemConfig.Price.Gold() > 0)
                                {
                                    var list = new List<object>
                                    {
                                        (uint)itemConfig.DeviceTypeID,
                                        (uint)currentKitchen
                                    };

                                    var price1 = itemConfig.Price.Gold();
                                    var balance1 = Game.Profile.Gold.Value;
                                    CFAnalytic.SpendVirtualCurrency("coins", "buy_device", price1, balance1,
                                        list);
                                }

                                if (itemConfig.Price.Gems() > 0)
                                {
                                    var list = new List<object>()
                                    {
                                        (uint)itemConfig.DeviceTypeID,
                                        (uint)currentKitchen
                                    };

                                    var price1 = itemConfig.Price.Gems();
                                    var balance1 = Game.Profile.Gems.Value;
                                    CFAnalytic.SpendVirtualCurrency("crystals", "buy_device", price1,
                                        balance1, list);
                                }

                                if (itemConfig.Price.Tickets() > 0)
                                {
                                    var list = new List<object>()
                                    {
                                        (uint)itemConfig.DeviceTypeID,
                                        (uint)currentKitchen
                                    };

                                    var price1 = itemConfig.Price.Tickets();
                                    var balance1 = Game.Profile.Tickets.Value;
                                    CFAnalytic.SpendVirtualCurrency("tickets", "buy_device", price1,
                                        balance1, list);
                                }

                                CFAnalytic.BuyDevice((uint) itemConfig.DeviceTypeID,
                                    (uint) currentKitchen);
                            }
                            else
                            {
                                // A rejected purchase rolls back through no, which also reattaches
                                // any detached seats.
                                no.Invoke();
                            }
                        });
                    });
                };
                Game.Windows.CloseAllPopUps();
                Game.Windows.GetWindow<CookingFriends.UI.EditKitchenWindow>().Aproover.Init(yes, no);
                mainCameraController.SetState(CookingFriends.UI.CameraState.Common, currentKitchen, Game.Profile.KitchenSpace.ActiveKitchenFormId);
                finishAction.Invoke(previews.First());
                return;
            }

            finishAction(null);
        };
        
        var priceGold = itemConfig.Price.Gold();
        var priceGems = itemConfig.Price.Gems();
        var priceTickets = itemConfig.Price.Tickets();
        if (Game.Profile.Tickets.Value < priceTickets)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough tickets.\nYou can earn tickets in events!", "FlyingTextShop");
            return;
        }
        if (Game.Profile.Gems.Value < priceGems)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough gems!", "FlyingTextShop");
            return;
        }

        if (Game.Profile.Gold.Value < priceGold)
        {
            Game.Windows.ShowPopUp<ConvertGoldWindow>().Init((int)(priceGold - Game.Profile.Gold.Value), errorRequest, "buy_device");
        }
        else
        {
            errorRequest.Invoke();
        }
    }

    /// <summary>
    /// Uses the same parameters as the complex device request, but with the Device content type and
    /// the per-kitchen device purchase count plus one.
    /// </summary>
    private void BuyDeviceRequest(BelvaTro.KitchenTypeID currentKitchen, BelvaTro.DeviceTypeID deviceType, DradeRix.Position position, int rotation, Action<bool> callback)
    {
        var extraParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
        {
            RestaurantTypeID = (uint)BelvaTro.RestaurantTypeID.DefaultRestaurant,
            KitchenTypeID = (uint)currentKitchen,
            ContentType = (uint)BelvaTro.InGamePurchaseContentType.Device,
            ContentTypeID = (uint)deviceType,
            ContentIndex = (uint)(Game.Profile.Stats.GetPurchasedDeviceCount(currentKitchen, deviceType) + 1),
            ContentPosition = position,
            Rotation = rotation,
        };

        Game.Gizmo.CfglService.MakeInGamePurchase(string.Empty, extraParams, 0, (i, response) =>
        {
            callback(response != null);
        });
    }


    /// <summary>
    /// Interiors have no preview, no approval step and no kitchen form check. The continuation
    /// sends the request directly, calls succesBuyAction if one was given, and logs analytics with
    /// a fixed second value of 1. A failed request only shows a message.
    /// </summary>
    public void BuyInterior(BelvaTro.KitchenTypeID kitchen, ZalvoNix.ShopInterior itemConfig, Action succesBuyAction = null)
    {
        Action errorRequest = () =>
        {
            BuyInteriorRequest(kitchen, itemConfig.InteriorTypeID, success =>
            {
                if (success)
                {
                    if (succesBuyAction != null)
                        succesBuyAction.Invoke();
                    SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Item was purchased!", "FlyingTextShopGood");
                    
                    if (itemConfig.Price.Gold() > 0)
                    {
                        var list = new List<object>
                        {
                            (uint)itemConfig.InteriorTypeID,
                            (uint)1
                        };

                        var price1 = itemConfig.Price.Gold();
                        var balance1 = Game.Profile.Gold.Value;
                        CFAnalytic.SpendVirtualCurrency("coins", "buy_interior", price1, balance1,
                            list);
                    }

                    if (itemConfig.Price.Gems() > 0)
                    {
                        var list = new List<object>()
                        {
                            (uint)itemConfig.InteriorTypeID,
                            (uint)1
                        };

                        var price1 = itemConfig.Price.Gems();
                        var balance1 = Game.Profile.Gems.Value;
                        CFAnalytic.SpendVirtualCurrency("crystals", "buy_interior", price1,
                            balance1, list);
                    }

                    if (itemConfig.Price.Tickets() > 0)
                    {
                        var list = new List<object>()
                        {
                            (uint)itemConfig.InteriorTypeID,
                            (uint)1
                        };

                        var price1 = itemConfig.Price.Tickets();
                        var balance1 = Game.Profile.Tickets.Value;
                        CFAnalytic.SpendVirtualCurrency("tickets", "buy_interior", price1,
                            balance1, list);
                    }

                    CFAnalytic.BuyInterior((uint)itemConfig.InteriorTypeID,
                        1);
                }
                else
                {
                    SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Failed to buy improvement.", "FlyingTextShop");
                }
            });
        };
        var priceGold = itemConfig.Price.Gold();
        var priceGems = itemConfig.Price.Gems();
        var priceTickets = itemConfig.Price.Tickets();
        if (Game.Profile.Tickets.Value < priceTickets)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough tickets.\nYou can earn tickets in events!", "FlyingTextShop");
            return;
        }
        if (Game.Profile.Gems.Value < priceGems)
        {
            SingletonMonoBehaviour<MessageManager>.Instance.ShowMessage("Not enough gems!", "FlyingTextShop");
            return;
        }
        if (Game.Profile.Gold.Value < priceGold)
        {
            // Gold shortfall handling is the same as for devices, but with the "buy_interior"
            // label.
            Game.Windows.ShowPopUp<ConvertGoldWindow>().Init((int)(priceGold - Game.Profile.Gold.Value), errorRequest, "buy_interior");
        }
        else
        {
            errorRequest.Invoke();
        }
    }
    
    /// <summary>
    /// No position or rotation is sent. ContentIndex counts earlier purchases of this interior type
    /// regardless of the kitchen passed in.
    /// </summary>
    private void BuyInteriorRequest(BelvaTro.KitchenTypeID kitchen, BelvaTro.InteriorTypeID interiorTypeId, Action<bool> callback)
    {
        var extraParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
        {
            RestaurantTypeID = (uint)BelvaTro.RestaurantTypeID.DefaultRestaurant,
            KitchenTypeID = (uint)kitchen,
            ContentType = (uint)BelvaTro.InGamePurchaseContentType.Improvement,
            ContentTypeID = (uint)interiorTypeId,
            ContentIndex = (uint)(Game.Profile.Stats.GetPurchasedInteriorsCount(interiorTypeId) + 1)
        };

        Game.Gizmo.CfglService.MakeInGamePurchase(string.Empty, extraParams, 0, (i, response) =>
        {
            callback(response != null);
        });
    }
    
    /// <summary>
    /// Kitchen forms are always sent with ContentIndex 1 and no position.
    /// </summary>
    private void BuyKitchenFormRequest(BelvaTro.KitchenTypeID kitchen, BelvaTro.KitchenFormID formType,
        Action<bool> callback)
    {
        var extraOrderParams = new DradeRix.MakeInGamePurchaseRequest.Types.ExtraParams
        {
            RestaurantTypeID = (uint)BelvaTro.RestaurantTypeID.DefaultRestaurant,
            KitchenTypeID = (uint)kitchen,
            ContentType = (uint)BelvaTro.InGamePurchaseContentType.KitchenForm,
            ContentTypeID = (uint)formType,
            ContentIndex = 1
        };

        Game.Gizmo.CfglService.MakeInGamePurchase(string.Empty, extraOrderParams, 0, (i, response) =>
        {
            callback(response != null);
        });
    }
    
    /// <summary>
    /// Only gold is checked here, with no ticket, gem or form requirement. The continuation shows
    /// the new form as a preview, points the camera at it, and reports true through finishAction
    /// once the approver is armed. The purchase itself waits for yes.
    /// </summary>
    public void BuyKitchenForm(BelvaTro.KitchenTypeID kitchen, ZalvoNix.ShopKitchenForm itemConfig, Action<bool> finishAction)
    {
        RestaurantView restaurantView = Game.Metagame.Restaurant.RestaurantView;
        var mainCameraController = SingletonMonoBehaviour<GameCameraManager>.Instance.MainCameraController;
        
        var priceGold = itemConfig.Price.Gold();
        
        Action errorRequest = () =>
        {
            // Rollback saves with no callback, hides the form preview, and returns to the shop
            // with the camera back on the active form.
            Action no = () =>
            {
                restaurantView.Save(null);
                restaurantView.CurrentKitchen.HidePreview();
                Game.Windows.SetWindow<ShopWindow>();
                mainCameraController.SetState(CookingFriends.UI.CameraState.Common, kitchen, Game.Profile.KitchenSpace.ActiveKitchenFormId);
            };
            Action yes = () =>
            {
                restaurantView.Save(() =>
                {
                    BuyKitchenFormRequest(kitchen, itemConfig.KitchenFormID, success =>
                    {
                        if (success)
                        {
                            // The spend event carries the profile's active kitchen id, not the
                            // kitchen argument. Unlike the other purchases, it is logged without
                            // checking that the gold price is positive.
                            var list = new List<object>
                            {
                                (uint) Game.Profile.KitchenSpace.ActiveKitchenId
                            };

                            var price1 = itemConfig.Price.Gold();
                            var balance1 = Game.Profile.Gold.Value;
                            CFAnalytic.SpendVirtualCurrency("coins", "buy_kitchen_extension", price1,
                                balance1, list);

                            CFAnalytic.ExtendKitchen((uint)kitchen);
                        }
                        else
                        {
                            // A rejected purchase hides the form preview again through no.
                            no();
                        }

                    });
                });
            };
            restaurantView.CurrentKitchen.ShowPreview(itemConfig.KitchenFormID);
            Game.Windows.CloseAllPopUps();
            Game.Windows.GetWindow<CookingFriends.UI.EditKitchenWindow>().Aproover.Init(yes, no);
            // Unlike the other flows, the camera uses the previewed form id rather than the active
            // form.
            mainCameraController.SetState(CookingFriends.UI.CameraState.Common, kitchen,
                itemConfig.KitchenFormID);
            finishAction(true);
        };
        
        // A shortfall goes to the conversion popup with the "extend_kitchen" label; enough gold
        // runs the continuation at once.
        if (Game.Profile.Gold.Value < priceGold)
        {
            Game.Windows.ShowPopUp<ConvertGoldWindow>().Init((int)(priceGold - Game.Profile.Gold.Value), errorRequest, "extend_kitchen");
        }
        else
        {
            errorRequest.Invoke();
        }
    }
}
