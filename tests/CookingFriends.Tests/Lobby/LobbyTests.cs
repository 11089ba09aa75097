using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelteDex;
using BelvaTro;
using BraroVo;
using CoreGame.Timing;
using CookingFriends.UI;
using GameServer;
using MSFriends;
using Newtonsoft.Json.Linq;
using PelvoLix;
using TalreNia;
using TelteVio;
using UnityEngine;
using ZalvoNix;
using Xunit;
using Object = UnityEngine.Object;

namespace CookingFriends.Tests.Lobby
{
    /// <summary>
    /// The lobby's jobs: the game started from its bootstrap on the engine stand-in against the
    /// server stand-in, started here on a free port; each job started where the game starts it.
    /// </summary>
    public sealed class LobbyTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cf-lobby-" + Guid.NewGuid().ToString("N"));
        private readonly GameServer.Server server;
        private readonly int port;
        private readonly List<IGizmo> others = new List<IGizmo>();

        public LobbyTests()
        {
            port = Harness.FreePort();
            var balance = Harness.CopyBalance(folder);
            // A second kitchen the shop opens from the start.
            var shopFile = Path.Combine(balance, "ShopContent.json");
            var shop = JObject.Parse(File.ReadAllText(shopFile));
            shop["Kitchens"] = JArray.Parse("[{\"KitchenTypeID\": \"HotdogKitchen\", \"RequiredParams\": {\"KitchenTypeID\": \"BurgerKitchen\"}}]");
            File.WriteAllText(shopFile, shop.ToString());
            server = Harness.StartServer(folder, new ServerSettings { Port = port, BalanceFolder = balance });
        }

        public void Dispose()
        {
            others.ForEach(Harness.Close);
            EngineLoop.SendApplicationQuit();
            EngineLoop.Reset();
            server.Dispose();
        }

        /// <summary>
        /// Runs engine frames (the game's Gizmo updates in them) and the other players' Gizmos.
        /// </summary>
        private void Run(Func<bool> done, double seconds = 30)
        {
            Harness.Run(() =>
            {
                others.ForEach(o => o.Update());
                return done();
            }, seconds);
        }

        private User Player
        {
            get { return server.State.Find(Game.Profile.SharedSettings.UserId); }
        }

        /// <summary>
        /// Another player on a device of its own: the client started with its own storage, its
        /// managers initialized as the game initializes them.
        /// </summary>
        private IGizmo Other()
        {
            var game = Environment.GetEnvironmentVariable("COOKINGFRIENDS_DATA");
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", Path.Combine(folder, "other" + others.Count));
            global::Core.App.AppSinglePoint.Create(new CoreImpl.App.AppData(), new CoreImpl.App.AppStorage(), new CoreImpl.App.AppNetworkFactory("http://127.0.0.1:" + port));
            var other = GizmoFactory.CreateGizmo();
            Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", game);
            others.Add(other);
            other.StartUp();
            Run(() => other.IsReady);
            other.InitManagers();
            return other;
        }

        /// <summary>
        /// The game started against the server on the test's port, in the lobby.
        /// </summary>
        private void Boot()
        {
            Harness.UseServerPort(port);
            Object.Instantiate(Resources.Load<GameObject>("Bootstrap"));
            // A new player's start goes on into the tutorial's greeting arena, left here for the lobby.
            Run(() => Game.Room?.Level != null && Game.Room.Level.IsLevelStarted);
            GameApplication.RoomRunner.ExitLevel();
            Run(() => Game.Room == null);
        }

