// Game server stand-in: one arena room. It sends what only the server sends: GameLoadRoom (the
// kitchen laid out from the owner's profile, or from the special coop level, and the level of the
// entry's match type) to each player as it connects, GameStart once every player is ready,
// SpawnCustomer on the level's time_spawn schedule, GamePause and GamePong answers, and GameFinish
// with the level's reward (granted to each player and pushed as a PDataDiff) when the level's
// timer ends. Each PlayerInput is echoed to every player. It does not simulate the kitchen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using AlleZo;
using BelvaTro;
using DradeRix;
using TelteVio;
using ZalvoNix;
using Kitchen = AlleZo.Kitchen;
using Position = AlleZo.Position;
using Reward = ZalvoNix.Reward;

namespace GameServer
{
    public class ArenaPlayer
    {
        public User User;
        /// <summary>
        /// The player's character in the room (the GameLoadRoom KeeperId).
        /// </summary>
        public int Id;
        public string Key;
        public ArenaRoom Room;
        public IPEndPoint EndPoint;
        public DateTime LastReceived;
        public DateTime LastSent;
        public bool Ready;
    }

    public class ArenaRoom
    {
        /// <summary>
        /// The client numbers its customers from 16000; the spawned ones take the ids in order.
        /// </summary>
        private const int FirstCustomerId = 16000;

        public readonly string Id;
        public readonly List<ArenaPlayer> Players = new List<ArenaPlayer>();
        public bool Closed;

        private readonly Action<ArenaPlayer, GameMessage> send;
        private GameMessage load;
        private List<LevelCustomer> customers;
        private uint timer;
        private Reward reward;
        private bool started;
        private bool finished;
        private bool paused;
        private double clock;
        private double pauseLeft;
        private int nextCustomer;

        private ArenaRoom(string id, Action<ArenaPlayer, GameMessage> send)
        {
            Id = id;
            this.send = send;
        }

        /// <summary>
        /// The room of an entry: the special coop level it names (MatchType 3), else the owner's
        /// kitchen with its challenge level (IsChallenge), today's open daily level once the
        /// kitchen's last level is passed, or its next level. Null when the balance or the profile
        /// has no such level or kitchen.
        /// </summary>
        public static ArenaRoom Create(Call call, string id, MatchmakeEntry entry, List<User> users, Action<ArenaPlayer, GameMessage> send)
        {
            var room = new ArenaRoom(id, send);
            var owner = users[0].Base;
            List<PositionalUnitEntry> units;
            List<ZalvoNix.Position> places = null;
            var layout = new Kitchen();
            room.load = new GameMessage { Type = GameMessageType.GameLoadRoom, Kitchen = layout };
            if (entry.MatchType == (uint)MatchTypeID.MatchTypeSpecialCoop)
            {
                var level = call.Balance.Get<ConfigSpecialCoopLevels>(ConfigDataID.SpecialCoopLevels).SpecialCoopLevels.FirstOrDefault(l => l.ID == entry.SpecialCoopLevelID);
                if (level == null)
                {
                    return null;
                }
                units = Profiles.Place(call.Balance, level.KitchenTypeID, level.Devices.Select(d => d.DeviceTypeID));
                places = level.Characters.ToList();
                room.load.KitchenTypeId = level.KitchenTypeID;
                room.load.KitchenFormId = level.KitchenFormID;
                room.load.ArenaLevelType = ArenaLevelType.Special;
                room.load.Id = (int)level.ID;
                room.Level(level.Timer, level.Customers, level.Reward);
            }
            else
            {
                var kitchen = Profiles.FindKitchen(owner, entry.KitchenTypeID);
                var levels = CfglApi.Levels(call.Balance, (KitchenTypeID)entry.KitchenTypeID);
                if (kitchen == null || levels.Count == 0)
                {
                    return null;
                }
                var progress = Profiles.FindProgress(owner, kitchen.TypeID);
                var index = (int)(progress == null ? 0 : progress.LastLevelIndex);
                var daily = entry.IsChallenge || index < levels.Count ? null : CfglApi.DailyLevel(call.Balance, owner, kitchen.TypeID);
                if (entry.IsChallenge)
                {
                    var challenge = owner.Stats.Challenges.FirstOrDefault(c => c.KitchenTypeID == kitchen.TypeID && c.LevelIndexes.Count > 0);
                    index = challenge != null ? (int)challenge.LevelIndexes.Last() : index - 1;
                }
                var level = daily ?? levels[Math.Max(0, Math.Min(index, levels.Count - 1))];
                units = kitchen.PositionalUnits.ToList();
                layout.Improvements.AddRange(owner.Inventory.Improvements.Select(i => new AlleZo.Improvement { ImprovementID = i.ImprovementID, Count = i.Count }));
                room.load.KitchenTypeId = kitchen.TypeID;
                room.load.KitchenFormId = kitchen.Form;
                room.load.ArenaLevelType = entry.IsChallenge ? ArenaLevelType.Challenge : daily != null ? ArenaLevelType.DailyLevel : ArenaLevelType.Normal;
                room.load.Id = (int)level.Id;
                room.Level(level.Timer, level.Customers, level.Reward);
            }

            var uid = 0;
            var devices = call.Balance.Get<ConfigDevices>(ConfigDataID.Devices).Devices;
            foreach (var unit in units)
            {
                var content = new Content { Type = Content.Types.ContentType.Device, Id = ++uid, ItemId = (int)unit.UnitTypeID };
                // What the client's offline kitchen makes for itself: a heater's pan, a box's product.
                var config = devices.FirstOrDefault(d => d.DeviceTypeID == unit.UnitTypeID);
                var process = config == null ? null : config.Process.FirstOrDefault();
                if (process != null && config.DeviceRoleID == DeviceRoleID.Heater && process.WareTypeID != WareTypeID.WareNone)
                {
                    content.Content_ = new Content { Type = Content.Types.ContentType.Pan, Id = ++uid, ItemId = (int)process.WareTypeID };
                }
                else if (process != null && config.DeviceRoleID == DeviceRoleID.Box && process.OutputProduct != null)
                {
                    content.Content_ = new Content { Type = Content.Types.ContentType.Product, Id = ++uid, ItemId = (int)process.OutputProduct.ProductID };
                }
                layout.Env.Add(new AlleZo.Cell { Position = new Position { X = unit.Position.X, Y = unit.Position.Y }, Rotation = unit.Rotation, Content = content });
            }

            // The players stand on the level's places, else on the first free cells above row 0.
            var settings = call.Balance.Settings;
            var free = Enumerable.Range(1, Math.Max(1, (int)settings.Height - 1)).SelectMany(y => Enumerable.Range(0, Math.Max(1, (int)settings.Width)).Select(x => new Position { X = x, Y = y }))
                .Where(p => !layout.Env.Any(c => c.Position.Equals(p))).ToList();
            for (var i = 0; i < users.Count; i++)
            {
                var place = places != null && i < places.Count ? new Position { X = places[i].X, Y = places[i].Y } : free[i % free.Count];
                layout.Env.Add(new AlleZo.Cell { Position = place, Content = new Content { Type = Content.Types.ContentType.Player, Id = ++uid, ItemId = i + 1 } });
                room.load.UsersSettings.Add(new UserSettings
                {
                    UserID = users[i].UserID,
                    Name = users[i].Name,
                    Lang = users[i].Lang,
                    Region = users[i].Region,
                    CharacterID = i + 1,
                    VisualCharacterID = users[i].Base.Stats.CharacterID,
                });
            }
            room.pauseLeft = settings.MaxPauseTimeSeconds;
            return room;
        }

