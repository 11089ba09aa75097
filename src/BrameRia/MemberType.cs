/*
 * Protobuf enum of group member roles; Admin sits at 0, so a member whose type field is unset
 * decodes as Admin.
 */
namespace BrameRia
{
	public enum MemberType
	{
		[global::Google.Protobuf.Reflection.OriginalName("MemberTypeAdmin")]
		Admin = 0,
		[global::Google.Protobuf.Reflection.OriginalName("MemberTypeMember")]
		Member = 1,
		[global::Google.Protobuf.Reflection.OriginalName("MemberTypeJoin")]
		Join = 2,
		[global::Google.Protobuf.Reflection.OriginalName("MemberTypeArchived")]
		Archived = 3,
	}
}
