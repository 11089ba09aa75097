/*
 * Builds, once per process, the protobuf file descriptor for the special coop level configuration
 * and exposes it through Descriptor. The static constructor decodes the embedded base64 bytes and
 * links them to the descriptors of six dependency files. It then binds two CLR types,
 * SpecialCoopLevelConfig and ConfigSpecialCoopLevels, to the described message types by position,
 * so reflection over those messages resolves to these classes.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace ZalvoNix {
  /// <summary>Holder for reflection information generated from config/config_special_coop_levels.proto</summary>
  public static class ConfigSpecialCoopLevelsReflection {
    #region Descriptor
    /// <summary>File descriptor for config/config_special_coop_levels.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set by the static constructor, which the runtime runs before this
      // first read, so callers never see it unset.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigSpecialCoopLevelsReflection() {
      // The serialized descriptor is stored as base64 text split into concatenated chunks, and
      // Convert.FromBase64String turns it back into the bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cidjb25maWcvY29uZmlnX3NwZWNpYWxfY29vcF9sZXZlbHMucHJvdG8SC2Nv",
            "bmZpZ19nYW1lGjZnaXRodWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRh",
            "dG9ycy92YWxpZGF0b3IucHJvdG8aGWNvbW1vbi9jb25maWdfZW51bXMucHJv",
            "dG8aE2NvbmZpZ19yZXdhcmQucHJvdG8aFGNvbmZpZ19kZXZpY2VzLnByb3Rv",
            "Ghtjb25maWdfaW5pdGlhbF9wYXJhbXMucHJvdG8aIGNvbmZpZ19jb21tb25f",
            "ZGF0YV9zdHJ1Y3RzLnByb3RvIrsFChZTcGVjaWFsQ29vcExldmVsQ29uZmln",
            "EgoKAklEGAEgASgNEhsKE1NoYXJlQ29sbGVjdGVkTW9uZXkYAiABKAgSFgoF",
            "VGltZXIYAyABKA1CB+LfHwMYoAYSPwoQUmVzdGF1cmFudFR5cGVJRBgEIAEo",
            "DjIfLmNvbmZpZ19jb21tb24uUmVzdGF1cmFudFR5cGVJREIE4t8fABI5Cg1L",
            "aXRjaGVuVHlwZUlEGAUgASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlw",
            "ZUlEQgTi3x8AEjkKDUtpdGNoZW5Gb3JtSUQYBiABKA4yHC5jb25maWdfY29t",
            "bW9uLktpdGNoZW5Gb3JtSURCBOLfHwASFwoHVGl0bGVJRBgHIAEoCUIG4t8f",
            "AlgBEjAKB0RldmljZXMYCCADKAsyFy5jb25maWdfZ2FtZS5EZXZpY2VJbmZv",
            "Qgbi3x8CYAESMwoKQ2hhcmFjdGVycxgJIAMoCzIVLmNvbmZpZ19nYW1lLlBv",
            "c2l0aW9uQgji3x8EYAJoAhIjCgZSZXdhcmQYCiABKAsyEy5jb25maWdfZ2Ft",
            "ZS5SZXdhcmQSNQoJQ3VzdG9tZXJzGAsgAygLMhouY29uZmlnX2dhbWUuTGV2",
            "ZWxDdXN0b21lckIG4t8fAmABEhsKCVN0YXJHb2FscxgMIAMoDUII4t8fBGAC",
            "aAUSVAoaQWRkaXRpb25hbERlZmVhdENvbmRpdGlvbnMYDSADKA4yKC5jb25m",
            "aWdfY29tbW9uLkFkZGl0aW9uYWxEZWZlYXRDb25kaXRpb25CBuLfHwJoBBIf",
            "ChdSZWNpcGVzTGV2ZWxGcm9tQmFsYW5jZRgOIAEoDRI5ChBTZWxlY3ROYXBr",
            "aW5Nb2RlGA8gASgOMh8uY29uZmlnX2NvbW1vbi5TZWxlY3ROYXBraW5Nb2Rl",
            "IlkKF0NvbmZpZ1NwZWNpYWxDb29wTGV2ZWxzEj4KEVNwZWNpYWxDb29wTGV2",
            "ZWxzGAEgAygLMiMuY29uZmlnX2dhbWUuU3BlY2lhbENvb3BMZXZlbENvbmZp",
            "Z0I0WiNnaXptby9nYW1lL3Byb3RvL2NvbmZpZztjb25maWdfZ2FtZaoCDE1T",
            "Q29uZmlnR2FtZWIGcHJvdG8z"));
      // Reading each dependency's Descriptor property forces that file's descriptor to be built
      // first, which FromGeneratedCode needs to resolve cross-file type references. The
      // GeneratedClrTypeInfo entries are matched to message types in declaration order, and each
      // name array lists C# property names in field order. The fifteen names for
      // SpecialCoopLevelConfig and the single name for ConfigSpecialCoopLevels must therefore stay
      // aligned with the encoded fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, global::ZalvoNix.ConfigDevicesReflection.Descriptor, global::ZalvoNix.ConfigInitialParamsReflection.Descriptor, global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.SpecialCoopLevelConfig), global::ZalvoNix.SpecialCoopLevelConfig.Parser, new[]{ "ID", "ShareCollectedMoney", "Timer", "RestaurantTypeID", "KitchenTypeID", "KitchenFormID", "TitleID", "Devices", "Characters", "Reward", "Customers", "StarGoals", "AdditionalDefeatConditions", "RecipesLevelFromBalance", "SelectNapkinMode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigSpecialCoopLevels), global::ZalvoNix.ConfigSpecialCoopLevels.Parser, new[]{ "SpecialCoopLevels" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
