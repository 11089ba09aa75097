/*
 * Protobuf enum of reward and task operations. AddReward is 0, so an operation with its type field
 * unset decodes as AddReward. OriginalName keeps the underscore-prefixed schema names, such as
 * OperationType_AddReward.
 */
namespace TelteVio
{
	public enum OperationType
	{
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_AddReward")]
		AddReward = 0,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_DrawReward")]
		DrawReward = 1,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_AcceptTask")]
		AcceptTask = 2,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_CompleteTask")]
		CompleteTask = 3,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_SkipTask")]
		SkipTask = 4,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_RemoveTask")]
		RemoveTask = 5,
		[global::Google.Protobuf.Reflection.OriginalName("OperationType_SkipTaskCooldown")]
		SkipTaskCooldown = 6,
	}
}
