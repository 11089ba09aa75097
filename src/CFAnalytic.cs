/*
 * Turns game happenings into analytics events: each CFAnalytic method fills a new string-keyed
 * dictionary with LEParam keys and passes it, under an LEType event name, to
 * AnalyticManager.LogEvent. Many methods take only ids or labels from the caller and read the rest
 * from shared state at call time: the profile session (level, kitchen, match and mate ids), the
 * current room's bank of level counters, the game mode and the time manager. They report whatever
 * that state holds at the moment of the call. The classes after CFAnalytic hold the string
 * constants for event names, parameter keys and parameter values.
 */
using System;
using System.Collections.Generic;
using BelteDex.Impl;
using UnityEngine;


/// <summary>
/// No method keeps state between calls; each builds and logs its own dictionary, so events can be
/// sent in any order.
/// </summary>
public static class CFAnalytic
{
    public static void GameInit()
    {
        var dictionary = new Dictionary<string, object>();
        // Balances are read from the profile when called, so this reports starting values only if
        // called before any earn or spend. Lives come from the energy count, not a Value property.
        dictionary[LEParam.starting_coins] = Game.Profile.Gold.Value;
        dictionary[LEParam.starting_gems] = Game.Profile.Gems.Value;
        dictionary[LEParam.starting_lives] = Game.Profile.Energy.Count;
        dictionary[LEParam.starting_tickets] = Game.Profile.Tickets.Value;
        AnalyticManager.LogEvent(LEType.init_game, dictionary);
    }

