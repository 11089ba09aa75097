/*
 * Builds, once per process, the descriptor for the match-types config schema from an embedded
 * Base64 blob. It also binds the schema's two message types, MatchType and ConfigMatchTypes, to
 * their C# classes and field names. The static constructor runs before the first read of
 * Descriptor, so callers always see a built descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_match_types.proto</summary>
  public static class ConfigMatchTypesReflection {
    #region Descriptor
    /// <summary>File descriptor for config/config_match_types.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigMatchTypesReflection() {
      // The Base64 pieces are joined and decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9jb25maWcvY29uZmlnX21hdGNoX3R5cGVzLnByb3RvEgtjb25maWdfZ2Ft",
            "ZSKUAQoJTWF0Y2hUeXBlEhQKDFBsYXllcnNDb3VudBgBIAEoBRISCgpLaWNr",
            "UGVyaW9kGAIgASgFEhEKCUJvdHNDb3VudBgDIAEoBRIgChhPbktpY2tTd2l0",
            "Y2hUb01hdGNoVHlwZXMYBCADKA0SEwoLRGVzY3JpcHRpb24YBSABKAkSEwoL",
            "RGV2ZWxvcE1vZGUYBiABKAgioAEKEENvbmZpZ01hdGNoVHlwZXMSQQoKTWF0",
            "Y2hUeXBlcxgBIAMoCzItLmNvbmZpZ19nYW1lLkNvbmZpZ01hdGNoVHlwZXMu",
            "TWF0Y2hUeXBlc0VudHJ5GkkKD01hdGNoVHlwZXNFbnRyeRILCgNrZXkYASAB",
            "KA0SJQoFdmFsdWUYAiABKAsyFi5jb25maWdfZ2FtZS5NYXRjaFR5cGU6AjgB",
            "QjRaI2dpem1vL2dhbWUvcHJvdG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVND",
            "b25maWdHYW1lYgZwcm90bzM="));
      // The empty dependency array means this schema imports no other descriptor. The type-info
      // entries are matched by position to the declared messages. The single null nested entry
      // under ConfigMatchTypes stands for a nested type with no C# class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.MatchType), global::ZalvoNix.MatchType.Parser, new[]{ "PlayersCount", "KickPeriod", "BotsCount", "OnKickSwitchToMatchTypes", "Description", "DevelopMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigMatchTypes), global::ZalvoNix.ConfigMatchTypes.Parser, new[]{ "MatchTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
