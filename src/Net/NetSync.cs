/*
 * Applies game-state changes to products, wares, devices, customers and the room bank through the
 * level controllers, logging each one with Logger.WriteEvent. Setting a product or ware does
 * nothing when the keeper is a device with IsLockedProductAndWare set. Customer and money
 * operations run only in Offline mode or when response is true. DoSendEvents reports whether this
 * client is in Master mode.
 */
using System;
using Google.Protobuf.Collections;
using UnityEngine;
using ZalvoNix;
using BelvaTro;
using TelteVio;
using Packet = AlleZo;
using CookingFriends.Pools;
using Debug = UnityEngine.Debug;

namespace Net
{
    public static class NetSync
    {
        #region Sync
        
        
        public static void SetProduct(IProductKeeper keeper, BaseProduct product, bool response = false)
        {
            // A keeper that is not a BaseDevice casts to null and skips the lock check.
            var device = keeper as BaseDevice;
            if(device != null && device.IsLockedProductAndWare) return;
            
            Logger.WriteEvent("SetProduct___" + keeper + "___" + product);
            keeper.Product = product;
        }
        
        public static void SetWare(IWareKeeper keeper, BaseWare ware, bool response = false)
        {
            var device = keeper as BaseDevice;
            if(device != null && device.IsLockedProductAndWare) return;
            
            Logger.WriteEvent("SetWare___" + keeper + "___" + ware);
            keeper.Ware = ware;
        }
        
        public static void DestroyWare(IWareKeeper keeper, bool response = false)
        {
            // Order matters here: the view is destroyed first, then the entity is unregistered,
            // which sets its Uid to -1, and then the keeper is cleared. keeper.Ware must be
            // non-null.
            Logger.WriteEvent("DestroyWare___" + keeper + "___" + keeper.Ware);
            Game.Room.Level.WareController.DestroyWareView(keeper.Ware);
            Game.Room.NetEntityManager.RemoveEntity(keeper.Ware);
            keeper.Ware = null;
        }
        
        
        public static void DestroyProduct(IProductKeeper keeper, bool response = false)
        {
            Logger.WriteEvent("DestroyProduct___" + keeper + "___" + keeper.Product);
            Game.Room.Level.ProductController.DestroyProductView(keeper.Product);
            // Each nested product is unregistered before the container product, so none of them
            // stays in NetEntityManager.
            keeper.Product.Products.ForEach(p =>
            {
                Game.Room.NetEntityManager.RemoveEntity(p);
            });
            Game.Room.NetEntityManager.RemoveEntity(keeper.Product);
            keeper.Product = null;
        }

        public static BaseProduct CreateProduct(ProductTypeID type, IProductKeeper keeper, int netId = -1, bool response = false)
        {
            Logger.WriteEvent("CreateProduct___" + keeper + "___" + type);
            // The keeper overload also stores the new product on the keeper. The overload below
            // returns it without attaching it to anything.
            keeper.Product = Game.Room.Level.ProductController.CreateProduct(type, netId);
            return keeper.Product;
        }

        public static BaseProduct CreateProduct(ProductTypeID type, int netId = -1, bool response = false)
        {
            Logger.WriteEvent("CreateProduct___non keeper___" + type);
            return Game.Room.Level.ProductController.CreateProduct(type, netId);
        }

        public static BaseWare CreateWare(WareTypeID wareType, IWareKeeper keeper, int netId = -1, bool response = false)
        {
            Logger.WriteEvent("CreateWare___" + keeper + "___" + wareType);
            keeper.Ware = Game.Room.Level.WareController.CreateWare(wareType, netId);
            return keeper.Ware;
        }
        
        public static void Mix(BaseProduct one, BaseProduct other, bool response = false)
        {
            Logger.WriteEvent("Mix___" + one + "___" + other);
            one.Mix(other);
        }

        public static void AddProductStage(BaseProduct product, StageTypeID stage, bool response = false)
        {
            Logger.WriteEvent("SetProductState___" + product + "___" + stage);
            product.AddProcessStage(stage);
        }

