/*
 * Builds, once, the protobuf file descriptor for two enum types, LogOp and LogAsset, and exposes
 * it through a static property. The static constructor decodes the joined base64 pieces into
 * descriptor bytes and passes them to FromGeneratedCode, with no imported descriptors. The first
 * read of Descriptor triggers that work.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelvaTro {

  /// <summary>Holder for reflection information generated from common/config_logs.proto</summary>
  public static class ConfigLogsReflection {

    #region Descriptor
    /// <summary>File descriptor for common/config_logs.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor, the same instance on every read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain; a bad base64 string or an unparsable descriptor
    /// turns every later access into TypeInitializationException.
    /// </summary>
    static ConfigLogsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhjb21tb24vY29uZmlnX2xvZ3MucHJvdG8SDWNvbmZpZ19jb21tb24qxQMK",
            "BUxvZ09wEhEKDUxvZ09wUmVzZXJ2ZWQQABISCg5Mb2dPcE9wZW5DaGVzdBAB",
            "EhQKEExvZ09wUmVvcGVuQ2hlc3QQAhITCg9Mb2dPcEFkc1dhdGNoZWQQAxIZ",
            "ChVMb2dPcEV4dGVybmFsUHVyY2hhc2UQBBIZChVMb2dPcEludGVybmFsUHVy",
            "Y2hhc2UQBRISCg5Mb2dPcFJvdWxldHRlcxAGEhEKDUxvZ09wUmVmZXJyYWwQ",
            "BxITCg9Mb2dPcEFyZW5hU3RhcnQQCBIUChBMb2dPcEFyZW5hRmluaXNoEAkS",
            "GAoUTG9nT3BDb250ZW50UHVyY2hhc2UQChIWChJMb2dPcFJlY2lwZVVwZ3Jh",
            "ZGUQCxIUChBMb2dPcEFjaGlldmVtZW50EAwSEAoMTG9nT3BNaXNzaW9uEA0S",
            "DgoKTG9nT3BRdWVzdBAOEg8KC0xvZ09wUmF0aW5nEA8SDwoLTG9nT3BXZWJh",
            "cHAQEBIRCg1Mb2dPcEV4Y2hhbmdlEBESEQoNTG9nT3BUdXRvcmlhbBASEhMK",
            "D0xvZ09wQXJlbmFMZWF2ZRATEhsKF0xvZ09wQ29uc3VtYWJsZVB1cmNoYXNl",
            "EBQqtgEKCExvZ0Fzc2V0EhQKEExvZ0Fzc2V0UmVzZXJ2ZWQQABISCg5Mb2dB",
            "c3NldFRva2VucxABEhIKDkxvZ0Fzc2V0Q2hlc3RzEAMSEQoNTG9nQXNzZXRV",
            "bml0cxAEEhMKD0xvZ0Fzc2V0UmVjaXBlcxAFEhEKDUxvZ0Fzc2V0Tm9BZHMQ",
            "BhIYChRMb2dBc3NldENvbXBsZXhVbml0cxAHEhcKE0xvZ0Fzc2V0SW1wcm92",
            "ZW1lbnQQCEI4WiVnaXptby9nYW1lL3Byb3RvL2NvbW1vbjtjb25maWdfY29t",
            "bW9uqgIOTVNDb25maWdDb21tb25iBnByb3RvMw=="));
      // The two enum types are bound by position, so LogOp must stay first and LogAsset second,
      // matching the order of the enum definitions in the bytes. Swapping them would attach each
      // C# enum to the other's descriptor. Null marks that no message types are bound.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::BelvaTro.LogOp), typeof(global::BelvaTro.LogAsset), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
