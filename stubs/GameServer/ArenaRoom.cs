// Game server stand-in: one arena room. It sends what only the server sends: GameLoadRoom (the
// kitchen laid out from the owner's profile, or from the special coop level, and the level of the
// entry's match type) to each player as it connects, GameStart once every player is ready,
// GamePause and GamePong answers, the customers' lives (SpawnCustomer on the level's time_spawn
// schedule, SetCustomerSeat, ChangeCustomerState, GiveRecipe, TakeMoney, RemoveCustomer, timed by
// the customers' config), and GameFinish with the result once the timer ends or every customer
// has gone: won when the money reaches the level's goal and no defeat condition of the level
// failed. Each PlayerInput is echoed to every player. It does not simulate the kitchen: a
// character's input on a seat serves that seat when the character can have walked there (see
// Serve).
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
        /// <summary>
        /// Seconds after a character's estimated arrival at a seat before the server serves it,
        /// so that the dish in its hands is handed over first, and after a customer's order, so
        /// that the client (whose frames run behind the server's clock) has shown it.
        /// </summary>
        private const double ServeDelay = 0.5;
        /// <summary>
        /// Seconds from GameStart until the client starts its level: it shows the level's goal
        /// card first (LevelGoalWindow's fade, 0.3 + 1.5 + 0.3 s), and its customers stand until
        /// the level has started.
        /// </summary>
        public const double GoalCardTime = 2.1;

        public readonly string Id;
        public readonly List<ArenaPlayer> Players = new List<ArenaPlayer>();
        public bool Closed;

        /// <summary>
        /// A customer of the level once spawned: its seat (null while it queues), when it reaches
        /// its place, when its order is ready and when it leaves unserved, the recipes given.
        /// </summary>
        private class RoomCustomer
        {
            public int Id;
            public LevelCustomer Level;
            public ConfigCustomers.Types.CustomerConfig Config;
            public Seat Seat;
            public double Ready;
            public double WaitStart;
            public double Leave;
            public double Remove = double.MaxValue;
            public int Served;
        }

        /// <summary>
        /// A seat device of the layout, with its customer or the money a served customer left.
        /// </summary>
        private class Seat
        {
            public int Uid;
            public Position Position;
            public RoomCustomer Customer;
            public bool Money;
            public int Cheque;
            public int Tips;
        }

        private readonly Action<ArenaPlayer, GameMessage> send;
        private Balance balance;
        private GameMessage load;
        private List<LevelCustomer> customers;
        private uint timer;
        private Reward reward;
        private uint goal;
        private LevelGoalTypeID goalType;
        private List<AdditionalDefeatCondition> conditions;
        /// <summary>
        /// The index of the level in its kitchen's levels (for a normal entry), else -1.
        /// </summary>
        private int levelIndex = -1;
        private bool started;
        private bool finished;
        private bool paused;
        private double clock;
        private double pauseLeft;
        private int nextCustomer;
        private readonly List<Seat> seats = new List<Seat>();
        private readonly List<RoomCustomer> live = new List<RoomCustomer>();
        private readonly List<RoomCustomer> queue = new List<RoomCustomer>();
        private readonly List<KeyValuePair<double, Seat>> serves = new List<KeyValuePair<double, Seat>>();
        /// <summary>
        /// Where each character (by id) will stand and when it will be done with its inputs.
        /// </summary>
        private readonly Dictionary<int, KeyValuePair<double, Position>> walks = new Dictionary<int, KeyValuePair<double, Position>>();
        private int money;
        private int happy;
        private int cool;
        private int missed;
        private int recipesGiven;
        private bool won;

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
            var room = new ArenaRoom(id, send) { balance = call.Balance };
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
                room.Level(level.Timer, level.Customers, level.Reward, level.StarGoals.FirstOrDefault(), LevelGoalTypeID.LevelGoalTypeEarnMoney, level.AdditionalDefeatConditions);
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
                index = Math.Max(0, Math.Min(index, levels.Count - 1));
                var level = daily ?? levels[index];
                room.levelIndex = entry.IsChallenge || daily != null ? -1 : index;
                units = kitchen.PositionalUnits.ToList();
                layout.Improvements.AddRange(owner.Inventory.Improvements.Select(i => new AlleZo.Improvement { ImprovementID = i.ImprovementID, Count = i.Count }));
                room.load.KitchenTypeId = kitchen.TypeID;
                room.load.KitchenFormId = kitchen.Form;
                room.load.ArenaLevelType = entry.IsChallenge ? ArenaLevelType.Challenge : daily != null ? ArenaLevelType.DailyLevel : ArenaLevelType.Normal;
                room.load.Id = (int)level.Id;
                room.Level(level.Timer, level.Customers, level.Reward, level.Goal, level.GoalTypeID, level.AdditionalDefeatConditions);
            }

            var uid = 0;
            var devices = call.Balance.Get<ConfigDevices>(ConfigDataID.Devices).Devices;
            foreach (var unit in units)
            {
                var content = new Content { Type = Content.Types.ContentType.Device, Id = ++uid, ItemId = (int)unit.UnitTypeID };
                // What the client's offline kitchen makes for itself: a heater's pan, a box's product.
                var config = devices.FirstOrDefault(d => d.DeviceTypeID == unit.UnitTypeID);
                var process = config == null ? null : config.Process.FirstOrDefault();
                if (config != null && config.DeviceRoleID == DeviceRoleID.Seat)
                {
                    room.seats.Add(new Seat { Uid = content.Id, Position = new Position { X = unit.Position.X, Y = unit.Position.Y } });
                }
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
                room.walks[i + 1] = new KeyValuePair<double, Position>(0, place);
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

        private void Level(uint levelTimer, IEnumerable<LevelCustomer> levelCustomers, Reward levelReward, uint levelGoal, LevelGoalTypeID levelGoalType, IEnumerable<AdditionalDefeatCondition> levelConditions)
        {
            timer = levelTimer;
            customers = levelCustomers.ToList();
            reward = levelReward ?? new Reward();
            goal = levelGoal;
            goalType = levelGoalType;
            conditions = levelConditions.ToList();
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
                    Walk(player.Id, message.Position ?? new Position());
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
                Spawn(customers[nextCustomer]);
            }
            foreach (var serve in serves.Where(s => s.Key <= clock).ToList())
            {
                serves.Remove(serve);
                Serve(serve.Value);
            }
            foreach (var customer in live.ToList())
            {
                if (customer.Remove <= clock)
                {
                    live.Remove(customer);
                    SendAll(new GameMessage { Type = GameMessageType.RemoveCustomer, Id = customer.Id });
                }
                else if (customer.Remove == double.MaxValue && customer.Leave <= clock)
                {
                    // Gone unserved: from its seat once its wait ran out, or from the queue.
                    missed++;
                    MoveOut(customer);
                }
            }
            if (clock >= timer || (nextCustomer == customers.Count && live.Count == 0))
            {
                Finish(call);
            }
        }

        /// <summary>
        /// The customer enters to a free seat (one with neither a customer nor money), else to the
        /// end of the queue.
        /// </summary>
        private void Spawn(LevelCustomer level)
        {
            var config = balance.Get<ConfigCustomers>(ConfigDataID.Customers).Customers.FirstOrDefault(c => c.Id == level.CustomerId) ?? new ConfigCustomers.Types.CustomerConfig();
            var customer = new RoomCustomer { Id = FirstCustomerId + nextCustomer, Level = level, Config = config };
            nextCustomer++;
            live.Add(customer);
            var spawn = new GameMessage { Type = GameMessageType.SpawnCustomer, Id = customer.Id };
            spawn.CustomerRecipes.AddRange(level.Recipes);
            SendAll(spawn);
            var seat = seats.FirstOrDefault(s => s.Customer == null && !s.Money);
            if (seat != null)
            {
                Sit(customer, seat, CustomerBehaviour.FromEnteranceToSeat);
            }
            else
            {
                queue.Add(customer);
                customer.Leave = clock + config.QueueArriveTime + config.QueueTime + Improvement(ImprovementTypeID.CustomerQueueWaitingTime);
                State(customer, CustomerBehaviour.FromEnteranceToQueue);
            }
        }

        /// <summary>
        /// The customer walks to the seat (once the client's level has started), thinks, orders and
        /// waits its wait time (by its number of recipes, as the client's Customer.Init picks it,
        /// and the improvements').
        /// </summary>
        private void Sit(RoomCustomer customer, Seat seat, CustomerBehaviour behaviour)
        {
            var config = customer.Config;
            seat.Customer = customer;
            customer.Seat = seat;
            customer.Ready = Math.Max(clock, GoalCardTime) + config.SeatArriveTime + config.ThinkTime;
            customer.WaitStart = customer.Ready;
            customer.Leave = customer.Ready + WaitTime(customer);
            SendAll(new GameMessage { Type = GameMessageType.SetCustomerSeat, KeeperId = customer.Id, Id = seat.Uid, ThinkTime = config.ThinkTime });
            State(customer, behaviour);
        }

        private long WaitTime(RoomCustomer customer)
        {
            var count = customer.Level.Recipes.Count;
            return (count == 1 ? customer.Config.Wait1Time : count == 2 ? customer.Config.Wait2Time : 0) + Improvement(ImprovementTypeID.CustomerWaitingTime);
        }

        /// <summary>
        /// What the room's restaurant improvements (the owner's, as GameLoadRoom sends them) add
        /// to a customer's value of the type, as the client's GetImprovementValue sums them.
        /// </summary>
        private int Improvement(ImprovementTypeID type)
        {
            var configs = balance.Get<ConfigImprovement>(ConfigDataID.Improvements).Improvements;
            return load.Kitchen.Improvements.Select(i => configs.FirstOrDefault(c => c.ImprovementID == i.ImprovementID))
                .Where(c => c != null && c.ImprovementTypeID == type).Sum(c => (int)c.Value);
        }

        /// <summary>
        /// The customer walks out (from its seat or from the queue) and is removed once at the exit.
        /// A freed seat takes the first in the queue; the queue moves up.
        /// </summary>
        private void MoveOut(RoomCustomer customer)
        {
            customer.Remove = clock + customer.Config.ExitArriveTime;
            var seat = customer.Seat;
            if (seat != null)
            {
                seat.Customer = null;
                customer.Seat = null;
                State(customer, CustomerBehaviour.MoveOutFromSeat);
                if (!seat.Money)
                {
                    MoveQueue(seat);
                }
            }
            else
            {
                queue.Remove(customer);
                State(customer, CustomerBehaviour.MoveOutFromQueue);
                Shift();
            }
        }

        private void MoveQueue(Seat seat)
        {
            if (queue.Count > 0)
            {
                var customer = queue[0];
                queue.RemoveAt(0);
                Sit(customer, seat, CustomerBehaviour.FromQueueToSeat);
                Shift();
            }
        }

        private void Shift()
        {
            queue.ForEach(c => State(c, CustomerBehaviour.ShiftInQueue));
        }

        private void State(RoomCustomer customer, CustomerBehaviour behaviour)
        {
            SendAll(new GameMessage { Type = GameMessageType.ChangeCustomerState, KeeperId = customer.Id, Id = (int)behaviour });
        }

        /// <summary>
        /// A character walks its inputs one after another, at the game settings' linear speed over
        /// the cells between one input's cell and the next; an input on a seat is served once the
        /// character can be there.
        /// </summary>
        private void Walk(int character, Position to)
        {
            KeyValuePair<double, Position> walk;
            if (!walks.TryGetValue(character, out walk))
            {
                return;
            }
            var speed = Math.Max(0.1, balance.Settings.CharacterLinearSpeed);
            var at = Math.Max(clock, walk.Key) + (Math.Abs(to.X - walk.Value.X) + Math.Abs(to.Y - walk.Value.Y)) / speed;
            walks[character] = new KeyValuePair<double, Position>(at, to);
            var seat = seats.FirstOrDefault(s => s.Position.Equals(to));
            if (seat != null)
            {
                serves.Add(new KeyValuePair<double, Seat>(at + ServeDelay, seat));
            }
        }

        /// <summary>
        /// The serve rule: the server doesn't know what a character holds, so a character at a seat
        /// takes the money lying there, else gives the seated customer, once its order is made, the
        /// next recipe of its order. The last recipe makes it pay: the recipes' gold at the owner's
        /// recipe levels, with the customer's tip (a percent of each, rounded up) while its wait is
        /// still green; then it leaves.
        /// </summary>
        private void Serve(Seat seat)
        {
            var customer = seat.Customer;
            if (seat.Money)
            {
                TakeMoney(seat);
                if (seat.Customer == null)
                {
                    MoveQueue(seat);
                }
                return;
            }
            if (customer == null || clock < customer.Ready + ServeDelay || customer.Served >= customer.Level.Recipes.Count)
            {
                return;
            }
            var recipe = customer.Level.Recipes[customer.Served++];
            recipesGiven++;
            SendAll(new GameMessage { Type = GameMessageType.GiveRecipe, KeeperId = customer.Id, Id = (int)recipe });
            var config = customer.Config;
            if (customer.Served < customer.Level.Recipes.Count)
            {
                // A recipe short of the last gives back some of the wait.
                customer.WaitStart = Math.Min(clock, customer.WaitStart + config.Wait2Time * config.Rollback / 100.0);
                customer.Leave = customer.WaitStart + WaitTime(customer);
                return;
            }
            var green = config.CustomerTipsBarSecondsGreen + Improvement(ImprovementTypeID.TipsTime);
            var tip = clock - customer.WaitStart < green ? (int)config.Tip + Improvement(ImprovementTypeID.CustomerTips) : 0;
            var owner = Players[0].User.Base;
            var prices = balance.Get<ConfigRecipeParams>(ConfigDataID.RecipeParams).RecipeParams;
            seat.Cheque = 0;
            seat.Tips = 0;
            foreach (var served in customer.Level.Recipes)
            {
                var param = prices.FirstOrDefault(p => p.RecipeTypeID == served);
                if (param == null || param.Levels.Count == 0)
                {
                    continue;
                }
                var owned = Profiles.FindRecipe(owner, served);
                var level = (owned == null ? null : param.Levels.FirstOrDefault(l => l.LevelID == owned.Level)) ?? param.Levels[0];
                var gold = level.Reward == null ? 0 : level.Reward.Tokens.Where(t => t.TokenTypeID == TokenTypeID.Gold).Sum(t => (int)t.Count);
                seat.Cheque += gold;
                seat.Tips += (int)Math.Ceiling(gold * tip / 100.0);
            }
            seat.Money = true;
            MoveOut(customer);
        }

        private void TakeMoney(Seat seat)
        {
            seat.Money = false;
            money += seat.Cheque + seat.Tips;
            if (seat.Tips > 0)
            {
                happy++;
            }
            else
            {
                cool++;
            }
            SendAll(new GameMessage { Type = GameMessageType.TakeMoney, KeeperId = seat.Uid, Cost = seat.Cheque, Tips = seat.Tips });
        }

        /// <summary>
        /// The result, as the client's results window reckons it: the money against the level's
        /// goal (a daily level counts its goal type instead), and no failed defeat condition of the
        /// level (a customer gone unserved, one not happy). Money left on the seats is taken first.
        /// A win passes the owner's level (its reward, and a trophy when every customer left happy;
        /// a daily level completes today's open slot)
        /// and gives a helper a life (up to energy_max); a loss costs the owner
        /// min_energy_match_value (the energy first recovered to now, as at login). Outside special
        /// levels each player gets the money made as gold, won or lost. Each player's quests move
        /// on, and each gets GameFinish with what it was given (on a loss, but the life).
        /// </summary>
        private void Finish(Call call)
        {
            finished = true;
            seats.Where(s => s.Money).ToList().ForEach(TakeMoney);
            var count = load.ArenaLevelType != ArenaLevelType.DailyLevel ? money
                : goalType == LevelGoalTypeID.LevelGoalTypeServeCustomers ? happy + cool
                : goalType == LevelGoalTypeID.LevelGoalTypeSellFood ? recipesGiven : money;
            var failed = new List<AdditionalDefeatCondition>();
            if (missed > 0)
            {
                failed.Add(AdditionalDefeatCondition.MissedCustomer);
            }
            if (happy < customers.Count)
            {
                failed.Add(AdditionalDefeatCondition.MissedSmile);
            }
            won = count >= goal && !failed.Any(conditions.Contains);
            Console.WriteLine("Arena {0}: level {1} {2}, {3} of goal {4}, customers happy {5}, cool {6}, gone {7}", Id, load.Id, won ? "won" : "lost", count, goal, happy, cool, missed);
            var kitchenTypeId = load.KitchenTypeId;
            for (var i = 0; i < Players.Count; i++)
            {
                var pdata = Players[i].User.Base;
                var fields = new HashSet<uint>();
                var rewards = new List<Reward>();
                if (won && i == 0)
                {
                    var progress = Profiles.FindProgress(pdata, kitchenTypeId);
                    if (levelIndex >= 0 && progress != null && progress.LastLevelIndex == levelIndex)
                    {
                        var passed = CfglApi.PassLevels(call, pdata, kitchenTypeId, (uint)levelIndex);
                        fields.UnionWith(passed.Item1);
                        rewards.AddRange(passed.Item2);
                    }
                    else
                    {
                        fields.UnionWith(Profiles.Grant(pdata, reward, kitchenTypeId));
                        rewards.Add(reward);
                    }
                    var daily = load.ArenaLevelType == ArenaLevelType.DailyLevel ? pdata.DailyLevels.DailySlots.FirstOrDefault(d => d.KitchenTypeID == kitchenTypeId) : null;
                    var slot = daily == null ? null : daily.KitchenSlots.FirstOrDefault(s => !s.IsCompleted);
                    if (slot != null)
                    {
                        slot.IsCompleted = true;
                        fields.Add(Profiles.FieldDailyLevels);
                    }
                    if (progress != null && happy == customers.Count)
                    {
                        progress.Trophies++;
                        fields.Add(Profiles.FieldStats);
                    }
                }
                else if (won || i == 0)
                {
                    if (Profiles.RecoverEnergy(call.Balance, pdata, call.Now))
                    {
                        fields.Add(Profiles.FieldEnergy);
                    }
                    var energy = won ? Math.Min(1, Math.Max(0, call.Balance.Settings.EnergyMax - pdata.Energy.EnergyCount)) : -Math.Min(call.Balance.Settings.MinEnergyMatchValue, pdata.Energy.EnergyCount);
                    if (energy != 0)
                    {
                        if (pdata.Energy.EnergyCount >= call.Balance.Settings.EnergyMax)
                        {
                            // Recovery runs from the moment the energy drops below its max.
                            pdata.Energy.LastUpdate = call.Now;
                        }
                        var life = new Reward { Energy = new ZalvoNix.Energy { Count = energy } };
                        fields.UnionWith(Profiles.Grant(pdata, life, kitchenTypeId));
                        rewards.Add(life);
                    }
                }
                if (load.ArenaLevelType != ArenaLevelType.Special)
                {
                    // What the customers paid is the gold of every player, won or lost, as the
                    // results window shows it.
                    var earned = new Reward { Tokens = { new Token { TokenTypeID = TokenTypeID.Gold, Count = (uint)money } } };
                    fields.UnionWith(Profiles.Grant(pdata, earned, kitchenTypeId));
                    rewards.Add(earned);
                }
                if (Quests(call.Balance, pdata, i == 0))
                {
                    fields.Add(Profiles.FieldQuests);
                }
                if (fields.Count > 0 && CfglApi.UpdateAchievements(call.Balance, pdata))
                {
                    fields.Add(Profiles.FieldAchievements);
                }
                var result = new GameMessage { Type = GameMessageType.GameFinish, RewardList = new RewardList() };
                result.RewardList.Rewards.AddRange(won ? rewards : rewards.Where(r => r.Energy == null));
                result.AdditionalDefeatConditions.AddRange(failed);
                send(Players[i], result);
                if (fields.Count > 0)
                {
                    Profiles.ChangeBase(call, Players[i].User, fields);
                }
            }
        }

        /// <summary>
        /// The player's active quests move on: smiles (the happy customers; in the quest's kitchen
        /// for CollectSmilesOnTheKitchen), a coop win, a win as the helper; each counts for a
        /// quest of the player's role (QuestGameType).
        /// </summary>
        private bool Quests(Balance config, PDataGameBase pdata, bool master)
        {
            var changed = false;
            var types = config.Get<ConfigQuestTypes>(ConfigDataID.QuestTypes).QuestTypes;
            foreach (var quest in pdata.Quests.Slots.SelectMany(s => s.CurrentActiveQuests).Where(q => !q.IsCompleted))
            {
                var type = types.FirstOrDefault(t => t.QuestID == quest.QuestID);
                if (type == null || (type.PlayerType == QuestGameType.MasterType && !master) || (type.PlayerType == QuestGameType.HelperType && master))
                {
                    continue;
                }
                var add = 0;
                if (type.GoalTypeID == QuestGoalTypeID.QuestTypeSmiles && (type.QuestTypeID != QuestTypeID.CollectSmilesOnTheKitchen || type.SubTypeID == (uint)load.KitchenTypeId))
                {
                    add = happy;
                }
                else if (type.GoalTypeID == QuestGoalTypeID.QuestTypeCoopWin && won && Players.Count > 1)
                {
                    add = 1;
                }
                else if (type.GoalTypeID == QuestGoalTypeID.QuestTypeHelp && won && !master)
                {
                    add = 1;
                }
                if (add > 0)
                {
                    quest.ProgressValue += (uint)add;
                    quest.IsCompleted = quest.ProgressValue >= type.Threshold;
                    changed = true;
                }
            }
            return changed;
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
