/*
 * Pairs an item type string with a recommended order, so lists of items sort ascending by that
 * order.
 */
namespace CookingFriends.UI
{
	public class RecommendedItem : System.IComparable<RecommendedItem>
	{
		public RecommendedItem(uint order, string type)
		{
			ItemType = type;
			RecommendedOrder = order;
		}

		public string ItemType { get; private set; }
		public uint RecommendedOrder { get; private set; }

		public int CompareTo(RecommendedItem other)
		{
			if (ReferenceEquals(this, other)) return 0;
			// A null other sorts before this item.
			if (ReferenceEquals(null, other)) return 1;
			return RecommendedOrder.CompareTo(other.RecommendedOrder);
		}
	}
}
