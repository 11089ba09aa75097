/*
 * Protobuf enum of restaurant kinds; EmptyRestaurant at 0 is the unset default.
 */
namespace BelvaTro
{
	public enum RestaurantTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("EmptyRestaurant")]
		EmptyRestaurant = 0,
		[global::Google.Protobuf.Reflection.OriginalName("DefaultRestaurant")]
		DefaultRestaurant = 1,
	}
}