        /// <summary>
        /// The kitchen's next levels passed, as the console's level cheat passes them.
        /// </summary>
        private void PassLevels(uint count)
        {
            var index = Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen);
            for (var i = 0; i < count; i++)
            {
                Game.Gizmo.CfglService.LevelPromotionCheat((uint)KitchenTypeID.BurgerKitchen, (code, response) => { });
                Run(() => Game.Profile.Stats.GetLevelIndex(KitchenTypeID.BurgerKitchen) == index + i + 1);
            }
        }

        /// <summary>
        /// The tokens of the profile the client holds (the header's counts stay locked after a level).
        /// </summary>
        private static uint Tokens(TokenTypeID type)
        {
            return Profiles.TokenCount(Game.Gizmo.CfglService.PDataGameBase, type);
        }

        private static uint Cards(IEnumerable<Recipe> recipes)
        {
            return (uint)recipes.Sum(r => r.Count);
        }

        [Fact]
        public void SwitchKitchenWindowMakesTheOtherKitchenActiveThenRunsTheWaitingActionOnce()
        {
            Boot();
            Game.Gizmo.CfglService.UnlockKitchen((uint)KitchenTypeID.HotdogKitchen, (code, response) => { });
            Run(() => Game.Profile.KitchenSpace.IsKitchenUnlocked(KitchenTypeID.HotdogKitchen));
            Assert.Equal(KitchenTypeID.BurgerKitchen, Game.Profile.KitchenSpace.ActiveKitchenId);

            var window = Game.Windows.GetPopUp<SwitchKitchenWindow>();
            var actions = 0;
            window.Initialize(KitchenTypeID.HotdogKitchen, () => actions++);
            Game.Windows.ShowPopUp<SwitchKitchenWindow>();
            window.Switch();
            // A second tap while the switch is on its way sends nothing more.
            window.Switch();
            Run(() => actions > 0);
            Run(() => !Game.Windows.IsOpenedPopUp<SwitchKitchenWindow>());

            Assert.Equal(1, actions);
            Assert.Equal(KitchenTypeID.HotdogKitchen, Game.Profile.KitchenSpace.ActiveKitchenId);
            Assert.Equal(KitchenTypeID.HotdogKitchen, Player.Base.Kitchens.ActiveKitchenID);
        }

        [Fact]
        public void EditKitchenWindowDoneSendsTheDeviceMovedToAFreeCell()
        {
            Boot();
            var view = Game.Metagame.Restaurant.RestaurantView;
            Game.Windows.SetWindow<EditKitchenWindow>();
            var device = view.CurrentKitchen.Devices.First(d => d.DeviceType == DeviceTypeID.TrashBox);
            var free = view.CurrentKitchen.CurrentForm.GridMeta.cells.First(c => !c.HasDevice && c.coord.y >= 2);
            // A press picks the device up; a tap on a free cell of the device rows (from row 2) puts it there.
            device.Click();
            device.MouseUp();
            free.Click(null);
            Assert.Same(free, device.Cell);

            Game.Windows.GetWindow<EditKitchenWindow>().OnDoneClick();
            var unit = Player.Base.Kitchens.Kitchens.Single(k => k.TypeID == KitchenTypeID.BurgerKitchen).PositionalUnits.Single(u => u.InventoryID == device.InventoryId);
            Run(() => unit.Position.X == free.coord.x && unit.Position.Y == free.coord.y);
            Run(() => Game.Profile.KitchenSpace.GetKitchen(KitchenTypeID.BurgerKitchen).PositionalUnits.Single(u => u.InventoryID == device.InventoryId).Position.ToCoord() == free.coord);
            Assert.True(Game.Windows.IsOpenedWindow<StoryWindow>());
        }

        [Fact]
        public void FooterOpensTheBookOfANewChestWhichIsOpenedOnTheServerAndItsCardsLandInTheProfile()
        {
            Boot();
            var cards = Cards(Game.Profile.Recipes.Recipes);
            // The chest the console's cheat adds; the footer panel sees it in the profile.
            Game.Gizmo.CfglService.AddChestsCheat(1, 1, (code, response) => { });
            Run(() => Game.Windows.IsOpenedPopUp<OpenBookWindow>());
            Run(() => Cards(Game.Profile.Recipes.Recipes) > cards);
            Assert.Equal(Cards(Player.Base.Recipes.Recipes), Cards(Game.Profile.Recipes.Recipes));
            Assert.Equal(0u, Game.Profile.Chests.Value.Chests_.Single(c => c.ChestID == 1).Count);
            Assert.Equal(1u, Player.Base.Stats.OpenChest);
        }

        [Fact]
        public void BookOfAChestTheServerDoesNotOpenClosesAndLeavesNoNetworkBlocker()
        {
            Boot();
            var book = Game.Windows.GetPopUp<OpenBookWindow>();
            var exited = false;
            book.OnExitEvent += () => exited = true;
            Game.Windows.ShowPopUp<OpenBookWindow>();
            // A chest the profile doesn't hold: the server refuses to open it.
            book.InitWithChests(new Google.Protobuf.Collections.RepeatedField<Chest> { new Chest { ChestID = 1, Count = 1 } }, Vector3.zero, Vector3.one);
            Run(() => exited);
            Assert.False(Game.Windows.IsOpenedPopUp<OpenBookWindow>());
            var frames = 0;
            Run(() => ++frames > 150);
            Assert.Null(Object.FindObjectOfType<WaitNetworkResponseWindow>());
        }

        [Fact]
        public void RecipeInfoWindowUpgradesARecipeWithEnoughCardsAndGold()
        {
            Boot();
            var info = Game.Windows.GetPopUp<RecipeInfoWindow>();
            info.Init(KitchenTypeID.BurgerKitchen, RecipeTypeID.Burger, KitchenTypeID.BurgerKitchen);
            Game.Windows.ShowPopUp<RecipeInfoWindow>();
            // The window's own cheat gives the cards the upgrade asks for.
            info.GetCards(4);
            Run(() => Game.Profile.Recipes.GetRecipeData(RecipeTypeID.Burger)?.Count == 4);
            var gold = Tokens(TokenTypeID.Gold);
            info.Init(KitchenTypeID.BurgerKitchen, RecipeTypeID.Burger, KitchenTypeID.BurgerKitchen);

            info.Upgrade();
            Run(() => Game.Profile.Recipes.GetRecipeData(RecipeTypeID.Burger).Level == 2);
            var recipe = Game.Profile.Recipes.GetRecipeData(RecipeTypeID.Burger);
            Assert.Equal(2u, Player.Base.Recipes.Recipes.Single(r => r.ID == RecipeTypeID.Burger).Level);
            Assert.True(recipe.Count < 4);
            Run(() => Tokens(TokenTypeID.Gold) < gold);
        }

        [Fact]
        public void QuestItemTakesTheRewardOfItsCompletedQuest()
        {
            Boot();
            PassLevels(4);
            // The first slot's quest completed on the server, as a finished room's results complete it.
            var quest = Player.Base.Quests.Slots.Single(s => s.SlotID == 1).CurrentActiveQuests.Single();
            quest.IsCompleted = true;
            var reward = server.Balance.Get<ConfigQuestTypes>(ConfigDataID.QuestTypes).QuestTypes.Single(q => q.QuestID == quest.QuestID).Reward;
            var reloaded = false;
            Game.Gizmo.CfglService.ReloadProfile((code, response) => reloaded = true);
            Run(() => reloaded);
            var opened = Player.Base.Stats.OpenChest;

            Game.Windows.GetPanel<FooterPanel>().OpenTasks();
            var item = Game.Windows.GetWindow<QuestsWindow>().GetComponentsInChildren<QuestItem>().Single(i => i.Data.SlotID == 1);
            item.GetReward();
            // The reward's chest comes and opens as the lobby's chests do.
            Run(() => Player.Base.Stats.OpenChest == opened + reward.Chests.Single().Count);
            Assert.True(quest.IsRewardReceived);
        }

        [Fact]
        public void AchievementItemTakesTheRewardOfACompletedRankAndShowsTheNextRank()
        {
            Boot();
            // Three levels passed complete the first rank of the levels achievement.
            PassLevels(4);
            var type = server.Balance.Get<ConfigAchievementTypes>(ConfigDataID.AchievementTypes).AchievementTypes.Single(t => t.TypeID == BelvaTro.AchievementType.PassKitchenLevels);
            Run(() => Game.Profile.Achievements.Progress.Any(p => p.AchievementTypeID == type.BaseAchievementID * 10000 && p.IsCompleted));
            var gems = Tokens(TokenTypeID.Gem);

            Game.Windows.GetPanel<FooterPanel>().OpenTasks();
            Game.Windows.GetWindow<QuestsWindow>().GetComponentsInChildren<UiArchievementsTab>().Single().OnPointerClick(null);
            var item = Game.Windows.GetWindow<QuestsWindow>().GetComponentsInChildren<AchievementItem>().Single(i => i.Data.AchievementTypeID == type.BaseAchievementID * 10000);
            item.OnGet();
            Run(() => Tokens(TokenTypeID.Gem) == gems + type.Ranks[0].Reward.Tokens.Single().Count);
            Run(() => Game.Profile.Achievements.Progress.Any(p => p.AchievementTypeID == type.BaseAchievementID * 10000 + 1));
        }

        [Fact]
        public void TimeManagerTakesTheServersClockAtTheStartAndAgainAMinuteLater()
        {
            Boot();
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.InRange(TimeManager.ServerUnixTime, now - 5, now + 5);

            // A clock an hour behind (as after a pause): the game's minute later asks the server again.
            TimeData.UpdateServerTime((uint)now - 3600);
            for (var i = 0; i < 61; i++)
            {
                EngineLoop.RunFrame(1);
            }
            Run(() => TimeManager.ServerUnixTime >= now);
        }

        [Fact]
        public void FriendRequestNotifiedWhileOnlineIsAcceptedFromItsItemThenRemovedAndBothListsFollow()
        {
            Boot();
            // The social window opens its tabs from level 4.
            PassLevels(4);
            var other = Other();
            var otherId = other.SessionService.UserID;
            var id = Game.Profile.SharedSettings.UserId;
            var notified = new List<PelvoLix.Notification>();
            var applies = new List<PelvoLix.Notification>();
            Game.Gizmo.NotificationsManager.OnNewNotification += notified.Add;
            Game.Gizmo.NotificationsManager.RegisterNotificationListener((int)ChangeStates.APPLYFRIENDSHIP, applies.Add);

            // The other player asks, as PlayerInfoWindow's add does; the request is pushed to this one.
            other.FriendsManager.FriendsAdd(new List<string> { id });
            Run(() => Game.Gizmo.FriendsManager.Friends.Any(f => f.UserID == otherId));
            Assert.Equal((int)ChangeStates.APPLYFRIENDSHIP, Assert.Single(notified).Code);
            Assert.Single(applies);
            Assert.Equal((uint)FriendState.Invite, Game.Gizmo.FriendsManager.Friends.Single().State);

            // Accepted from its item in the social window's messages.
            Game.Windows.GetPanel<FooterPanel>().OpenSocial();
            var social = Game.Windows.GetWindow<SocialWindow>();
            social.GetComponentsInChildren<UiMessagesTab>().Single().OnPointerClick(null);
            social.GetComponentsInChildren<FriendRequestItem>().Single(i => i.Data.UserID == otherId).Accept();
            Run(() => Game.Gizmo.FriendsManager.Friends.Single().State == (uint)FriendState.Friend
                && other.FriendsManager.Friends.Any(f => f.UserID == id && f.State == (uint)FriendState.Friend));

            // Removed from the player's info, through its confirmation.
            var info = Game.Windows.GetPopUp<PlayerInfoWindow>();
            info.Init(Game.Gizmo.FriendsManager.Friends.Single());
            Game.Windows.ShowPopUp<PlayerInfoWindow>();
            info.RemoveFromFriends();
            Game.Windows.GetPopUp<RemoveFriendWindow>().RemoveFriend();
            Run(() => Game.Gizmo.FriendsManager.Friends.Count == 0 && other.FriendsManager.Friends.Count == 0);
            Run(() => !Game.Windows.IsOpenedPopUp<RemoveFriendWindow>());
        }

        [Fact]
        public void TopChefsTabListsThePlayersDivisionByTrophiesWithThePlayersOwnPlace()
        {
            Boot();
            PassLevels(4);
            // Five players: the ladder's divisions take one, two and two of them.
            var trophies = new uint[] { 50, 40, 30, 20 };
            var players = trophies.Select(t => Other()).ToList();
            for (var i = 0; i < players.Count; i++)
            {
                server.State.Find(players[i].SessionService.UserID).Base.Stats.Kitchens.Levels[0].Trophies = trophies[i];
            }
            Player.Base.Stats.Kitchens.Levels[0].Trophies = 10;

            Game.Windows.GetPanel<FooterPanel>().OpenSocial();
            var tab = Game.Windows.GetWindow<SocialWindow>().GetComponentsInChildren<UiTopChefsTab>().Single();
            tab.OnPointerClick(null);
            // The lobby's start loaded the ladder of one player; the tab's open loads it again.
            var division = new[] { players[3].SessionService.UserID, Game.Profile.SharedSettings.UserId };
            Func<IEnumerable<TopChefsItem>> rows = () => tab.GetComponentsInChildren<TopChefsItem>().Where(i => !string.IsNullOrEmpty(i.UserId));
            Run(() => rows().Select(i => i.UserId).SequenceEqual(division));
            Assert.Equal(new[] { 1, 2 }, rows().Select(i => i.ChefPlace));
            // The player's own row, pinned.
            var pinned = tab.GetComponentsInChildren<TopChefsItem>().Single(i => string.IsNullOrEmpty(i.UserId));
            Assert.Equal(Game.Profile.SharedSettings.UserId, pinned.Data.UserID);
            Assert.Equal(2, pinned.ChefPlace);

            // A division of players without trophies: places start at 1 all the same.
            server.State.Find(players[3].SessionService.UserID).Base.Stats.Kitchens.Levels[0].Trophies = 0;
            Player.Base.Stats.Kitchens.Levels[0].Trophies = 0;
            tab.OnPointerClick(null);
            Run(() => rows().Select(i => i.ChefPlace).SequenceEqual(new[] { 1, 1 }));
            Assert.Equal(1, pinned.ChefPlace);
        }

        [Fact]
        public void TopicsJoinedByTwoPlayersCarryAMessageToTheOtherAndAreLeft()
        {
            Boot();
            var other = Other();
            var topics = Game.Gizmo.TopicsService;
            var received = new List<TopicMessage>();
            other.TopicsService.OnNewTopicMessage += received.Add;

            // A direct topic: joined by both, one topic.
            TopicsJoinResponse joined = null;
            topics.TopicsJoin(string.Empty, other.SessionService.UserID, string.Empty, (code, response) => joined = response);
            Run(() => joined != null);
            var topicId = joined.Topics.Single().TopicID;
            TopicsJoinResponse otherJoined = null;
            other.TopicsService.TopicsJoin(string.Empty, Game.Profile.SharedSettings.UserId, string.Empty, (code, response) => otherJoined = response);
            Run(() => otherJoined != null);
            Assert.Equal(topicId, otherJoined.Topics.Single().TopicID);

            TopicMessageSendResponse sent = null;
            topics.TopicMessageSend(topicId, "hello", (code, response) => sent = response);
            Run(() => sent != null && received.Count > 0);
            Assert.Equal("hello", received.Single().Data);
            TopicMessagesListResponse messages = null;
            other.TopicsService.TopicMessagesList(topicId, (code, response) => messages = response);
            Run(() => messages != null);
            Assert.Equal("hello", messages.Messages.Single().Data);

            TopicsListResponse listed = null;
            topics.TopicsList((code, response) => listed = response);
            Run(() => listed != null);
            Assert.Equal(topicId, listed.Topics.Single().TopicID);
            TopicsLeaveResponse left = null;
            topics.TopicsLeave(topicId, (code, response) => left = response);
            Run(() => left != null);
            listed = null;
            topics.TopicsList((code, response) => listed = response);
            Run(() => listed != null);
            Assert.Empty(listed.Topics);
        }
    }
}
