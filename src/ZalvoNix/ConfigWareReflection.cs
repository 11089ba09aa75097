/*
 * Builds the reflection descriptor for a file that declares two message types, WareConfig and
 * ConfigWares, on first use of the holder class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_ware.proto</summary>
  public static class ConfigWareReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_ware.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which C# runs before any member of the class is first
    /// used.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    static ConfigWareReflection() {
      // The embedded base64 text is turned into the raw descriptor bytes before being parsed.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhjb25maWcvY29uZmlnX3dhcmUucHJvdG8SC2NvbmZpZ19nYW1lGjZnaXRo",
            "dWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3Iu",
            "cHJvdG8aGWNvbW1vbi9jb25maWdfZW51bXMucHJvdG8iSwoKV2FyZUNvbmZp",
            "ZxIlCgJpZBgBIAEoDjIZLmNvbmZpZ19jb21tb24uV2FyZVR5cGVJRBIWCgZw",
            "cmVmYWIYAiABKAlCBuLfHwIgASI1CgtDb25maWdXYXJlcxImCgV3YXJlcxgB",
            "IAMoCzIXLmNvbmZpZ19nYW1lLldhcmVDb25maWdCNFojZ2l6bW8vZ2FtZS9w",
            "cm90by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3Rv",
            "Mw=="));
      // Links the decoded bytes to the validator and BelvaTro enum descriptors it depends on. It
      // registers WareConfig with properties Id and Prefab at index 0 and ConfigWares with Wares
      // at index 1.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.WareConfig), global::ZalvoNix.WareConfig.Parser, new[]{ "Id", "Prefab" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigWares), global::ZalvoNix.ConfigWares.Parser, new[]{ "Wares" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
