/*
 * Builds, once, the FileDescriptor for five message types, DeviceProcess, ProductDescription,
 * DeviceConfig, ConfigDevices and Position, and exposes it through Descriptor. The static
 * constructor decodes base64 text into serialized descriptor bytes, then links them to the
 * descriptors they depend on and to the CLR type, parser and property names that reflection uses
 * for each message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Classes
  public static class ConfigDevicesReflection {
    #region Descriptor
    /// <summary>
    /// Reading this first runs the static constructor, so the value is set before any caller sees
    /// it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;
    static ConfigDevicesReflection() {
      // The parts are joined in order before decoding, so any edit to a part changes the bytes;
      // text that is not valid base64 throws FormatException, which surfaces as
      // TypeInitializationException on later use of the class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chtjb25maWcvY29uZmlnX2RldmljZXMucHJvdG8SC2NvbmZpZ19nYW1lGhlj",
            "b21tb24vY29uZmlnX2VudW1zLnByb3RvGjZnaXRodWIuY29tL213aXRrb3cv",
            "Z28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8i0wMKDURldmlj",
            "ZVByb2Nlc3MSCgoCSUQYASABKA0SNwoPRGV2aWNlUHJvY2Vzc0lEGAIgASgO",
            "Mh4uY29uZmlnX2NvbW1vbi5EZXZpY2VQcm9jZXNzSUQSLQoKV2FyZVR5cGVJ",
            "RBgDIAEoDjIZLmNvbmZpZ19jb21tb24uV2FyZVR5cGVJRBIWCgVUaW1lchgE",
            "IAEoDUIH4t8fAxjIARIaCglUaW1lck92ZXIYBSABKA1CB+LfHwMYyAESEAoI",
            "VGFwQ291bnQYBiABKA0SNQoMSW5wdXRQcm9kdWN0GAcgASgLMh8uY29uZmln",
            "X2dhbWUuUHJvZHVjdERlc2NyaXB0aW9uEjYKDU91dHB1dFByb2R1Y3QYCCAB",
            "KAsyHy5jb25maWdfZ2FtZS5Qcm9kdWN0RGVzY3JpcHRpb24SNgoST3V0cHV0",
            "UHJvZHVjdFN0YWdlGAkgASgOMhouY29uZmlnX2NvbW1vbi5TdGFnZVR5cGVJ",
            "RBI6ChZPdXRwdXRQcm9kdWN0U3RhZ2VPdmVyGAogASgOMhouY29uZmlnX2Nv",
            "bW1vbi5TdGFnZVR5cGVJRBIPCgdBdXRvUnVuGAsgASgIEhQKDENhbkludGVy",
            "cnVwdBgMIAEoCCKrAQoSUHJvZHVjdERlc2NyaXB0aW9uEi8KCVByb2R1Y3RJ",
            "RBgBIAEoDjIcLmNvbmZpZ19jb21tb24uUHJvZHVjdFR5cGVJRBIxCg1Qcm9j",
            "ZXNzU3RhZ2VzGAIgAygOMhouY29uZmlnX2NvbW1vbi5TdGFnZVR5cGVJRBIx",
            "CghQcm9kdWN0cxgDIAMoCzIfLmNvbmZpZ19nYW1lLlByb2R1Y3REZXNjcmlw",
            "dGlvbiKzAQoMRGV2aWNlQ29uZmlnEhAKAklEGAEgASgNQgTi3x8AEjEKDERl",
            "dmljZVR5cGVJRBgCIAEoDjIbLmNvbmZpZ19jb21tb24uRGV2aWNlVHlwZUlE",
            "EjEKDERldmljZVJvbGVJRBgDIAEoDjIbLmNvbmZpZ19jb21tb24uRGV2aWNl",
            "Um9sZUlEEisKB1Byb2Nlc3MYBCADKAsyGi5jb25maWdfZ2FtZS5EZXZpY2VQ",
            "cm9jZXNzIjsKDUNvbmZpZ0RldmljZXMSKgoHZGV2aWNlcxgBIAMoCzIZLmNv",
            "bmZpZ19nYW1lLkRldmljZUNvbmZpZyIwCghQb3NpdGlvbhIRCgF4GAEgASgF",
            "Qgbi3x8CGAoSEQoBeRgCIAEoBUIG4t8fAhgKQjRaI2dpem1vL2dhbWUvcHJv",
            "dG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVNDb25maWdHYW1lYgZwcm90bzM="));
      // Reading the two dependency Descriptor properties initializes those reflection classes
      // first. The null means the file declares no enum types; the type list must follow the
      // message order in the decoded descriptor, each name array must list that type's properties
      // in field order, and the trailing nulls mean no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.DeviceProcess), global::ZalvoNix.DeviceProcess.Parser, new[]{ "ID", "DeviceProcessID", "WareTypeID", "Timer", "TimerOver", "TapCount", "InputProduct", "OutputProduct", "OutputProductStage", "OutputProductStageOver", "AutoRun", "CanInterrupt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ProductDescription), global::ZalvoNix.ProductDescription.Parser, new[]{ "ProductID", "ProcessStages", "Products" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.DeviceConfig), global::ZalvoNix.DeviceConfig.Parser, new[]{ "ID", "DeviceTypeID", "DeviceRoleID", "Process" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigDevices), global::ZalvoNix.ConfigDevices.Parser, new[]{ "Devices" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.Position), global::ZalvoNix.Position.Parser, new[]{ "X", "Y" }, null, null, null)
          }));
    }
    #endregion
  }
  #endregion

}

#endregion Designer generated code
