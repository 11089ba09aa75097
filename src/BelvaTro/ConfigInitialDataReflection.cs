/*
 * Builds the protobuf file descriptor that holds a single enum type, ConfigDataType, and exposes
 * it through a static property. The static constructor decodes the embedded base64 text into
 * descriptor bytes and registers them with FromGeneratedCode along with that one CLR enum type.
 * The first read of Descriptor runs the constructor, and every later read reuses its result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelvaTro {

  /// <summary>Holder for reflection information generated from common/config_initial_data.proto</summary>
  public static class ConfigInitialDataReflection {

    #region Descriptor
    /// <summary>File descriptor for common/config_initial_data.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Hands back the descriptor built by the static constructor. Repeated reads return the same
      // instance and never rebuild it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below. It stays fixed for the life of the
    /// application domain.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, with the runtime guarding it against concurrent first access. If decoding or
    /// parsing fails here, every later access to Descriptor throws TypeInitializationException.
    /// </summary>
    static ConfigInitialDataReflection() {
      // Only the concatenated string has to be valid base64. The boundaries between pieces are
      // arbitrary, and the trailing padding must stay at the end of the last piece.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBjb21tb24vY29uZmlnX2luaXRpYWxfZGF0YS5wcm90bxINY29uZmlnX2Nv",
            "bW1vbiq+DAoOQ29uZmlnRGF0YVR5cGUSGgoWQ29uZmlnRGF0YVR5cGVSZXNl",
            "cnZlZBAAEhsKF0NvbmZpZ0RhdGFUeXBlVW5pdFR5cGVzEAESGAoUQ29uZmln",
            "RGF0YVR5cGVHbG9iYWwQAhIcChhDb25maWdEYXRhVHlwZVRva2VuVHlwZXMQ",
            "AxIdChlDb25maWdEYXRhVHlwZVVJRGF0YVR5cGVzEAQSFgoSQ29uZmlnRGF0",
            "YVR5cGVTaG9wEAUSGgoWQ29uZmlnRGF0YVR5cGVBZHNUeXBlcxAGEhwKGENv",
            "bmZpZ0RhdGFUeXBlQ2hlc3RUeXBlcxAHEhwKGENvbmZpZ0RhdGFUeXBlT2Zm",
            "ZXJUeXBlcxAIEhsKF0NvbmZpZ0RhdGFUeXBlUm91bGV0dGVzEAkSHwobQ29u",
            "ZmlnRGF0YVR5cGVUdXRvcmlhbFR5cGVzEAoSGAoUQ29uZmlnRGF0YVR5cGVM",
            "YWRkZXIQCxIZChVDb25maWdEYXRhVHlwZUludml0ZXMQDBIeChpDb25maWdE",
            "YXRhVHlwZUdhbWVTZXR0aW5ncxANEhsKF0NvbmZpZ0RhdGFUeXBlQ3VzdG9t",
            "ZXJzEA4SGQoVQ29uZmlnRGF0YVR5cGVEZXZpY2VzEA8SGAoUQ29uZmlnRGF0",
            "YVR5cGVMZXZlbHMQEBIaChZDb25maWdEYXRhVHlwZVByb2R1Y3RzEBESIAoc",
            "Q29uZmlnRGF0YVR5cGVSZWNpcGVVcGdyYWRlcxASEh0KGUNvbmZpZ0RhdGFU",
            "eXBlR2FtZVJlY2lwZXMQExIZChVDb25maWdEYXRhVHlwZVJld2FyZHMQFBIX",
            "ChNDb25maWdEYXRhVHlwZVdhcmVzEBUSHAoYQ29uZmlnRGF0YVR5cGVNYXRj",
            "aFR5cGVzEBYSGgoWQ29uZmlnRGF0YVR5cGVLaXRjaGVucxAXEh0KGUNvbmZp",
            "Z0RhdGFUeXBlUmVzdGF1cmFudHMQGBIdChlDb25maWdEYXRhVHlwZVNob3BD",
            "b250ZW50EBkSHgoaQ29uZmlnRGF0YVR5cGVJbXByb3ZlbWVudHMQGhIgChxD",
            "b25maWdEYXRhVHlwZUFyZW5hc01lc3NhZ2VzEBsSGQoVQ29uZmlnRGF0YVR5",
            "cGVEcm9wU2VxEBwSHgoaQ29uZmlnRGF0YVR5cGVSZWNpcGVQYXJhbXMQHRIh",
            "Ch1Db25maWdEYXRhVHlwZVVuaXRMb2NhdGlvbk1hcBAeEiIKHkNvbmZpZ0Rh",
            "dGFUeXBlQWNoaWV2ZW1lbnRUeXBlcxAfEh4KGkNvbmZpZ0RhdGFUeXBlTWlz",
            "c2lvblR5cGVzECASHAoYQ29uZmlnRGF0YVR5cGVRdWVzdFR5cGVzECESIAoc",
            "Q29uZmlnRGF0YVR5cGVRdWVzdFNsb3RUeXBlcxAiEh4KGkNvbmZpZ0RhdGFU",
            "eXBlS2l0Y2hlbkZvcm1zECMSHQoZQ29uZmlnRGF0YVR5cGVDaGVzdFBhcmFt",
            "cxAkEiMKH0NvbmZpZ0RhdGFUeXBlQ29sbGVjdGlvblJlY2lwZXMQJRIcChhD",
            "b25maWdEYXRhVHlwZU1peFByb2R1Y3QQJhIlCiFDb25maWdEYXRhVHlwZUNo",
            "YXJhY3RlcnNMb2NhdGlvbnMQJxIjCh9Db25maWdEYXRhVHlwZVNwZWNpYWxD",
            "b29wTGV2ZWxzECgSHwobQ29uZmlnRGF0YVR5cGVJbml0aWFsUGFyYW1zECkS",
            "IAocQ29uZmlnRGF0YVR5cGVDb21wbGV4RGV2aWNlcxAqEiMKH0NvbmZpZ0Rh",
            "dGFUeXBlU3BlY2lhbENvb3BFdmVudHMQKxIoCiRDb25maWdEYXRhVHlwZVNw",
            "ZWNpYWxDb29wRXZlbnRzU2xvdHMQLBIfChtDb25maWdEYXRhVHlwZUV4Y2hh",
            "bmdlUmF0ZXMQLRIfChtDb25maWdEYXRhVHlwZVNob3BSZWxhdGlvbnMQLhIZ",
            "ChVDb25maWdEYXRhVW5sb2NrSXRlbXMQLxIdChlDb25maWdEYXRhVHlwZURh",
            "aWx5TGV2ZWxzEDASHwobQ29uZmlnRGF0YVR5cGVEYWlseVNjaGVkdWxlEDES",
            "HQoZQ29uZmlnRGF0YVR5cGVDb25zdW1hYmxlcxAyQjhaJWdpem1vL2dhbWUv",
            "cHJvdG8vY29tbW9uO2NvbmZpZ19jb21tb26qAg5NU0NvbmZpZ0NvbW1vbmIG",
            "cHJvdG8z"));
      // The empty import list means this descriptor stands alone. The one-entry enum array binds
      // ConfigDataType by position to the enum definition in the bytes, and null records that
      // there are no message types to bind.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::BelvaTro.ConfigDataType), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