        public static void SetWareState(BaseWare ware, Byte state, bool response = false)
        {
            Logger.WriteEvent("SetWareState___" + ware + "___" + state);
            ware.State = state;
        }
        
        public static void SetDeviceState(BaseDevice device, Int32 state, bool response = false)
        {
            Logger.WriteEvent("SetDeviceState___" + device + "___" + state);
            // Devices that belong to a ComplexDevice keep their state. Only standalone devices
            // take the new value.
            if (device.ComplexDevice == null)
                device.State = state;
        }

        public static void GiveRecipe(Customer customer, RecipeTypeID recipe, bool response = false)
        {
            // Outside Offline mode a recipe is given only when response is true. The customer and
            // bank methods below follow the same rule.
            if(Game.Mode == GameMode.Offline || response)
            {
                Logger.WriteEvent("GiveRecipe___" + customer + "___" + recipe);
                customer.GiveRecipe(recipe);
            }
        }

        public static void SpawnCustomer(RepeatedField<RecipeTypeID> recipes, int netId = -1, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                var customer = Game.Room.Level.CustomerController.SpawnCustomer(recipes, netId);
                Logger.WriteEvent("SpawnCustomer___" + customer);
            }
        }
        
        public static void AddCustomerToQueue(CustomerTypeID customerTypeId, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                Logger.WriteEvent("AddCustomerToQueue" + customerTypeId);
                Game.Room.Level.CustomerController.AddCustomerToQueue(customerTypeId);
            }
        }

        public static void RemoveCustomer(Customer customer, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                Logger.WriteEvent("RemoveCustomer___" + customer);
                Game.Room.Level.CustomerController.RemoveCustomer(customer);
            }
        }

        public static void SetCustomerSeat(Customer customer, CustomerSeatDevice seatDevice, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                Logger.WriteEvent("SetCustomerSeat___" + customer + "___" + seatDevice);
                customer.Seat = seatDevice;
            }
        }
        
        public static void ChangeCustomerState(Customer customer, CustomerBehaviour behaviour, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                Logger.WriteEvent("ChangeCustomerState___" + customer + "___" + behaviour);
                Game.Room.Level.CustomerController.ChangeCustomerBehaviour(customer, behaviour);
            }
        }
        
        public static void TakeMoney(CustomerSeatDevice seat, Int32 cheque, Int32 tips, bool response = false)
        {
            if (Game.Mode == GameMode.Offline || response)
            {
                var bank = Game.Room.Bank;

                // Both amounts build up in the room bank for the match.
                bank.Cheque += cheque;
                bank.Tips += tips;

                // A tip of 0 counts as Cool. For example, cheque 10 with tips 0 increments Cool,
                // and tips 3 increments Happy.
                if (tips > 0)
                    bank.Happy ++;
                else
                    bank.Cool++;

                Game.Room.Level.CustomerController.MoveQueue(seat);
                
                if (seat.Ware != null)
                {
                    // The wallet receives the running total after this payment. For example, a
                    // bank of 50 cheque and 5 tips plus a payment of 10 and 2 passes 67.
                    Game.Windows.GetWindow<CookingFriends.UI.Arena.ArenaWindow>().Wallet.CollectCoins(seat, bank.Cheque + bank.Tips, cheque, tips);
                    // The seat's ware is removed in the same order as in DestroyWare: view first,
                    // then registry entry, then the reference.
                    Game.Room.Level.WareController.DestroyWareView(seat.Ware);
                    Game.Room.NetEntityManager.RemoveEntity(seat.Ware);
                    seat.Ware = null;
                }
                else
                {
                    // With no ware on the seat, the wallet still shows the progress effect, but no
                    // coins come from the seat.
                    Game.Windows.GetWindow<CookingFriends.UI.Arena.ArenaWindow>().Wallet.ShowProgressEffect(bank.Cheque + bank.Tips, cheque, tips);
                    Debug.LogError("MONEY_NOT_EXIST");
                }
                Logger.WriteEvent("AddToBank___Money___" + cheque + tips);
            }
        }

        public static bool DoSendEvents() => Game.Mode == GameMode.Master;

        public static void SyncState()
        {
            
        }
        
        #endregion
    }
}
