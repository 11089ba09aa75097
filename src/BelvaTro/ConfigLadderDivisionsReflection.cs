/*
 * Builds, once, the protobuf file descriptor for the DivisionType enum and serves it through a
 * static property. It decodes the embedded base64 bytes and registers them with FromGeneratedCode,
 * with no imported descriptors.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelvaTro {

  /// <summary>Holder for reflection information generated from common/config_ladder_divisions.proto</summary>
  public static class ConfigLadderDivisionsReflection {

    #region Descriptor
    /// <summary>File descriptor for common/config_ladder_divisions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor; the first read triggers its construction.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once; a failure here makes every later access throw TypeInitializationException.
    /// </summary>
    static ConfigLadderDivisionsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRjb21tb24vY29uZmlnX2xhZGRlcl9kaXZpc2lvbnMucHJvdG8SDWNvbmZp",
            "Z19jb21tb24qpwEKDERpdmlzaW9uVHlwZRIdChlEaXZpc2lvblR5cGVEaXZp",
            "c2lvbnNOb25lEAASGAoURGl2aXNpb25UeXBlRGlhbW9uZDEQARIVChFEaXZp",
            "c2lvblR5cGVHb2xkMRACEhcKE0RpdmlzaW9uVHlwZVNpbHZlcjEQAxIXChNE",
            "aXZpc2lvblR5cGVCcm9uemUxEAQSFQoRRGl2aXNpb25UeXBlV29vZDEQBUI4",
            "WiVnaXptby9nYW1lL3Byb3RvL2NvbW1vbjtjb25maWdfY29tbW9uqgIOTVND",
            "b25maWdDb21tb25iBnByb3RvMw=="));
      // DivisionType is bound by position to the single enum definition in the bytes, and null
      // means no message types are bound.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::BelvaTro.DivisionType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
