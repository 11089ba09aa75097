/*
 * Builds the protobuf file descriptor for the friends messages and the FriendState enum, and
 * exposes it through one static property. The static constructor decodes the embedded descriptor
 * bytes and links them to the validator file descriptor they import. It then attaches the
 * generated CLR types, with their parsers and property names, so reflection-based code can reach
 * message fields by descriptor. The descriptor is built only once, the first time the class is
 * touched.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MSFriends {

  /// <summary>Holder for reflection information generated from friends.proto</summary>
  public static class FriendsReflection {
    #region Descriptor
    /// <summary>File descriptor for friends.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not run yet, so callers
      // never see the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field, so after type initialization every caller
    /// shares this one descriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once, before the first use of any static member, and other threads wait
    /// until it finishes. If it throws, every later access to Descriptor throws a
    /// TypeInitializationException.
    /// </summary>
    static FriendsReflection() {
      // The serialized descriptor is stored as base64 split across string pieces. Concat rejoins
      // them and FromBase64String restores the raw bytes, so a change to any piece breaks the
      // parse below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1mcmllbmRzLnByb3RvEgdmcmllbmRzGjZnaXRodWIuY29tL213aXRrb3cv",
            "Z28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8i9AIKBkZyaWVu",
            "ZBIXCgZVc2VySUQYASABKAlCB+LfHwOAASQSFQoFU3RhdGUYAiABKA1CBuLf",
            "HwIYBBIqCgdEZXRhaWxzGAMgASgLMhkuZnJpZW5kcy5GcmllbmQuRXh0cmFJ",
            "bmZvGo0CCglFeHRyYUluZm8SFwoGVXNlcklEGAEgASgJQgfi3x8DgAEkEhYK",
            "BE5hbWUYAiABKAlCCOLfHwRwA3hBEhYKBExhbmcYAyABKAlCCOLfHwRwAXgT",
            "EhcKBlJlZ2lvbhgEIAEoCUIH4t8fA4ABAhIRCglBdmF0YXJVUkwYBSABKAkS",
            "FQoNRGlzY291bnRHcm91cBgGIAEoBBISCgpGYWNlYm9va0lEGAcgASgJEhAK",
            "CEdvb2dsZUlEGAggASgJEhQKDEdhbWVDZW50ZXJJRBgJIAEoCRIPCgdTdGVh",
            "bUlEGAogASgJEhEKCVR3aXR0ZXJJRBgLIAEoCRIUCgxFeHRlbmRlZEluZm8Y",
            "DCABKAwiJgoLRnJpZW5kRW50cnkSFwoGVXNlcklEGAEgASgJQgfi3x8DgAEk",
            "IkAKEUZyaWVuZHNBZGRSZXF1ZXN0EisKBVVzZXJzGAEgAygLMhQuZnJpZW5k",
            "cy5GcmllbmRFbnRyeUIG4t8fAmABInkKF0ZyaWVuZHNBZGRCeU5hbWVSZXF1",
            "ZXN0Ej0KBU5hbWVzGAEgAygLMiYuZnJpZW5kcy5GcmllbmRzQWRkQnlOYW1l",
            "UmVxdWVzdC5FbnRyeUIG4t8fAmABGh8KBUVudHJ5EhYKBE5hbWUYASABKAlC",
            "COLfHwRwA3hBIhQKEkZyaWVuZHNBZGRSZXNwb25zZSJDChRGcmllbmRzUmVt",
            "b3ZlUmVxdWVzdBIrCgVVc2VycxgBIAMoCzIULmZyaWVuZHMuRnJpZW5kRW50",
            "cnlCBuLfHwJgASIXChVGcmllbmRzUmVtb3ZlUmVzcG9uc2UiQgoTRnJpZW5k",
            "c0Jsb2NrUmVxdWVzdBIrCgVVc2VycxgBIAMoCzIULmZyaWVuZHMuRnJpZW5k",
            "RW50cnlCBuLfHwJgASIWChRGcmllbmRzQmxvY2tSZXNwb25zZSInChJGcmll",
            "bmRzTGlzdFJlcXVlc3QSEQoJSW5EZXRhaWxzGAEgASgIIjcKE0ZyaWVuZHNM",
            "aXN0UmVzcG9uc2USIAoHRnJpZW5kcxgBIAMoCzIPLmZyaWVuZHMuRnJpZW5k",
            "KmsKC0ZyaWVuZFN0YXRlEhUKEUZyaWVuZFN0YXRlRnJpZW5kEAASFQoRRnJp",
            "ZW5kU3RhdGVJbnZpdGUQARIWChJGcmllbmRTdGF0ZUludml0ZWQQAhIWChJG",
            "cmllbmRTdGF0ZUJsb2NrZWQQAzK/AgoHRnJpZW5kcxJHCgpGcmllbmRzQWRk",
            "EhouZnJpZW5kcy5GcmllbmRzQWRkUmVxdWVzdBobLmZyaWVuZHMuRnJpZW5k",
            "c0FkZFJlc3BvbnNlIgASUAoNRnJpZW5kc1JlbW92ZRIdLmZyaWVuZHMuRnJp",
            "ZW5kc1JlbW92ZVJlcXVlc3QaHi5mcmllbmRzLkZyaWVuZHNSZW1vdmVSZXNw",
            "b25zZSIAEk0KDEZyaWVuZHNCbG9jaxIcLmZyaWVuZHMuRnJpZW5kc0Jsb2Nr",
            "UmVxdWVzdBodLmZyaWVuZHMuRnJpZW5kc0Jsb2NrUmVzcG9uc2UiABJKCgtG",
            "cmllbmRzTGlzdBIbLmZyaWVuZHMuRnJpZW5kc0xpc3RSZXF1ZXN0GhwuZnJp",
            "ZW5kcy5GcmllbmRzTGlzdFJlc3BvbnNlIgBCDKoCCU1TRnJpZW5kc2IGcHJv",
            "dG8z"));
      // FromGeneratedCode parses the bytes, resolves imports against the dependency array, and
      // binds CLR types. The first array lists generated enums and the second lists top-level
      // messages, each with its parser, property names in field order, and nested types. Entries
      // pair with declarations in the bytes by position, so reordering them mismatches types.
      // Field-less responses pass null names, and ExtraInfo and Entry sit nested under their
      // parents. Reading ValidatorReflection.Descriptor here forces that file's initialization
      // first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::MSFriends.FriendState), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.Friend), global::MSFriends.Friend.Parser, new[]{ "UserID", "State", "Details" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.Friend.Types.ExtraInfo), global::MSFriends.Friend.Types.ExtraInfo.Parser, new[]{ "UserID", "Name", "Lang", "Region", "AvatarURL", "DiscountGroup", "FacebookID", "GoogleID", "GameCenterID", "SteamID", "TwitterID", "ExtendedInfo" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendEntry), global::MSFriends.FriendEntry.Parser, new[]{ "UserID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsAddRequest), global::MSFriends.FriendsAddRequest.Parser, new[]{ "Users" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsAddByNameRequest), global::MSFriends.FriendsAddByNameRequest.Parser, new[]{ "Names" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsAddByNameRequest.Types.Entry), global::MSFriends.FriendsAddByNameRequest.Types.Entry.Parser, new[]{ "Name" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsAddResponse), global::MSFriends.FriendsAddResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsRemoveRequest), global::MSFriends.FriendsRemoveRequest.Parser, new[]{ "Users" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsRemoveResponse), global::MSFriends.FriendsRemoveResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsBlockRequest), global::MSFriends.FriendsBlockRequest.Parser, new[]{ "Users" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsBlockResponse), global::MSFriends.FriendsBlockResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsListRequest), global::MSFriends.FriendsListRequest.Parser, new[]{ "InDetails" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::MSFriends.FriendsListResponse), global::MSFriends.FriendsListResponse.Parser, new[]{ "Friends" }, null, null, null)
          }));
    }
    #endregion

  }
}
