/*
 * Builds, when the class is first used, the protobuf file descriptor for the daily levels config
 * from embedded serialized bytes, links it to the descriptors it depends on, and registers
 * ConfigDailyLevels with its parser and its one property, LevelData.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_daily_levels.proto</summary>
  public static class ConfigDailyLevelsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_daily_levels.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor; Descriptor only returns it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ConfigDailyLevelsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBjb25maWcvY29uZmlnX2RhaWx5X2xldmVscy5wcm90bxILY29uZmlnX2dh",
            "bWUaIGNvbmZpZ19jb21tb25fZGF0YV9zdHJ1Y3RzLnByb3RvGjZnaXRodWIu",
            "Y29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJv",
            "dG8iSAoRQ29uZmlnRGFpbHlMZXZlbHMSMwoKbGV2ZWxfZGF0YRgBIAMoCzIf",
            "LmNvbmZpZ19nYW1lLktpdGNoZW5MZXZlbENvbmZpZ0I0WiNnaXptby9nYW1l",
            "L3Byb3RvL2NvbmZpZztjb25maWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIGcHJv",
            "dG8z"));
      // Reading each dependency's Descriptor runs that class's initializer first, so the
      // dependencies exist before this file is built; the order of this array and the property
      // names must match the order in the serialized data.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigDailyLevels), global::ZalvoNix.ConfigDailyLevels.Parser, new[]{ "LevelData" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
