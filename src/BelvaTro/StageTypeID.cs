/*
 * Protobuf enum of cooking stages; Fresh at 0 is also the unset default, so a missing stage reads
 * as Fresh.
 */
namespace BelvaTro
{
	public enum StageTypeID
	{
		[global::Google.Protobuf.Reflection.OriginalName("Fresh")]
		Fresh = 0,
		[global::Google.Protobuf.Reflection.OriginalName("Fryed")]
		Fryed = 1,
		[global::Google.Protobuf.Reflection.OriginalName("Sliced")]
		Sliced = 2,
		[global::Google.Protobuf.Reflection.OriginalName("Filled")]
		Filled = 3,
		[global::Google.Protobuf.Reflection.OriginalName("Burned")]
		Burned = 4,
		[global::Google.Protobuf.Reflection.OriginalName("Grilled")]
		Grilled = 5,
		/// <summary>
		/// StageCount is 6, the number of stages from Fresh to Grilled.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("StageCount")]
		StageCount = 6,
	}
}
