/*
 * Builds the file descriptor for the daily-schedule protobuf definitions once, in the static
 * constructor, and exposes it through Descriptor. The serialized descriptor is decoded from Base64
 * and linked to two dependency descriptors. It is then bound to the CLR enum WeekDay and the
 * message classes DailyLevels, KitchenDailyLevel and ConfigDailySchedule, so that reflection can
 * map between descriptors and types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
  public static class ConfigDailyScheduleReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigDailyScheduleReflection() {
      // If the Base64 text is corrupted, FromBase64String throws, the static constructor fails,
      // and every later use of this class raises a type initialization error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJjb25maWcvY29uZmlnX2RhaWx5X3NjaGVkdWxlLnByb3RvEgtjb25maWdf",
            "Z2FtZRoZY29tbW9uL2NvbmZpZ19lbnVtcy5wcm90bxo2Z2l0aHViLmNvbS9t",
            "d2l0a293L2dvLXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3RvIkwK",
            "C0RhaWx5TGV2ZWxzEiUKB1dlZWtEYXkYASABKA4yFC5jb25maWdfZ2FtZS5X",
            "ZWVrRGF5EhYKBkxldmVscxgCIAMoDUIG4t8fAmABIoEBChFLaXRjaGVuRGFp",
            "bHlMZXZlbBIzCg1LaXRjaGVuVHlwZUlEGAEgASgOMhwuY29uZmlnX2NvbW1v",
            "bi5LaXRjaGVuVHlwZUlEEjcKC0RhaWx5TGV2ZWxzGAIgAygLMhguY29uZmln",
            "X2dhbWUuRGFpbHlMZXZlbHNCCOLfHwRgB2gHIkcKE0NvbmZpZ0RhaWx5U2No",
            "ZWR1bGUSMAoIU2NoZWR1bGUYASADKAsyHi5jb25maWdfZ2FtZS5LaXRjaGVu",
            "RGFpbHlMZXZlbCplCgdXZWVrRGF5EgoKBlN1bmRheRAAEgoKBk1vbmRheRAB",
            "EgsKB1R1ZXNkYXkQAhINCglXZWRuZXNkYXkQAxIMCghUaHVyc2RheRAEEgoK",
            "BkZyaWRheRAFEgwKCFNhdHVyZGF5EAZCNFojZ2l6bW8vZ2FtZS9wcm90by9j",
            "b25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // Reading the dependency Descriptor properties forces their reflection classes to initialize
      // first, and the CLR types must match, in order, the enums and messages declared in the
      // decoded bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZalvoNix.WeekDay), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.DailyLevels), global::ZalvoNix.DailyLevels.Parser, new[]{ "WeekDay", "Levels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.KitchenDailyLevel), global::ZalvoNix.KitchenDailyLevel.Parser, new[]{ "KitchenTypeID", "DailyLevels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigDailySchedule), global::ZalvoNix.ConfigDailySchedule.Parser, new[]{ "Schedule" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
