/*
 * Builds the protobuf reflection descriptor for a customers config message and its nested
 * per-customer message, then exposes it through a static property. The descriptor is built once,
 * when the type is first used, from embedded serialized bytes, and is linked to the descriptors of
 * two imported files.
 */
#pragma warning disable 1591, 0612, 3021
#region 设计器生成的代码

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_customers.proto</summary>
  public static class ConfigCustomersReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_customers.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before this getter first returns, so the value is set unless
      // that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading each dependency's Descriptor runs that type's own static initializer first, so
    /// imported files are always built before this one.
    /// </summary>
    static ConfigCustomersReflection() {
      // The chunks are concatenated and base64-decoded into the serialized descriptor bytes; a
      // malformed chunk throws FormatException, which surfaces as TypeInitializationException on
      // first access.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1jb25maWcvY29uZmlnX2N1c3RvbWVycy5wcm90bxILY29uZmlnX2dhbWUa",
            "NmdpdGh1Yi5jb20vbXdpdGtvdy9nby1wcm90by12YWxpZGF0b3JzL3ZhbGlk",
            "YXRvci5wcm90bxoZY29tbW9uL2NvbmZpZ19lbnVtcy5wcm90byLbBAoPQ29u",
            "ZmlnQ3VzdG9tZXJzEj4KCWN1c3RvbWVycxgBIAMoCzIrLmNvbmZpZ19nYW1l",
            "LkNvbmZpZ0N1c3RvbWVycy5DdXN0b21lckNvbmZpZxqHBAoOQ3VzdG9tZXJD",
            "b25maWcSLwoCaWQYASABKA4yHS5jb25maWdfY29tbW9uLkN1c3RvbWVyVHlw",
            "ZUlEQgTi3x8AEhoKCnRoaW5rX3RpbWUYAiABKAJCBuLfHwIYPBIbCgpxdWV1",
            "ZV90aW1lGAMgASgNQgfi3x8DGIoFEhwKC3dhaXRfMV90aW1lGAQgASgNQgfi",
            "3x8DGIoFEhwKC3dhaXRfMl90aW1lGAUgASgNQgfi3x8DGIoFEhMKA3RpcBgG",
            "IAEoDUIG4t8fAhhkEhgKCHJvbGxiYWNrGAcgASgNQgbi3x8CGGQSIQoRcXVl",
            "dWVfYXJyaXZlX3RpbWUYCCABKA1CBuLfHwIYBRIgChBzZWF0X2Fycml2ZV90",
            "aW1lGAkgASgNQgbi3x8CGAUSLQoWY2hhcmFjdGVyX2xpbmVhcl9zcGVlZBgK",
            "IAEoAkIN4t8fCTkAAAAAAABpQBIuChdjaGFyYWN0ZXJfYW5ndWxhcl9zcGVl",
            "ZBgLIAEoAkIN4t8fCTkAAAAAAABpQBIgChBleGl0X2Fycml2ZV90aW1lGAwg",
            "ASgNQgbi3x8CGAUSLQofY3VzdG9tZXJfdGlwc19iYXJfc2Vjb25kc19ncmVl",
            "bhgNIAEoDUIE4t8fABIrCh1jdXN0b21lcl90aXBzX2Jhcl9zZWNvbmRzX3Jl",
            "ZBgOIAEoDUIE4t8fAEI0WiNnaXptby9nYW1lL3Byb3RvL2NvbmZpZztjb25m",
            "aWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIGcHJvdG8z"));
      // The property-name arrays map CLR properties to descriptor fields by position, so their
      // order must match field order; CustomerConfig is registered as a nested type of
      // ConfigCustomers, with no oneofs or nested enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigCustomers), global::ZalvoNix.ConfigCustomers.Parser, new[]{ "Customers" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigCustomers.Types.CustomerConfig), global::ZalvoNix.ConfigCustomers.Types.CustomerConfig.Parser, new[]{ "Id", "ThinkTime", "QueueTime", "Wait1Time", "Wait2Time", "Tip", "Rollback", "QueueArriveTime", "SeatArriveTime", "CharacterLinearSpeed", "CharacterAngularSpeed", "ExitArriveTime", "CustomerTipsBarSecondsGreen", "CustomerTipsBarSecondsRed" }, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
