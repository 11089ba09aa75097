/*
 * Protobuf enum of lot groups; Global at 0 is what an unset group decodes to.
 */
namespace ZalvoNix
{
	public enum LotGroupID
	{
		[global::Google.Protobuf.Reflection.OriginalName("LotGroupID_Global")]
		Global = 0,
		[global::Google.Protobuf.Reflection.OriginalName("LotGroupID_Shop")]
		Shop = 1,
		[global::Google.Protobuf.Reflection.OriginalName("LotGroupID_Offer")]
		Offer = 2,
	}
}
