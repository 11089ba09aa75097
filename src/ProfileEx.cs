/*
 * Static helpers that convert between several generated message families, Unity types and the grid
 * Coord type. They also read token amounts out of prices, rewards and the game-base profile. Each
 * token reader takes the first token entry of one token type and returns its Count, or 0 when
 * there is none. GetRewardTypes and GetRewardCount build on the reward readers. Grid constants and
 * small collection and string utilities live here as well.
 */
using System.Text.RegularExpressions;
using System;
using System.Collections.Generic;
using System.Linq;

public static class ProfileEx
{
	/// <summary>
	/// Index 0 holds null, so only indexes 1 and 2 yield a size.
	/// </summary>
	public static readonly Coord[] gridSize = new Coord[]
	{
		null,
		new Coord() {x = 6, y = 9},
		new Coord() {x = 7, y = 10}
	};

	/// <summary>
	/// The four orthogonal neighbour offsets, in the order (-1,0), (0,-1), (1,0), (0,1).
	/// </summary>
	public static readonly Coord[] accessPoints = new Coord[]
	{
		new Coord() {x = -1, y =  0},
		new Coord() {x =  0, y = -1},
		new Coord() {x =  1, y =  0},
		new Coord() {x =  0, y =  1}
	};

	public static readonly float cellSizeX = 1f;
	public static readonly float cellSizeY = 1f;

	/// <summary>
	/// A null list yields an empty set, and duplicate items collapse to one element.
	/// </summary>
	public static HashSet<T> ConvertToHashSet<T>(List<T> inputArray)
	{
		var hashSet = new HashSet<T>();
		if (inputArray == null)
		{
			return hashSet;
		}

		foreach (var item in inputArray)
		{
			hashSet.Add(item);
		}

		return hashSet;
	}

	/// <summary>
	/// Each positional unit becomes one Device cell, in the same order. The cell keeps the unit's X
	/// and Y, gets Content.Id set to -1 and takes ItemId from the unit type ID.
	/// </summary>
	public static Google.Protobuf.Collections.RepeatedField<AlleZo.Cell> ConvertToCloudRoom(this TelteVio.Kitchen kitchen)
	{
		var cellAray = new Google.Protobuf.Collections.RepeatedField<AlleZo.Cell>();
		for (var i = 0; i < kitchen.PositionalUnits.Count; i++)
		{
			var cell = new AlleZo.Cell();
			cell.Position = new AlleZo.Position();
			cell.Position.X = kitchen.PositionalUnits[i].Position.X;
			cell.Position.Y = kitchen.PositionalUnits[i].Position.Y;

			cell.Content = new AlleZo.Content();
			cell.Content.Id = -1;
			cell.Content.ItemId = (int) kitchen.PositionalUnits[i].UnitTypeID;
			cell.Content.Type = AlleZo.Content.Types.ContentType.Device;
			cellAray.Add(cell);
		}

		return cellAray;
	}

	public static Coord ToCoord(this ZalvoNix.Position position)
	{
		return new Coord {x = position.X, y = position.Y};
	}

	public static Coord ToCoord(this DradeRix.Position position)
	{
		return new Coord {x = position.X, y = position.Y};
	}

	public static Coord ToCoord(this AlleZo.Position position)
	{
		return new Coord {x = position.X, y = position.Y};
	}

	/// <summary>
	/// The grid cell as the position cfgl requests carry.
	/// </summary>
	public static DradeRix.Position ToProfilePosition(this Coord coord)
	{
		return new DradeRix.Position {X = coord.x, Y = coord.y};
	}

	/// <summary>
	/// The 2D Y goes to Unity's z, and y stays 0, so (3, 5) becomes (3, 0, 5).
	/// </summary>
	public static UnityEngine.Vector3 ToVector3(this AlleZo.WorldPosition position)
	{
		var pos = UnityEngine.Vector3.zero;
		pos.x = position.X;
		pos.z = position.Y;

		return pos;
	}