    /// <summary>
    /// Amounts are uint, so a negative spend or balance cannot be passed without an explicit cast
    /// by the caller.
    /// </summary>
    public static void SpendVirtualCurrency(string currency, string category, uint amountSpent, uint amountRemaining, List<object> details)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.currency_name] = currency;
        dictionary[LEParam.dest_category] = category;
        dictionary[LEParam.amount_spent] = amountSpent;
        dictionary[LEParam.amount_remaining] = amountRemaining;

        // Details become numbered keys starting at 1: a list of two values gives "detail_1" and
        // "detail_2". An empty list adds none, and a null list throws on Count.
        for (var i = 0; i < details.Count; i++)
        {
            dictionary[LEParam.detail + (i + 1)] = details[i];
        }

        AnalyticManager.LogEvent(LEType.spend_virtual_currency, dictionary);
    }

    public static void EarnVirtualCurrency(string currency, string category, uint amountEarned, uint amountRemaining, List<object> details)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.currency_name] = currency;
        dictionary[LEParam.dest_category] = category;
        // Earnings use the same dest_category key as spending, with amount_earned in place of
        // amount_spent.
        dictionary[LEParam.amount_earned] = amountEarned;
        dictionary[LEParam.amount_remaining] = amountRemaining;

        // Same numbering as in SpendVirtualCurrency, from "detail_1" upward.
        for (var i = 0; i < details.Count; i++)
        {
            dictionary[LEParam.detail + (i + 1)] = details[i];
        }

        AnalyticManager.LogEvent(LEType.earn_virtual_currency, dictionary);
    }

    public static void GetChest(uint chestId, string category, List<object> details)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.chest_id] = chestId;
        // Where a chest came from is sent under src_category, not the dest_category key used by
        // the currency events.
        dictionary[LEParam.src_category] = category;

        // Numbered detail keys, as in SpendVirtualCurrency.
        for (var i = 0; i < details.Count; i++)
        {
            dictionary[LEParam.detail + (i + 1)] = details[i];
        }

        AnalyticManager.LogEvent(LEType.get_chest, dictionary);
    }

    public static void OpenChest(uint chestId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.chest_id] = chestId;

        AnalyticManager.LogEvent(LEType.open_chest, dictionary);
    }

    public static void EarnRecipe(uint recipeId, uint amount, string category, List<object> details)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.recipe_id] = recipeId;
        dictionary[LEParam.amount] = amount;
        dictionary[LEParam.src_category] = category;

        // Numbered detail keys, as in SpendVirtualCurrency.
        for (var i = 0; i < details.Count; i++)
        {
            dictionary[LEParam.detail + (i + 1)] = details[i];
        }

        AnalyticManager.LogEvent(LEType.earn_recipe, dictionary);
    }

    public static void UpgradeRecipe(uint recipeId, uint level)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.recipe_id] = recipeId;
        dictionary[LEParam.recipe_level] = level;

        AnalyticManager.LogEvent(LEType.upgrade_recipe, dictionary);
    }

    public static void FinishTutorialStep(string step, uint substep)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.tutorial_step] = step;
        dictionary[LEParam.tutorial_substep] = substep;

        AnalyticManager.LogEvent(LEType.finish_tutorial_step, dictionary);
    }

    public static void GetQuestReward(uint questId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.quest_id] = questId;

        AnalyticManager.LogEvent(LEType.get_quest_reward, dictionary);
    }

    public static void GetAchievementReward(uint achievementId, uint treshold)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.achievement_id] = achievementId;
        dictionary[LEParam.treshold] = treshold;

        AnalyticManager.LogEvent(LEType.get_achievement_reward, dictionary);
    }

    public static void BuyDevice(uint deviceId, uint kitchenId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.device_id] = deviceId;
        dictionary[LEParam.kitchen_id] = kitchenId;

        AnalyticManager.LogEvent(LEType.buy_device, dictionary);
    }

    public static void BuyInterior(uint interiorId, uint restaurantId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.interior_id] = interiorId;
        dictionary[LEParam.restaurant_id] = restaurantId;

        AnalyticManager.LogEvent(LEType.buy_interior, dictionary);
    }

    public static void BuyKitchen(uint kitchenId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.kitchen_id] = kitchenId;

        AnalyticManager.LogEvent(LEType.buy_kitchen, dictionary);
    }

    public static void ExtendKitchen(uint kitchenId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.kitchen_id] = kitchenId;

        AnalyticManager.LogEvent(LEType.extend_kitchen, dictionary);
    }

    public static void EditKitchen(uint kitchenId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.kitchen_id] = kitchenId;

        AnalyticManager.LogEvent(LEType.edit_kitchen, dictionary);
    }

    public static void EarnTrophy(uint levelId, uint kitchenId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.level_id] = levelId;
        dictionary[LEParam.kitchen_id] = kitchenId;

        AnalyticManager.LogEvent(LEType.earn_trophy, dictionary);
    }

    public static void CollectionCompleted(uint collectionId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.collection_id] = collectionId;

        AnalyticManager.LogEvent(LEType.collection_completed, dictionary);
    }

    public static void StartLevel(string levelType)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.level_type] = levelType;
        // The level id is stored as the session holds it, while the kitchen id is cast to uint.
        // FinishLevel, UseConsumable and LeaveLevel store these two values the same way.
        dictionary[LEParam.level_id] = Game.Profile.Session.ArenaLevelId;
        dictionary[LEParam.kitchen_id] = (uint)Game.Profile.Session.ArenaKitchenId;
        // event_id is added only when the session has event data; for other levels the key is left
        // out rather than sent empty.
        if (Game.Profile.Session.EventData != null)
        {
            dictionary[LEParam.event_id] = Game.Profile.Session.EventData.EventConfig.EventID;
        }

        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.mate_id] = Game.Profile.Session.MateId;

        AnalyticManager.LogEvent(LEType.start_level, dictionary);
    }

    public static void FinishLevel(string levelType, string result, string reason, string reasonDetail, uint goal)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.level_type] = levelType;
        dictionary[LEParam.level_id] = Game.Profile.Session.ArenaLevelId;
        dictionary[LEParam.kitchen_id] = (uint)Game.Profile.Session.ArenaKitchenId;
        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.mate_id] = Game.Profile.Session.MateId;
        dictionary[LEParam.result] = result;
        dictionary[LEParam.reason] = reason;
        dictionary[LEParam.reason_detail] = reasonDetail;
        dictionary[LEParam.goal_value] = goal;
        // Sent as 1 when this client runs in GameMode.Master and 0 otherwise, as uint.
        dictionary[LEParam.is_player_owner] = Game.Mode == GameMode.Master ? 1u : 0u;

        AnalyticManager.LogEvent(LEType.finish_level, dictionary);
    }

    public static void FinishLevelStat()
    {
        // All counters come from the current room's bank, so this must run while the room still
        // holds the finished level's numbers.
        var bank = Game.Room.Bank;
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.customers_happy] = (uint)bank.Happy;
        dictionary[LEParam.customers_unhappy] = (uint)bank.Cool;
        // Customers who left = all customers minus happy minus unhappy, clamped at 0 before the
        // uint cast. For example, 10 customers, 6 happy and 3 unhappy give 1. If happy plus
        // unhappy ever exceeded the total, the -1 becomes 0 instead of wrapping to 4294967295.
        dictionary[LEParam.customers_left] = (uint)Mathf.Clamp(bank.CustomersCount - bank.Happy - bank.Cool, 0, Int32.MaxValue);
        // These counters are passed in the types the bank holds, without casting.
        dictionary[LEParam.clicks] = bank.Clicks;
        dictionary[LEParam.used_action_chain] = bank.MaxChain;
        dictionary[LEParam.is_blocked_device] = bank.BlockedDevice;
        dictionary[LEParam.food_burned] = bank.FoodBurned;
        dictionary[LEParam.food_throwed] = bank.FoodThrown;
        dictionary[LEParam.wrong_main_order_incompleted] = bank.IncompletedOrder;
        dictionary[LEParam.wrong_order_miss] = bank.WrongOrder;
        dictionary[LEParam.wrong_order_already_served] = bank.AlreadyServedOrder;
        dictionary[LEParam.wrong_drink_incompleted] = bank.IncompletedDrink;
        dictionary[LEParam.wrong_pan_ban] = bank.WrongPan;
        dictionary[LEParam.wrong_mix] = bank.WrongMix;

        AnalyticManager.LogEvent(LEType.finish_level_stat, dictionary);
    }

    public static void UseConsumable(string levelType, string cunsumableType, string consumableSubtype, uint result)
    {
        // Level and kitchen ids are read once from the session into locals, with the kitchen id
        // cast to uint as in StartLevel.
        var levelId = Game.Profile.Session.ArenaLevelId;
        var kitchenId = (uint)Game.Profile.Session.ArenaKitchenId;
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.level_type] = levelType;
        dictionary[LEParam.level_id] = levelId;
        dictionary[LEParam.kitchen_id] = kitchenId;
        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.consumable_type] = cunsumableType;
        dictionary[LEParam.consumable_subtype] = consumableSubtype;
        // Here result is a uint, while FinishLevel sends result as a string under the same key.
        dictionary[LEParam.result] = result;

        AnalyticManager.LogEvent(LEType.use_consumable, dictionary);
    }

    public static void InviteFriendAfterArena(string friendId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.friend_id] = friendId;

        AnalyticManager.LogEvent(LEType.invite_friend_after_arena, dictionary);
    }

    public static void FriendsActivity(string activity, string friendId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.action] = activity;
        dictionary[LEParam.friend_id] = friendId;

        AnalyticManager.LogEvent(LEType.friends_activity, dictionary);
    }

    public static void FriendsMatchmaking(string action, string levelType, uint levelId, uint kitchenId, List<string> friends)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.action] = action;
        dictionary[LEParam.level_type] = levelType;
        dictionary[LEParam.level_id] = levelId;
        dictionary[LEParam.kitchen_id] = kitchenId;

        // A null list leaves friend_id out. One friend sends that friend's id. Any other count
        // sends "multi_" plus the count, so three friends give "multi_3" and an empty list gives
        // "multi_0".
        if (friends != null)
        {
            if (friends.Count == 1)
            {
                dictionary[LEParam.friend_id] = friends[0];
            }
            else
            {
                dictionary[LEParam.friend_id] = "multi_" + friends.Count;
            }
        }

        AnalyticManager.LogEvent(LEType.friends_matchmaking, dictionary);
    }

    public static void RandomMatchmaking(string action)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.action] = action;
        // The mate id is sent only for LEAction.end_success. Every other action still sends the
        // mate_id key, with an empty string.
        dictionary[LEParam.mate_id] = action == LEAction.end_success ? Game.Profile.Session.MateId : string.Empty;

        AnalyticManager.LogEvent(LEType.random_matchmaking, dictionary);
    }

    public static void TechMatchmaking(string action)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.action] = action;

        AnalyticManager.LogEvent(LEType.tech_matchmaking, dictionary);
    }

    public static void TechRoomRunner(string action)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.action] = action;

        AnalyticManager.LogEvent(LEType.tech_room_runner, dictionary);
    }

    public static void ScreenView(string screenName, string screenClass)
    {
        // Sends no event; it only forwards the screen name and class to the analytics manager's
        // current-screen call.
        AnalyticManager.SetCurrentScreeen(screenName, screenClass);
    }

    public static void PassLevel(uint levelId)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.level_id] = levelId;

        AnalyticManager.LogEvent(LEType.pass_level, dictionary);
    }

    public static void LeaveLevel()
    {
        var dictionary = new Dictionary<string, object>();
        // The level type comes from the session's last arena data rather than from a parameter.
        // Any level type not matched below is reported as "simple".
        var type = "simple";
        switch (Game.Profile.Session.LastArenaData.LevelType)
        {
            // The strings written here are the same values as the LELevelType constants, with
            // Special levels reported as "event".
            case BelvaTro.ArenaLevelType.Challenge:
                type = "challenge";
                break;
            case BelvaTro.ArenaLevelType.DailyLevel:
                type = "daily";
                break;
            case BelvaTro.ArenaLevelType.Special:
                type = "event";
                break;
            case BelvaTro.ArenaLevelType.Tutorial:
                type = "tutorial";
                break;
        }

        dictionary[LEParam.level_type] = type;
        dictionary[LEParam.level_id] = Game.Profile.Session.ArenaLevelId;
        dictionary[LEParam.kitchen_id] = (uint)Game.Profile.Session.ArenaKitchenId;
        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.mate_id] = Game.Profile.Session.MateId;
        // goal_value is the bank's cheque plus tips, summed and then cast to uint; for example a
        // cheque of 120 and tips of 30 give 150.
        dictionary[LEParam.goal_value] = (uint)(Game.Room.Bank.Cheque + Game.Room.Bank.Tips);
        dictionary[LEParam.is_player_owner] = Game.Mode == GameMode.Master ? 1u : 0u;

        AnalyticManager.LogEvent(LEType.leave_level, dictionary);
    }

    /// <summary>
    /// Sends the same fields, computed the same way, as FinishLevelStat, but under the
    /// leave_level_stat event name.
    /// </summary>
    public static void LeaveLevelStat()
    {
        var bank = Game.Room.Bank;
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.arena_id] = Game.Profile.Session.MatchId;
        dictionary[LEParam.customers_happy] = (uint)bank.Happy;
        dictionary[LEParam.customers_unhappy] = (uint)bank.Cool;
        // Same clamp as in FinishLevelStat, so the count never goes below 0.
        dictionary[LEParam.customers_left] = (uint)Mathf.Clamp(bank.CustomersCount - bank.Happy - bank.Cool, 0, Int32.MaxValue);
        dictionary[LEParam.clicks] = bank.Clicks;
        dictionary[LEParam.used_action_chain] = bank.MaxChain;
        dictionary[LEParam.is_blocked_device] = bank.BlockedDevice;
        dictionary[LEParam.food_burned] = bank.FoodBurned;
        dictionary[LEParam.food_throwed] = bank.FoodThrown;
        dictionary[LEParam.wrong_main_order_incompleted] = bank.IncompletedOrder;
        dictionary[LEParam.wrong_order_miss] = bank.WrongOrder;
        dictionary[LEParam.wrong_order_already_served] = bank.AlreadyServedOrder;
        dictionary[LEParam.wrong_drink_incompleted] = bank.IncompletedDrink;
        dictionary[LEParam.wrong_pan_ban] = bank.WrongPan;
        dictionary[LEParam.wrong_mix] = bank.WrongMix;

        AnalyticManager.LogEvent(LEType.leave_level_stat, dictionary);
    }

    public static void TrackRTT()
    {
        var dictionary = new Dictionary<string, object>();
        // Both round-trip times are read from the TimeManager singleton at the moment of the call.
        dictionary[LEParam.metageme_rtt] = TimeManager.Instance.MetaRTT;
        dictionary[LEParam.arena_rtt] = TimeManager.Instance.ArenaRTT;

        AnalyticManager.LogEvent(LEType.rtt, dictionary);
    }

    public static void TrackArenaMessage(string messageType)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.arena_message_type] = messageType;

        AnalyticManager.LogEvent(LEType.arena_message, dictionary);
    }

    public static void TrackDNSResolveResult(string context, CoreImpl.Networks.DNSResolver[] resolvers)
    {
        var dictionary = new Dictionary<string, object>();
        dictionary[LEParam.context] = context;
        // Address keys are numbered from 0 for each resolver, and indexer assignment overwrites
        // instead of throwing. If the first resolver has two IPv4 addresses and the second has
        // one, ipv4_0 holds the second resolver's address and ipv4_1 the first resolver's second
        // address.
        foreach (var resolver in resolvers)
        {
            for (var i = 0; i < resolver.AllIpv6Addresses.Count; i++)
            {
                // Addresses are sent as their ToString text, with keys "ipv6_0", "ipv6_1" and so
                // on.
                dictionary[LEParam.ipv6_ + i] = resolver.AllIpv6Addresses[i].ToString();
            }

            for (var i = 0; i < resolver.AllIpv4Addresses.Count; i++)
            {
                dictionary[LEParam.ipv4_ + i] = resolver.AllIpv4Addresses[i].ToString();
            }
        }

        AnalyticManager.LogEvent(LEType.dns_resolver_result, dictionary);
    }
}

