/*
 * Builds the file descriptor for the protobuf file that defines PDataGameMain, once through the
 * static constructor, and exposes it through Descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TelteVio {

  /// <summary>Holder for reflection information generated from pdata/pdata_game_main.proto</summary>
  public static class PdataGameMainReflection {
    #region Descriptor
    /// <summary>File descriptor for pdata/pdata_game_main.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access runs the static constructor, so descriptor is always set before any read
      // of it returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;
    static PdataGameMainReflection() {
      // Base64 text of the serialized file descriptor, joined into one string and decoded to
      // bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtwZGF0YS9wZGF0YV9nYW1lX21haW4ucHJvdG8SBXBkYXRhGhJwZGF0YV9j",
            "b21tb24ucHJvdG8iXQoNUERhdGFHYW1lTWFpbhIrCg1DaGFuZ2VkRmllbGRz",
            "GAEgASgLMhQucGRhdGEuQ2hhbmdlZEZpZWxkcxIfCgdWZXJzaW9uGAIgASgL",
            "Mg4ucGRhdGEuVmVyc2lvbkIoWhxnaXptby9nYW1lL3Byb3RvL3BkYXRhO3Bk",
            "YXRhqgIHTVNQRGF0YWIGcHJvdG8z"));
      // Links the decoded descriptor to the PdataCommonReflection descriptor it depends on, which
      // is built first because the argument is evaluated before the call. It then binds the
      // PDataGameMain type, its parser and its two property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TelteVio.PdataCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.PDataGameMain), global::TelteVio.PDataGameMain.Parser, new[]{ "ChangedFields", "Version" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