	static Predicate<ZalvoNix.Token> goldPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gold;
	public static uint Gold(this ZalvoNix.Price price)
	{
		// Find returns only the first matching token, so a second entry of the same type is not
		// added in. The same holds for every token reader below.
		var tokens = price.Tokens.ToList().Find(goldPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<ZalvoNix.Token> gemsPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gem;
	public static uint Gems(this ZalvoNix.Price price)
	{
		var tokens = price.Tokens.ToList().Find(gemsPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<ZalvoNix.Token> ticketsPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Ticket;
	public static uint Tickets(this ZalvoNix.Price price)
	{
		var tokens = price.Tokens.ToList().Find(ticketsPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<ZalvoNix.Token> goldRewardPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gold;
	public static uint Gold(this ZalvoNix.Reward reward)
	{
		var tokens = reward.Tokens.ToList().Find(goldRewardPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<ZalvoNix.Token> gemsRewardPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gem;
	public static uint Gems(this ZalvoNix.Reward reward)
	{
		var tokens = reward.Tokens.ToList().Find(gemsRewardPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<ZalvoNix.Token> ticketsRewardPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Ticket;
	public static uint Tickets(this ZalvoNix.Reward reward)
	{
		var tokens = reward.Tokens.ToList().Find(ticketsRewardPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}
		return 0;
	}

	static Predicate<TelteVio.TokenEntry> goldTokenPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gold;
	public static uint Gold(this TelteVio.PDataGameBase pdata)
	{
		var tokens = pdata.Tokens.ActualTokens.ToList().Find(goldTokenPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<TelteVio.TokenEntry> gemsTokenPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Gem;
	public static uint Gems(this TelteVio.PDataGameBase pdata)
	{
		var tokens = pdata.Tokens.ActualTokens.ToList().Find(gemsTokenPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	static Predicate<TelteVio.TokenEntry> ticketsPDataTokenPredicate = i => i.TokenTypeID == BelvaTro.TokenTypeID.Ticket;
	public static uint Tickets(this TelteVio.PDataGameBase pdata)
	{
		var tokens = pdata.Tokens.ActualTokens.ToList().Find(ticketsPDataTokenPredicate);
		if (tokens != null)
		{
			return tokens.Count;
		}

		return 0;
	}

	/// <summary>
	/// Inserts a space before an uppercase letter that follows a lowercase one. It also inserts one
	/// before an uppercase-lowercase pair that follows an uppercase letter. So "DailyLevels"
	/// becomes "Daily Levels" and "HTMLParser" becomes "HTML Parser". Only one group matches at a
	/// time, and the other expands to empty.
	/// </summary>
	public static string SplitCamelCase(this string strTargetString)
	{
		var strPattern = @"(?<=[a-z])([A-Z])|(?<=[A-Z])([A-Z][a-z])";
		var objNaturalLangRegEx = new Regex(strPattern);
		var strReplaceWith = " $1$2";

		return objNaturalLangRegEx.Replace(strTargetString, strReplaceWith);
	}

	public static void RemoveAll<T>(this LinkedList<T> linkedList, Func<T, bool> predicate)
	{
		var node = linkedList.First;
		while (node != null)
		{
			// Next is read before Remove, because a removed node is detached from the list and its
			// Next no longer leads onward.
			var nextNode = node.Next;
			if (predicate(node.Value)) { linkedList.Remove(node); }
			node = nextNode;
		}
	}

	/// <summary>
	/// Copies Count and ImprovementID of each entry into a new list, in the same order.
	/// </summary>
	public static Google.Protobuf.Collections.RepeatedField<TelteVio.RestaurantImprovements> ToRestaurantImprovements(
		this Google.Protobuf.Collections.RepeatedField<AlleZo.Improvement> improvements)
	{
		var restImpRFiled = new Google.Protobuf.Collections.RepeatedField<TelteVio.RestaurantImprovements>();
		foreach (var imp in improvements)
		{
			var newRestImp = new TelteVio.RestaurantImprovements();
			newRestImp.Count = imp.Count;
			newRestImp.ImprovementID = imp.ImprovementID;
			restImpRFiled.Add(newRestImp);
		}

		return restImpRFiled;
	}

	/// <summary>
	/// Walks the hierarchy depth first and appends the non-null T found on each descendant's own
	/// transform. Deeper components come before their parent's. The root's own T is returned, not
	/// appended.
	/// </summary>
	public static T FindRecursively<T>(this UnityEngine.Transform root, List<T> components) where T : UnityEngine.Component
	{
		foreach (UnityEngine.Transform child in root)
		{
			var t = child.FindRecursively(components);

			if (t != null)
			{
				components.Add(t);
			}
		}

		return root.GetComponent<T>();
	}

	/// <summary>
	/// Result order is Book, Live, Gold, Gem, Ticket. Live is skipped when Energy is null.
	/// </summary>
	public static List<RewardTypeId> GetRewardTypes(this ZalvoNix.Reward reward)
	{
		var rewardTypes = new List<RewardTypeId>();

		if (reward.Chests.Count > 0)
		{
			rewardTypes.Add(RewardTypeId.Book);
		}

		if (reward.Energy != null && reward.Energy.Count > 0)
		{
			rewardTypes.Add(RewardTypeId.Live);
		}

		if (reward.Gold() > 0)
		{
			rewardTypes.Add(RewardTypeId.Gold);
		}

		if (reward.Gems() > 0)
		{
			rewardTypes.Add(RewardTypeId.Gem);
		}

		if (reward.Tickets() > 0)
		{
			rewardTypes.Add(RewardTypeId.Ticket);
		}

		return rewardTypes;
	}

	/// <summary>
	/// Any type not handled here returns 0. Token amounts come from the readers above, so Gold is
	/// the first gold token's Count.
	/// </summary>
	public static int GetRewardCount(this ZalvoNix.Reward reward, RewardTypeId rewardTypeId)
	{
		if (rewardTypeId == RewardTypeId.Book)
		{
			return reward.Chests.Count;
		}

		if (rewardTypeId == RewardTypeId.Live)
		{
			return reward.Energy.Count;
		}

		if (rewardTypeId == RewardTypeId.Gold)
		{
			return (int)reward.Gold();
		}

		if (rewardTypeId == RewardTypeId.Gem)
		{
			return (int)reward.Gems();
		}

		if (rewardTypeId == RewardTypeId.Ticket)
		{
			return (int)reward.Tickets();
		}

		return 0;
	}
}
