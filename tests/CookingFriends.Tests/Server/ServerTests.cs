/*
 * Each test starts a real client against a GameServer.Server on a free port, with a fresh
 * temporary folder per test instance. It pumps the client until a callback has fired or the
 * profile reaches some state, then checks the client's profile (CfglService.PDataGameBase) and
 * often the server's State or Balance directly. The tests cover purchases, invite codes and recipe
 * upgrades. StartOtherClient resets the static engine and game state and points a second client at
 * its own data folder, while the server stays the same. Dispose closes the client before the
 * server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelteDex;
using BelvaTro;
using DradeRix;
using GameServer;
using TelteVio;
using Xunit;
using ZalvoNix;

namespace CookingFriends.Tests.Server
{
    /// <summary>
    /// The real client (Gizmo over the CoreImpl transports) against the game server stand-in,
    /// started here on a free port with its own data folder.
    /// </summary>
    public sealed class ServerTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" form (32 hex digits, no hyphens) per instance, so test runs never
        /// share a data folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-server-" + Guid.NewGuid().ToString("N"));
        private readonly int port;
        private readonly GameServer.Server server;
        private IGizmo gizmo;

        public ServerTests()
        {
            port = Harness.FreePort();
            server = Harness.StartServer(folder, new ServerSettings { Port = port });
            Directory.CreateDirectory(Path.Combine(folder, "client"));
        }

        public void Dispose()
        {
            Harness.Close(gizmo);
            server.Dispose();
        }

        /// <summary>
        /// Starts a client as a device would, through the IPv6 literal the resolver prefers.
        /// </summary>
        private void StartClient()
        {
            // The IPv6 loopback literal goes in brackets, as URL syntax requires; Init receives
            // the base address before the factory builds the client.
            CoreImpl.CoreInitializer.Init("http://[::1]:" + port);
            gizmo = GizmoFactory.CreateGizmo();
            gizmo.StartUp();
            // Returns only once the client reports ready, so every test starts from a loaded
            // profile.
            Pump(() => gizmo.IsReady);
        }

        /// <summary>
        /// Closes the client and starts another on a data folder of its own: a second device.
        /// </summary>
        private void StartOtherClient(string name)
        {
            Harness.Close(gizmo);
            // Set before the resets and StartClient so the new client stores its data under
            // folder/name; the server is unchanged, so both clients talk to the same server.
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", Path.Combine(folder, name));
            // Engine loop and Game hold static state, so both are cleared before the second client
            // starts.
            UnityEngine.EngineLoop.Reset();
            Game.Reset();
            StartClient();
        }

        private void Pump(Func<bool> done)
        {
            Harness.Pump(gizmo, done, 15);
        }

        private static uint Gold(PDataGameBase profile)
        {
            return Profiles.TokenCount(profile, TokenTypeID.Gold);
        }

        private static uint Gold(ZalvoNix.Price price)
        {
            // Adds up every Gold entry in a price and ignores other tokens: entries of 30 and 20
            // gold give 50.
            return (uint)price.Tokens.Where(t => t.TokenTypeID == TokenTypeID.Gold).Sum(t => t.Count);
        }

        /// <summary>
        /// All devices bought through this land at content index 1 and position (2, 3) in the given
        /// kitchen of the default restaurant.
        /// </summary>
        private MakeInGamePurchaseRequest.Types.ExtraParams Device(DeviceTypeID device, KitchenTypeID kitchen)
        {
            return new MakeInGamePurchaseRequest.Types.ExtraParams
            {
                RestaurantTypeID = (uint)RestaurantTypeID.DefaultRestaurant,
                KitchenTypeID = (uint)kitchen,
                ContentType = (uint)InGamePurchaseContentType.Device,
                ContentTypeID = (uint)device,
                ContentIndex = 1,
                ContentPosition = new DradeRix.Position { X = 2, Y = 3 },
            };
        }

        [Fact]
        public void NewDeviceLoadsProfileAndBalanceAndBuysADeviceItCanAfford()
        {
            StartClient();

            var profile = gizmo.CfglService.PDataGameBase;
            var kitchen = profile.Kitchens.ActiveKitchenID;
            Assert.Equal(Profiles.DefaultName, gizmo.ProfileService.PDataShared.Settings.NameData.Name);
            // A new profile already has a customer seat placed in its active kitchen.
            Assert.Contains(profile.Kitchens.Kitchens.Single(k => k.TypeID == kitchen).PositionalUnits, u => u.UnitTypeID == DeviceTypeID.CustomerSeat);
            Assert.True(profile.Energy.EnergyCount > 0);

            MimeVo.GetFullConfigResponse balance = null;
            gizmo.ConfigService.GetFullConfig(new Dictionary<uint, uint>(), (code, response) => balance = response);
            Pump(() => balance != null);
            // Configs maps a ConfigDataID to serialized bytes, which is why the shop content is
            // parsed out of it next.
            Assert.Contains((uint)ConfigDataID.InitialParams, balance.Configs.Keys);
            var shop = ConfigShopContent.Parser.ParseFrom(balance.Configs[(uint)ConfigDataID.ShopContent]);

            var gold = Gold(profile);
            // The first device for the active kitchen with no kitchen-level requirement that the
            // current gold covers; First throws and fails the test if none exists.
            var item = shop.Devices.First(d => d.RequiredParams.KitchenTypeID == kitchen && d.RequiredParams.KitchenLevel == 0 && Gold(d.Price) <= gold);
            var diffs = new List<PDataGameBase>();
            // Subscribed after loading so only the purchase's changes are recorded; the diff is
            // the handler's second argument.
            gizmo.CfglService.OnPDataGameBaseChanged += (pdata, diff) => diffs.Add(diff);
            int result = 0;
            MakeInGamePurchaseResponse bought = null;
            gizmo.CfglService.MakeInGamePurchase(string.Empty, Device(item.DeviceTypeID, kitchen), 0, (code, response) =>
            {
                result = code;
                bought = response;
            });
            // A result of 0 means no answer yet; any status code ends the wait.
            Pump(() => result != 0);

            Assert.Equal(200, result);
            // Exactly one non-null diff must arrive; null diffs are ignored by the predicate.
            var applied = Assert.Single(diffs, d => d != null);
            Assert.Contains(PDataGameBase.TokensFieldNumber, applied.ChangedFields.ChangedFields_.Select(f => (int)f));
            Assert.Contains(PDataGameBase.InventoryFieldNumber, applied.ChangedFields.ChangedFields_.Select(f => (int)f));
            profile = gizmo.CfglService.PDataGameBase;
            // Gold drops by exactly the price: 500 before and a price of 120 gives 380.
            Assert.Equal(gold - Gold(item.Price), Gold(profile));
            var unit = Assert.Single(profile.Inventory.Storage.Units);
            Assert.Equal(item.DeviceTypeID, unit.UnitTypeID);
            Assert.Equal(kitchen, unit.KitchenTypeID);
            // Rewards holds serialized RewardList bytes; the one reward must carry one unit, the
            // bought device.
            Assert.Equal(item.DeviceTypeID, RewardList.Parser.ParseFrom(bought.Rewards).Rewards.Single().Units.Single().UnitTypeID);
        }

        /// <summary>
        /// BuyKitchenWindow names the kitchen by KitchenTypeID alone; the burger kitchen's required
        /// level comes first.
        /// </summary>
        [Fact]
        public void KitchenPurchaseAsTheClientSendsItUnlocksTheKitchenOnceItsLevelIsReached()
        {
            StartClient();
            // The kitchen's shop entry is read from the server's balance, not through the client.
            var hotdog = server.Balance.ShopContent.Kitchens.Single(k => k.KitchenTypeID == KitchenTypeID.HotdogKitchen);
            var extra = new MakeInGamePurchaseRequest.Types.ExtraParams
            {
                RestaurantTypeID = 1u,
                KitchenTypeID = (uint)KitchenTypeID.HotdogKitchen,
                ContentType = 4u,
                ContentIndex = 1u
            };
            // Sends the same request, waits for its answer and returns the status; called three
            // times below.
            Func<int> buy = () =>
            {
                int result = 0;
                gizmo.CfglService.MakeInGamePurchase(string.Empty, extra, 0, (code, response) => result = code);
                Pump(() => result != 0);
                return result;
            };
            var gold = Gold(gizmo.CfglService.PDataGameBase);

            // Refused while the kitchen's required level has not been reached.
            Assert.Equal(400, buy());
            // Edits the server's copy of the user's progress under a lock on State, setting
            // LastLevelIndex for the required kitchen to the required level so the next purchase
            // passes the level check.
            lock (server.State)
            {
                Profiles.FindProgress(server.State.Users.Single().Base, hotdog.RequiredParams.KitchenTypeID).LastLevelIndex = hotdog.RequiredParams.KitchenLevel;
            }
            Assert.Equal(200, buy());

            var profile = gizmo.CfglService.PDataGameBase;
            Assert.Equal(gold - Gold(hotdog.Price), Gold(profile));
            Assert.NotEmpty(profile.Kitchens.Kitchens.Single(k => k.TypeID == KitchenTypeID.HotdogKitchen).PositionalUnits);
            // A kitchen already unlocked is refused a second time.
            Assert.Equal(400, buy());
        }

        [Fact]
        public void PurchaseTheProfileCannotPayIsRefused()
        {
            StartClient();
            var profile = gizmo.CfglService.PDataGameBase;
            var kitchen = profile.Kitchens.ActiveKitchenID;
            var gold = Gold(profile);
            var shop = server.Balance.ShopContent;
            var item = shop.Devices.First(d => d.RequiredParams.KitchenTypeID == kitchen && d.RequiredParams.KitchenLevel == 0 && Gold(d.Price) > gold);

            int result = 0;
            // Starts non-null so that Assert.Null below proves the callback passed null.
            MakeInGamePurchaseResponse bought = new MakeInGamePurchaseResponse();
            gizmo.CfglService.MakeInGamePurchase(string.Empty, Device(item.DeviceTypeID, kitchen), 0, (code, response) =>
            {
                result = code;
                bought = response;
            });
            Pump(() => result != 0);

            Assert.Equal(400, result);
            Assert.Null(bought);
            // A refused purchase leaves gold unchanged and adds nothing to storage.
            Assert.Equal(gold, Gold(gizmo.CfglService.PDataGameBase));
            Assert.Empty(gizmo.CfglService.PDataGameBase.Inventory.Storage.Units);
        }

        [Fact]
        public void InviteCodeTypedOnAnotherDeviceMakesFriendsAndRewardsTheReferrer()
        {
            StartClient();
            // The server's record of the first client, found by its user id; it is the referrer
            // once the second device types its code.
            var referrer = server.State.Find(gizmo.SessionService.UserID);
            var code = gizmo.CfglService.PDataGameBase.Invites.InviteCode;
            // Six characters, each a digit or a capital letter.
            Assert.Matches("^[0-9A-Z]{6}$", code);
            var gems = Profiles.TokenCount(referrer.Base, TokenTypeID.Gem);

            StartOtherClient("client-b");
            var invites = gizmo.InvitesService;
            var results = new List<int>();
            // Three activations in order: a code no user has, the second device's own code, then
            // the first device's code; results must come back in that order.
            invites.ActivateInviteCode("ZZZZZZ", true, (result, response) => results.Add(result));
            Pump(() => results.Count == 1);
            invites.ActivateInviteCode(gizmo.CfglService.PDataGameBase.Invites.InviteCode, true, (result, response) => results.Add(result));
            Pump(() => results.Count == 2);
            invites.ActivateInviteCode(code, true, (result, response) => results.Add(result));
            // Waits for both the third callback and the referrer id reaching the second device's
            // profile.
            Pump(() => results.Count == 3 && gizmo.CfglService.PDataGameBase.Invites.ReferrerID != string.Empty);

            Assert.Equal(new[] { 620, 400, 200 }, results);
            Assert.Equal(referrer.UserID, gizmo.CfglService.PDataGameBase.Invites.ReferrerID);
            var referral = server.State.Find(gizmo.SessionService.UserID);
            // Friendship is recorded on both users, each under the other's user id.
            Assert.Equal((int)MSFriends.FriendState.Friend, referrer.Friends[referral.UserID]);
            Assert.Equal((int)MSFriends.FriendState.Friend, referral.Friends[referrer.UserID]);
            Assert.Equal(1u, referrer.Base.Invites.InviteCodeActivationsCount);
            // Gems rise by exactly the Gem count of ReferralReward: 10 before and a reward of 5
            // gives 15.
            Assert.Equal(gems + server.Balance.ReferralReward.Tokens.Single(t => t.TokenTypeID == TokenTypeID.Gem).Count, Profiles.TokenCount(referrer.Base, TokenTypeID.Gem));
        }

        [Fact]
        public void RecipeUpgradeTakesThePriceOfTheLevelTheCardIsAt()
        {
            StartClient();
            var cfgl = gizmo.CfglService;
            var upgrades = server.Balance.Get<ConfigRecipeUpgrades>(ConfigDataID.RecipeUpgrades).RecipeUpgrades;
            // The price of raising the burger card from level 1.
            var price = upgrades.Single(u => u.RecipeTypeID == RecipeTypeID.Burger).Levels.Single(l => l.LevelID == 1).Price;
            var cards = price.Recipes.Single().Count;
            var granted = new List<int>();
            // Grants exactly the burger cards that price needs, and one card fewer for cola, so
            // one upgrade can pass and cola's must fail.
            cfgl.ChangeResourceRecipeCheat((int)cards, (int)RecipeTypeID.Burger, (code, response) => granted.Add(code));
            Pump(() => granted.Count == 1);
            cfgl.ChangeResourceRecipeCheat((int)cards - 1, (int)RecipeTypeID.ColaRecipe, (code, response) => granted.Add(code));
            Pump(() => granted.Count == 2);
            var gold = Gold(cfgl.PDataGameBase);
            var diffs = new List<PDataGameBase>();
            cfgl.OnPDataGameBaseChanged += (pdata, diff) => diffs.Add(diff);

            // The card at level 1 goes up; at level 2 there is no upgrade; too few cards are refused.
            var recipes = new[] { RecipeTypeID.Burger, RecipeTypeID.Burger, RecipeTypeID.ColaRecipe };
            var results = new List<int>();
            for (var i = 0; i < recipes.Length; i++)
            {
                cfgl.RecipeUpgrade((uint)recipes[i], (code, response) => results.Add(code));
                // Each upgrade waits for its own answer before the next is sent, so results keep
                // the order of recipes.
                Pump(() => results.Count == i + 1);
            }

            Assert.Equal(new[] { 200, 400, 400 }, results);
            // Only the successful upgrade produced a diff.
            Assert.NotNull(Assert.Single(diffs));
            var burger = cfgl.PDataGameBase.Recipes.Recipes.Single(r => r.ID == RecipeTypeID.Burger);
            Assert.Equal(2u, burger.Level);
            // No cards left, since the cheat granted exactly the upgrade's count.
            Assert.Equal(0u, burger.Count);
            Assert.Equal(gold - Gold(price), Gold(cfgl.PDataGameBase));
            // Cola stays at level 1 after its refused upgrade.
            Assert.Equal(1u, cfgl.PDataGameBase.Recipes.Recipes.Single(r => r.ID == RecipeTypeID.ColaRecipe).Level);
        }
    }
}