/// <summary>
/// Event names passed to AnalyticManager.LogEvent; each value equals its field name.
/// </summary>
public class LEType
{
    public const string init_game = "init_game";
    public const string spend_virtual_currency = "spend_virtual_currency";
    public const string earn_virtual_currency = "earn_virtual_currency";
    public const string get_chest = "get_chest";
    public const string open_chest = "open_chest";
    public const string earn_recipe = "earn_recipe";
    public const string upgrade_recipe = "upgrade_recipe";
    public const string finish_tutorial_step = "finish_tutorial_step";
    public const string get_quest_reward = "get_quest_reward";
    public const string get_achievement_reward = "get_achievement_reward";
    public const string buy_device = "buy_device";
    public const string buy_interior = "buy_interior";
    public const string buy_kitchen = "buy_kitchen";
    public const string extend_kitchen = "extend_kitchen";
    public const string edit_kitchen = "edit_kitchen";
    public const string earn_trophy = "earn_trophy";
    public const string collection_completed = "collection_completed";
    public const string start_level = "start_level";
    public const string finish_level = "finish_level";
    public const string finish_level_stat = "finish_level_stat";
    public const string use_consumable = "use_consumable";
    public const string invite_friend_after_arena = "invite_friend_after_arena";
    public const string friends_activity = "friends_activity";
    public const string friends_matchmaking = "friends_matchmaking";
    public const string random_matchmaking = "random_matchmaking";
    public const string tech_matchmaking = "tech_matchmaking";
    public const string tech_room_runner = "tech_room_runner";
    public const string pass_level = "pass_level";
    public const string leave_level = "leave_level";
    public const string leave_level_stat = "leave_level_stat";
    public const string rtt = "rtt";
    public const string arena_message = "arena_message";
    public const string dns_resolver_result = "dns_resolver_result";
}