        private void Level(uint levelTimer, IEnumerable<LevelCustomer> levelCustomers, Reward levelReward)
        {
            timer = levelTimer;
            customers = levelCustomers.ToList();
            reward = levelReward ?? new Reward();
        }

        public void Connected(ArenaPlayer player)
        {
            var message = load.Clone();
            message.KeeperId = player.Id;
            send(player, message);
        }

        public void Receive(Call call, ArenaPlayer player, GameMessage message)
        {
            switch (message.Type)
            {
                case GameMessageType.GameReady:
                    player.Ready = true;
                    if (!started && Players.All(p => p.Ready))
                    {
                        started = true;
                        SendAll(new GameMessage { Type = GameMessageType.GameStart });
                    }
                    break;
                case GameMessageType.PlayerInput:
                    SendAll(message);
                    break;
                case GameMessageType.GamePing:
                    send(player, new GameMessage { Type = GameMessageType.GamePong, TimeStamp = message.TimeStamp });
                    break;
                case GameMessageType.GamePause:
                    // A pause holds the level's clock while the pause time lasts.
                    paused = message.SetPause && pauseLeft > 0 && started && !finished;
                    SendAll(new GameMessage { Type = GameMessageType.GamePause, SetPause = paused, RemainingPauseDuration = (int)Math.Ceiling(pauseLeft) });
                    break;
                case GameMessageType.GameLeave:
                    send(player, new GameMessage { Type = GameMessageType.GameLeave });
                    Close(player);
                    break;
            }
        }

        /// <summary>
        /// Runs the level's clock by the seconds passed.
        /// </summary>
        public void Tick(Call call, double seconds)
        {
            if (!started || finished || Closed)
            {
                return;
            }
            if (paused)
            {
                pauseLeft = Math.Max(0, pauseLeft - seconds);
                if (pauseLeft <= 0)
                {
                    paused = false;
                    SendAll(new GameMessage { Type = GameMessageType.GamePause, SetPause = false });
                }
                return;
            }
            clock += seconds;
            while (nextCustomer < customers.Count && clock >= customers[nextCustomer].TimeSpawn)
            {
                var spawn = new GameMessage { Type = GameMessageType.SpawnCustomer, Id = FirstCustomerId + nextCustomer };
                spawn.CustomerRecipes.AddRange(customers[nextCustomer].Recipes);
                SendAll(spawn);
                nextCustomer++;
            }
            if (clock >= timer)
            {
                finished = true;
                var result = new GameMessage { Type = GameMessageType.GameFinish, RewardList = new RewardList { Rewards = { reward } } };
                foreach (var player in Players)
                {
                    send(player, result);
                    var fields = Profiles.Grant(player.User.Base, reward, load.KitchenTypeId);
                    if (fields.Count > 0)
                    {
                        Profiles.ChangeBase(call, player.User, fields);
                    }
                }
            }
        }

        /// <summary>
        /// A player left (GameLeave, a disconnect or silence): the others get GameClose and the
        /// room closes.
        /// </summary>
        public void Close(ArenaPlayer leaver)
        {
            foreach (var player in Players.Where(p => p != leaver))
            {
                send(player, new GameMessage { Type = GameMessageType.GameClose });
            }
            Closed = true;
        }

        private void SendAll(GameMessage message)
        {
            foreach (var player in Players)
            {
                send(player, message);
            }
        }
    }
}
