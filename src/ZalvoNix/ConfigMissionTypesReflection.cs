/*
 * Builds the protobuf file descriptor for the mission config messages once, in the static
 * constructor, and exposes it through Descriptor. The descriptor bytes are stored as base64 text
 * and decoded at startup. They are then linked against the reward and validator descriptors they
 * depend on. Three CLR types are bound to their parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_mission_types.proto</summary>
  public static class ConfigMissionTypesReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigMissionTypesReflection() {
      // The concatenated text must be valid base64 that decodes to a serialized descriptor, or
      // this static constructor fails and the class cannot be used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjb25maWcvY29uZmlnX21pc3Npb25fdHlwZXMucHJvdG8SC2NvbmZpZ19n",
            "YW1lGhNjb25maWdfcmV3YXJkLnByb3RvGjZnaXRodWIuY29tL213aXRrb3cv",
            "Z28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8ihQEKEE1pc3Np",
            "b25Db25kaXRpb24SEgoETmFtZRgBIAEoCUIE4t8fABIWCghGdW5jTmFtZRgC",
            "IAEoCUIE4t8fABIRCglUaHJlc2hvbGQYAyABKA0SIQoFUHJpY2UYBCABKAsy",
            "Ei5jb25maWdfZ2FtZS5QcmljZRIPCgdJc0xvYmJ5GAUgASgIIoIBCgtNaXNz",
            "aW9uVHlwZRISCgROYW1lGAEgASgJQgTi3x8AEjoKC1N1Yk1pc3Npb25zGAIg",
            "AygLMh0uY29uZmlnX2dhbWUuTWlzc2lvbkNvbmRpdGlvbkIG4t8fAmABEiMK",
            "BlJld2FyZBgDIAEoCzITLmNvbmZpZ19nYW1lLlJld2FyZCKsAQoSQ29uZmln",
            "TWlzc2lvblR5cGVzEkcKDE1pc3Npb25UeXBlcxgBIAMoCzIxLmNvbmZpZ19n",
            "YW1lLkNvbmZpZ01pc3Npb25UeXBlcy5NaXNzaW9uVHlwZXNFbnRyeRpNChFN",
            "aXNzaW9uVHlwZXNFbnRyeRILCgNrZXkYASABKA0SJwoFdmFsdWUYAiABKAsy",
            "GC5jb25maWdfZ2FtZS5NaXNzaW9uVHlwZToCOAFCNFojZ2l6bW8vZ2FtZS9w",
            "cm90by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3Rv",
            "Mw=="));
      // Reading the dependency Descriptor properties runs their static constructors first, so
      // those descriptors exist before this one links to them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalvoNix.ConfigRewardReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.MissionCondition), global::ZalvoNix.MissionCondition.Parser, new[]{ "Name", "FuncName", "Threshold", "Price", "IsLobby" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.MissionType), global::ZalvoNix.MissionType.Parser, new[]{ "Name", "SubMissions", "Reward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigMissionTypes), global::ZalvoNix.ConfigMissionTypes.Parser, new[]{ "MissionTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