/// <summary>
/// Parameter keys. Most values equal their field names, but detail, ipv6_ and ipv4_ are prefixes
/// that get a number appended, such as "detail_1" or "ipv4_0".
/// </summary>
public class LEParam
{
    public const string starting_coins = "starting_coins";
    public const string starting_gems = "starting_gems";
    public const string starting_tickets = "starting_tickets";
    public const string starting_lives = "starting_lives";
    public const string currency_name = "currency_name";
    public const string dest_category = "dest_category";
    public const string amount_spent = "amount_spent";
    public const string amount_earned = "amount_earned";
    public const string amount_remaining = "amount_remaining";
    /// <summary>
    /// The field is named detail, but the value has a trailing underscore so that appended numbers
    /// read "detail_1".
    /// </summary>
    public const string detail = "detail_";
    public const string chest_id = "chest_id";
    public const string src_category = "src_category";
    public const string recipe_id = "recipe_id";
    public const string amount = "amount";
    public const string recipe_level = "recipe_level";
    public const string tutorial_step = "tutorial_step";
    public const string tutorial_substep = "tutorial_substep";
    public const string quest_id = "quest_id";
    public const string achievement_id = "achievement_id";
    public const string treshold = "treshold";
    public const string device_id = "device_id";
    public const string kitchen_id = "kitchen_id";
    public const string interior_id = "interior_id";
    public const string restaurant_id = "restaurant_id";
    public const string level_id = "level_id";
    public const string collection_id = "collection_id";
    public const string level_type = "level_type";
    public const string event_id = "event_id";
    public const string arena_id = "arena_id";
    public const string mate_id = "mate_id";
    public const string reason = "reason";
    public const string reason_detail = "reason_detail";
    public const string goal_value = "goal_value";
    public const string is_player_owner = "is_player_owner";
    public const string customers_happy = "customers_happy";
    public const string customers_unhappy = "customers_unhappy";
    public const string customers_left = "customers_left";
    public const string clicks = "clicks";
    public const string used_action_chain = "used_action_chain";
    public const string is_blocked_device = "is_blocked_device";
    public const string food_burned = "food_burned";
    public const string food_throwed = "food_throwed";
    public const string wrong_main_order_incompleted = "wrong_main_order_incompleted";
    public const string wrong_order_miss = "wrong_order_miss";
    public const string wrong_order_already_served = "wrong_order_already_served";
    public const string wrong_drink_incompleted = "wrong_drink_incompleted";
    public const string wrong_pan_ban = "wrong_pan_ban";
    public const string wrong_mix = "wrong_mix";
    public const string consumable_type = "consumable_type";
    public const string consumable_subtype = "consumable_subtype";
    public const string result = "result";
    public const string friend_id = "friend_id";
    public const string action = "action";
    public const string metageme_rtt = "metageme_rtt";
    public const string arena_rtt = "arena_rtt";
    public const string arena_message_type = "arena_message_type";
    public const string context = "context";
    public const string ipv6_ = "ipv6_";
    public const string ipv4_ = "ipv4_";
}

