namespace BelvaTro
{
	public enum WareTypeID
	{
		/// <summary>
		/// 0 - not set
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("WareNone")]
		WareNone = 0,
		/// <summary>
		/// 1 - frying pan
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("DrippingPan")]
		DrippingPan = 1,
		/// <summary>
		/// Numbers must stay fixed; add new wares before WareCount and raise it.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("Money")]
		Money = 2,
		[global::Google.Protobuf.Reflection.OriginalName("GrillGrid")]
		GrillGrid = 3,
		/// <summary>
		/// always last object
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("WareCount")]
		WareCount = 4,
	}
}
