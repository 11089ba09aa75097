/*
 * Builds and exposes the protobuf file descriptor for the complex-device config schema. The static
 * constructor decodes an embedded Base64 blob of serialized descriptor bytes. It then links that
 * descriptor against three imported descriptors and registers three generated message types with
 * their parsers and property names. C# runs the static constructor before the first access to
 * Descriptor, so callers get the built descriptor rather than null.
 */
using pbr = global::Google.Protobuf.Reflection;
namespace ZalvoNix {

  /// <summary>
  /// Holder for reflection information generated from config/config_complex_devices.proto
  /// </summary>
  public static class ConfigComplexDevicesReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_complex_devices.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The dependency array reads each imported class's Descriptor property, which runs those
    /// classes' static constructors first. Each property-name array must stay aligned with the
    /// field order of its message in the descriptor.
    /// </summary>
    static ConfigComplexDevicesReflection() {
      // Decoding runs once per application domain. A malformed string would throw here and then
      // surface as a type-initialization failure on every later access to this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNjb25maWcvY29uZmlnX2NvbXBsZXhfZGV2aWNlcy5wcm90bxILY29uZmln",
            "X2dhbWUaGWNvbW1vbi9jb25maWdfZW51bXMucHJvdG8aFGNvbmZpZ19kZXZp",
            "Y2VzLnByb3RvGjZnaXRodWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRh",
            "dG9ycy92YWxpZGF0b3IucHJvdG8iUAoUQ29uZmlnQ29tcGxleERldmljZXMS",
            "OAoOQ29tcGxleERldmljZXMYASADKAsyIC5jb25maWdfZ2FtZS5Db21wbGV4",
            "RGV2aWNlQ29uZmlnIpsBChNDb21wbGV4RGV2aWNlQ29uZmlnEgoKAklEGAEg",
            "ASgNEj8KE0NvbXBsZXhEZXZpY2VUeXBlSUQYAiABKA4yIi5jb25maWdfY29t",
            "bW9uLkNvbXBsZXhEZXZpY2VUeXBlSUQSNwoLRGV2aWNlR3JvdXAYAyADKAsy",
            "Ii5jb25maWdfZ2FtZS5Db21wbGV4RGV2aWNlUG9zaXRpb24ifwoVQ29tcGxl",
            "eERldmljZVBvc2l0aW9uEgoKAklEGAEgASgNEjEKDERldmljZVR5cGVJRBgC",
            "IAEoDjIbLmNvbmZpZ19jb21tb24uRGV2aWNlVHlwZUlEEicKCFBvc2l0aW9u",
            "GAMgASgLMhUuY29uZmlnX2dhbWUuUG9zaXRpb25CNFojZ2l6bW8vZ2FtZS9w",
            "cm90by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3Rv",
            "Mw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::ZalvoNix.ConfigDevicesReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigComplexDevices), global::ZalvoNix.ConfigComplexDevices.Parser, new[]{ "ComplexDevices" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ComplexDeviceConfig), global::ZalvoNix.ComplexDeviceConfig.Parser, new[]{ "ID", "ComplexDeviceTypeID", "DeviceGroup" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ComplexDevicePosition), global::ZalvoNix.ComplexDevicePosition.Parser, new[]{ "ID", "DeviceTypeID", "Position" }, null, null, null)
          }));
    }
    #endregion
  }
}