/// <summary>
/// Currency names; each value equals its field name.
/// </summary>
public class LECurrency
{
    public const string coins = "coins";
    public const string crystals = "crystals";
    public const string lives = "lives";
    public const string tickets = "tickets";
}

/// <summary>
/// Category strings; each value equals its field name.
/// </summary>
public class LECategory
{
    public const string buy_device = "buy_device";
    public const string buy_interior = "buy_interior";
    public const string extend_kitchen = "extend_kitchen";
    public const string buy_kitchen = "buy_kitchen";
    public const string buy_kitchen_extension = "buy_kitchen_extension";
    public const string upgrade_recipe = "upgrade_recipe";
    public const string buy_lives = "buy_lives";
    public const string buy_consumable_in_level = "buy_consumable_in_level";
    public const string buy_recipe = "buy_recipe";
    public const string change_gems = "change_gems";
    public const string simple_level_lose = "simple_level_lose";
    public const string daily_level_lose = "daily_level_lose";
    public const string challenge_level_lose = "challenge_level_lose";
    public const string event_level_start = "event_level_start";
    public const string simple_level_reward = "simple_level_reward";
    public const string challenge_level_help_coop_reward = "challenge_level_help_coop_reward";
    public const string simple_level_help_coop_reward = "simple_level_help_coop_reward";
    public const string challenge_level_reward = "challenge_level_reward";
    public const string daily_level_reward = "daily_level_reward";
    public const string event_level_reward = "event_level_reward";
    public const string event_goal_reward = "event_goal_reward";
    public const string timer = "timer";
    public const string event_task_reward = "event_task_reward";
    public const string achievement_reward = "achievement_reward";
    public const string quest_reward = "quest_reward";
    public const string chest = "chest";
    public const string buy_for_gems = "buy_for_gems";
}

