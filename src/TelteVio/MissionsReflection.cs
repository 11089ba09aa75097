/*
 * Builds the protobuf file descriptor for the SubMissionProgress and Missions message types once,
 * in the static constructor, and exposes it through Descriptor. The constructor decodes the
 * embedded descriptor bytes, then links each listed CLR type with its parser and property names,
 * so reflection on those types depends on this class initializing first.
 */
using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace TelteVio {

  public static class MissionsReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static MissionsReflection() {
      // The concatenated Base64 chunks must decode to a valid serialized descriptor before
      // FromGeneratedCode can parse it, so no chunk can be edited on its own.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwZGF0YS9taXNzaW9ucy5wcm90bxIFcGRhdGEiWAoSU3ViTWlzc2lvblBy",
            "b2dyZXNzEhMKC0lzQ29tcGxldGVkGAEgASgIEhUKDVByb2dyZXNzVmFsdWUY",
            "AiABKA0SFgoOUHJvZ3Jlc3NWYWx1ZTIYAyABKA0iaQoITWlzc2lvbnMSHAoU",
            "Q3VycmVudE1pc3Npb25UeXBlSUQYASABKA0SKwoIUHJvZ3Jlc3MYAiADKAsy",
            "GS5wZGF0YS5TdWJNaXNzaW9uUHJvZ3Jlc3MSEgoKSXNSZXdhcmRlZBgDIAEo",
            "CEIoWhxnaXptby9nYW1lL3Byb3RvL3BkYXRhO3BkYXRhqgIHTVNQRGF0YWIG",
            "cHJvdG8z"));
      // The empty array means this descriptor has no dependencies; each type's property names
      // follow its field order, and the types are listed in the descriptor's message order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.SubMissionProgress), global::TelteVio.SubMissionProgress.Parser, new[]{ "IsCompleted", "ProgressValue", "ProgressValue2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Missions), global::TelteVio.Missions.Parser, new[]{ "CurrentMissionTypeID", "Progress", "IsRewarded" }, null, null, null)
          }));
    }
    #endregion

    #region Static variables
    private static pbr::FileDescriptor descriptor;
    #endregion

  }
}
