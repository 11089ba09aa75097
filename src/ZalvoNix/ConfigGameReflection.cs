/*
 * Builds the protobuf file descriptor for the game configuration schema once, in a static
 * constructor, from an embedded base64 byte block. It links that descriptor to the validator
 * descriptor it depends on. It also binds each of its eight message types to a CLR class, that
 * class's parser and its property names. The message classes reach their own descriptors through
 * Descriptor.MessageTypes by fixed index, so this class must be initialised before any of their
 * reflection data is used.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_game.proto</summary>
  public static class ConfigGameReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_game.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Because any access to a static member runs the static constructor first, this getter
      // always returns the fully built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once by the static constructor; each message class's static Descriptor property
    /// indexes into its MessageTypes list.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before first use of the class; if it throws, later uses of the
    /// class fail with a TypeInitializationException.
    /// </summary>
    static ConfigGameReflection() {
      // The string pieces are joined into one base64 text and decoded to the serialized descriptor
      // bytes; malformed base64 would throw a FormatException here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhjb25maWcvY29uZmlnX2dhbWUucHJvdG8SC2NvbmZpZ19nYW1lGjZnaXRo",
            "dWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3Iu",
            "cHJvdG8iOgoOUmVnaW9uc0luR3JvdXASDwoHR3JvdXBJRBgBIAEoDRIXCgdS",
            "ZWdpb25zGAIgAygJQgbi3x8CYAEiLAoOR3JvdXBzU2V0dGluZ3MSGgoMTWF4",
            "R3JvdXBTaXplGAEgASgNQgTi3x8AIjAKD0ZyaWVuZHNTZXR0aW5ncxIdCg9N",
            "YXhGcmllbmRzQ291bnQYASABKA1CBOLfHwAigAEKCVJlZmVycmFscxIgChBJ",
            "bnZpdGVDb2RlTGVuZ3RoGAEgASgNQgbi3x8CEAUSJwoZUHVzaEFjdGl2YXRp",
            "b25zQ291bnRMaW1pdBgCIAEoDUIE4t8fABIoChpQdXNoT25FYWNoQWN0aXZh",
            "dGlvbnNDb3VudBgDIAEoDUIE4t8fACLlAgoPUHJvZmlsZVNldHRpbmdzEiIK",
            "FENoYW5nZVJlZ2lvbkNvb2xkb3duGAEgASgEQgTi3x8AEiAKEkNoYW5nZU5h",
            "bWVDb29sZG93bhgCIAEoBEIE4t8fABIkChZDaGFuZ2VMYW5ndWFnZUNvb2xk",
            "b3duGAMgASgEQgTi3x8AEiAKD0RlZmF1bHRMYW5ndWFnZRgEIAEoCUIH4t8f",
            "A4ABAhIgChBTdXBwb3J0ZWRSZWdpb25zGAUgAygJQgbi3x8CYAESIgoSU3Vw",
            "cG9ydGVkTGFuZ3VhZ2VzGAYgAygJQgbi3x8CYAESOQoMUmVnaW9uR3JvdXBz",
            "GAcgAygLMhsuY29uZmlnX2dhbWUuUmVnaW9uc0luR3JvdXBCBuLfHwJgARIi",
            "ChJTdXBwb3J0ZWRQbGF0Zm9ybXMYCCADKAlCBuLfHwJgARIfCg9TdXBwb3J0",
            "ZWRTdG9yZXMYCSADKAlCBuLfHwJgASJZCg5SYXRpbmdTZXR0aW5ncxIYCgpS",
            "YXRpbmdTdGVwGAEgASgDQgTi3x8AEi0KJVJlY2FsY1JhdGluZ0Rpc3RyaWJ1",
            "dGlvbkludGVydmFsSW5NaW4YAiABKA0itgEKFU5vdGlmaWNhdGlvbnNTZXR0",
            "aW5ncxJeChZOb3RpZmljYXRpb25zTGlmZVRpbWVzGAEgAygLMj4uY29uZmln",
            "X2dhbWUuTm90aWZpY2F0aW9uc1NldHRpbmdzLk5vdGlmaWNhdGlvbnNMaWZl",
            "VGltZXNFbnRyeRo9ChtOb3RpZmljYXRpb25zTGlmZVRpbWVzRW50cnkSCwoD",
            "a2V5GAEgASgJEg0KBXZhbHVlGAIgASgDOgI4ASLUAgoMQ29uZmlnR2xvYmFs",
            "EjUKD1Byb2ZpbGVTZXR0aW5ncxgBIAEoCzIcLmNvbmZpZ19nYW1lLlByb2Zp",
            "bGVTZXR0aW5ncxIpCglSZWZlcnJhbHMYAiABKAsyFi5jb25maWdfZ2FtZS5S",
            "ZWZlcnJhbHMSMwoOR3JvdXBzU2V0dGluZ3MYAyABKAsyGy5jb25maWdfZ2Ft",
            "ZS5Hcm91cHNTZXR0aW5ncxI1Cg9GcmllbmRzU2V0dGluZ3MYBCABKAsyHC5j",
            "b25maWdfZ2FtZS5GcmllbmRzU2V0dGluZ3MSMwoOUmF0aW5nU2V0dGluZ3MY",
            "BSABKAsyGy5jb25maWdfZ2FtZS5SYXRpbmdTZXR0aW5ncxJBChVOb3RpZmlj",
            "YXRpb25zU2V0dGluZ3MYBiABKAsyIi5jb25maWdfZ2FtZS5Ob3RpZmljYXRp",
            "b25zU2V0dGluZ3NCNFojZ2l6bW8vZ2FtZS9wcm90by9jb25maWc7Y29uZmln",
            "X2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency array, and
      // reading ValidatorReflection.Descriptor initialises that class first. Each
      // GeneratedClrTypeInfo pairs a message class and parser with property names in descriptor
      // field order, so reflection accessors map to the right fields. The NotificationsSettings
      // entry passes a nested-type array holding one null, because that nested type has no CLR
      // class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RegionsInGroup), global::ZalvoNix.RegionsInGroup.Parser, new[]{ "GroupID", "Regions" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.GroupsSettings), global::ZalvoNix.GroupsSettings.Parser, new[]{ "MaxGroupSize" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.FriendsSettings), global::ZalvoNix.FriendsSettings.Parser, new[]{ "MaxFriendsCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.Referrals), global::ZalvoNix.Referrals.Parser, new[]{ "InviteCodeLength", "PushActivationsCountLimit", "PushOnEachActivationsCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ProfileSettings), global::ZalvoNix.ProfileSettings.Parser, new[]{ "ChangeRegionCooldown", "ChangeNameCooldown", "ChangeLanguageCooldown", "DefaultLanguage", "SupportedRegions", "SupportedLanguages", "RegionGroups", "SupportedPlatforms", "SupportedStores" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RatingSettings), global::ZalvoNix.RatingSettings.Parser, new[]{ "RatingStep", "RecalcRatingDistributionIntervalInMin" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.NotificationsSettings), global::ZalvoNix.NotificationsSettings.Parser, new[]{ "NotificationsLifeTimes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigGlobal), global::ZalvoNix.ConfigGlobal.Parser, new[]{ "ProfileSettings", "Referrals", "GroupsSettings", "FriendsSettings", "RatingSettings", "NotificationsSettings" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
