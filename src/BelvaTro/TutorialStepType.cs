/*
 * Protobuf enum of tutorial steps, numbered 1 to 12 after NoStep. The numbers travel on the wire,
 * so changing one makes stored or sent step values read as a different step.
 */
namespace BelvaTro
{
	public enum TutorialStepType
	{
		/// <summary>
		/// NoStep is 0, which is also what an unset step field decodes to, so code cannot tell an
		/// unset field from an explicit NoStep.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalName("NoStep")]
		NoStep = 0,
		[global::Google.Protobuf.Reflection.OriginalName("GreetingStep")]
		GreetingStep = 1,
		[global::Google.Protobuf.Reflection.OriginalName("CharacterSelectionStep")]
		CharacterSelectionStep = 2,
		[global::Google.Protobuf.Reflection.OriginalName("CustomerServedStep")]
		CustomerServedStep = 3,
		[global::Google.Protobuf.Reflection.OriginalName("PreparedMeatStep")]
		PreparedMeatStep = 4,
		[global::Google.Protobuf.Reflection.OriginalName("NewColaDeviceStep")]
		NewColaDeviceStep = 5,
		[global::Google.Protobuf.Reflection.OriginalName("MoveDeviceStep")]
		MoveDeviceStep = 6,
		[global::Google.Protobuf.Reflection.OriginalName("StartLevelStep")]
		StartLevelStep = 7,
		[global::Google.Protobuf.Reflection.OriginalName("MakeColaStep")]
		MakeColaStep = 8,
		[global::Google.Protobuf.Reflection.OriginalName("ChangeNameStep")]
		ChangeNameStep = 9,
		[global::Google.Protobuf.Reflection.OriginalName("BuyTableStep")]
		BuyTableStep = 10,
		[global::Google.Protobuf.Reflection.OriginalName("CuttingSaladStep")]
		CuttingSaladStep = 11,
		[global::Google.Protobuf.Reflection.OriginalName("GetBurgerKitchenBookStep")]
		GetBurgerKitchenBookStep = 12,
	}
}