/// <summary>
/// Level type strings, matching those LeaveLevel writes; sc_event is the one field whose value,
/// "event", differs from its name.
/// </summary>
public class LELevelType
{
    public const string tutorial = "tutorial";
    public const string simple = "simple";
    public const string challenge = "challenge";
    public const string daily = "daily";
    public const string sc_event = "event";
}

/// <summary>
/// Failure reason strings; each value equals its field name.
/// </summary>
public class LEFailReason
{
    public const string end_customers = "end_customers";
    public const string restriction_unhappy = "restriction_unhappy";
    public const string restriction_gone = "restriction_gone";
    public const string restriction_burn = "restriction_burn";
    public const string restriction_throw = "restriction_throw";
}

/// <summary>
/// Action strings in groups: matchmaking start and endings, outgoing and incoming arena requests,
/// friend requests, and removals. RandomMatchmaking compares its action against end_success.
/// </summary>
public class LEAction
{
    public const string start = "start";
    public const string end_cancel = "end_cancel";
    public const string end_timeout = "end_timeout";
    public const string end_success = "end_success";

    public const string out_arena_request = "out_arena_request";
    public const string out_arena_request_cancel = "out_arena_request_cancel";
    public const string out_arena_request_confirmed = "out_arena_request_confirmed";
    public const string out_arena_request_declined = "out_arena_request_declined";
    public const string out_arena_request_timeout = "out_arena_request_timeout";

    public const string in_arena_request = "in_arena_request";
    public const string in_arena_request_cancel = "in_arena_request_cancel";
    public const string in_arena_request_confirmed = "in_arena_request_confirmed";
    public const string in_arena_request_declined = "in_arena_request_declined";
    public const string in_arena_request_timeout = "in_arena_request_timeout";

    public const string out_friend_request = "out_friend_request";
    public const string out_friend_request_cancel = "out_friend_request_cancel";
    public const string out_friend_request_confirmed = "out_friend_request_confirmed";
    public const string out_friend_request_declined = "out_friend_request_declined";

    public const string in_friend_request_confirmed = "in_friend_request_confirmed";
    public const string in_friend_request_declined = "in_friend_request_declined";

    public const string delete_friend = "delete_friend";
    public const string player_was_removed = "player_was_removed";
}

/// <summary>
/// Reason strings; each value equals its field name.
/// </summary>
public class LEReason
{
    public const string goal_failed = "goal_failed";
    public const string constraint_failed = "constraint_failed";
}
