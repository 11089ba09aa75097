/*
 * Builds and exposes the file descriptor for chest configuration. The static constructor decodes
 * the embedded descriptor bytes and registers the ChestSlot, ChestParams and ConfigChestParams
 * message types with the C# property names of their fields. Reading Descriptor triggers that
 * constructor first, so callers never see it unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_chests_params.proto</summary>
  public static partial class ConfigChestsParamsReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigChestsParamsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjb25maWcvY29uZmlnX2NoZXN0c19wYXJhbXMucHJvdG8SC2NvbmZpZ19n",
            "YW1lGhljb21tb24vY29uZmlnX2VudW1zLnByb3RvGjZnaXRodWIuY29tL213",
            "aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8ilAEK",
            "CUNoZXN0U2xvdBIxCgxSYXJpdHlUeXBlSUQYASABKA4yGy5jb25maWdfY29t",
            "bW9uLlJhcml0eVR5cGVJRBItCgpTbG90VHlwZUlEGAIgASgOMhkuY29uZmln",
            "X2NvbW1vbi5TbG90VHlwZUlEEhMKBUNvdW50GAMgASgNQgTi3x8AEhAKCE1h",
            "eENvdW50GAQgASgNIoUBCgtDaGVzdFBhcmFtcxIvCgtDaGVzdFR5cGVJRBgB",
            "IAEoDjIaLmNvbmZpZ19jb21tb24uQ2hlc3RUeXBlSUQSEQoJU2VxTnVtYmVy",
            "GAIgASgNEjIKCkNoZXN0U2xvdHMYAyADKAsyFi5jb25maWdfZ2FtZS5DaGVz",
            "dFNsb3RCBuLfHwJgASJCChFDb25maWdDaGVzdFBhcmFtcxItCgtjaGVzdFBh",
            "cmFtcxgBIAMoCzIYLmNvbmZpZ19nYW1lLkNoZXN0UGFyYW1zQjRaI2dpem1v",
            "L2dhbWUvcHJvdG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVNDb25maWdHYW1l",
            "YgZwcm90bzM="));
      // The ConfigEnums and Validator descriptors are read first because this file depends on
      // them, which runs their static constructors; null means no enums of its own, and the three
      // entries must keep the descriptor's message order, since type info is matched to
      // MessageTypes by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ChestSlot), global::ZalvoNix.ChestSlot.Parser, new[]{ "RarityTypeID", "SlotTypeID", "Count", "MaxCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ChestParams), global::ZalvoNix.ChestParams.Parser, new[]{ "ChestTypeID", "SeqNumber", "ChestSlots" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigChestParams), global::ZalvoNix.ConfigChestParams.Parser, new[]{ "ChestParams" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
