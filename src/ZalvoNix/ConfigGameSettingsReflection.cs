/*
 * Exposes the protobuf FileDescriptor for the game settings schema through
 * ConfigGameSettingsReflection.Descriptor. A static constructor decodes an embedded base64 block
 * into the serialized descriptor bytes, links it to the Validator descriptor it depends on, and
 * registers the ConfigGameSettings class, its parser and its property names. The runtime builds
 * the descriptor once, before the first access to the class, and every later read returns that
 * same instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_game_settings.proto</summary>
  public static class ConfigGameSettingsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_game_settings.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so it never returns an unset
      // descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    static ConfigGameSettingsReflection() {
      // The concatenated pieces form one base64 string, which decodes to the serialized descriptor
      // bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjb25maWcvY29uZmlnX2dhbWVfc2V0dGluZ3MucHJvdG8SC2NvbmZpZ19n",
            "YW1lGjZnaXRodWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92",
            "YWxpZGF0b3IucHJvdG8i4wgKEkNvbmZpZ0dhbWVTZXR0aW5ncxIOCgZoZWln",
            "aHQYASABKA0SDQoFd2lkdGgYAiABKA0SGwoKZW5lcmd5X21heBgDIAEoBUIH",
            "4t8fAxjoBxIcChRlbmVyZ3lfcmVjb3ZlcnlfdGltZRgEIAEoAxIfChdzZWNv",
            "bmRfdG9faGFyZF9leGNoYW5nZRgFIAEoAhIfCg9tYXhfYm9va3Nfc2xvdHMY",
            "BiABKA1CBuLfHwIYFBIhChFtYXhfYm9va3NfcmVhZGluZxgHIAEoDUIG4t8f",
            "AhgFEi0KFmNoYXJhY3Rlcl9saW5lYXJfc3BlZWQYCCABKAJCDeLfHwk5AAAA",
            "AAAAaUASLgoXY2hhcmFjdGVyX2FuZ3VsYXJfc3BlZWQYCSABKAJCDeLfHwk5",
            "AAAAAAAAaUASJwoWbWluX2VuZXJneV9tYXRjaF92YWx1ZRgKIAEoBUIH4t8f",
            "AxjIARIiChJraXRjaGVuUmVjaXBlTGltaXQYCyABKA1CBuLfHwIYZBIxCh9h",
            "cmVuYV90aWNrX2V2ZXJ5X25fbWlsbGlzZWNvbmRzGAwgASgNQgji3x8EEA8Y",
            "ZRJDCi9hcmVuYV9zbGVlcF9uX21pbGxpc2Vjb25kc19iZWZvcmVfY2xvc2Vf",
            "c2Vzc2lvbhgNIAEoDUIK4t8fBhDzAxjRDxIgCg5xdWV1ZV90aW1lX2dhcBgO",
            "IAEoDUII4t8fBBAKGBASMAogY3VzdG9tZXJfdGltZV9zcGF3bl9hYnNvbHV0",
            "ZV9nYXAYDyABKA1CBuLfHwIYChI6CiNjdXN0b21lcl90aW1lX3NwYXduX3Bv",
            "cnRpb25fbWF4X2dhcBgQIAEoAUIN4t8fCTkAAAAAAADwPxIgChhtaW5pbWFs",
            "X2xldmVsX2Zvcl9xdWVzdHMYESABKA0SGgoSbWF4X3R1dG9yaWFsX2xldmVs",
            "GBIgASgNEiYKHm1hdGNobWFrZV93aXRoX2ZyaWVuZHNfd2FpdGluZxgTIAEo",
            "BRIaChJtYXhfcGF1c2VfYXR0ZW1wdHMYFCABKAUSHgoWbWF4X3BhdXNlX3Rp",
            "bWVfc2Vjb25kcxgVIAEoBRIkChxtYXhfY29uc3VtYWJsZV9vZmZlcl9zZWNv",
            "bmRzGBYgASgFEigKIG1heF9jb25zdW1hYmxlX3B1cmNoYXNlX2F0dGVtcHRz",
            "GBcgASgFEiYKHmNvbnN1bWFibGVfcXVldWVfdGltZV9pbmNyZWFzZRgYIAEo",
            "AxInCh9jb25zdW1hYmxlX25hcGtpbl90aW1lX2luY3JlYXNlGBkgASgDEjAK",
            "KG1pbl9yZW1haW5pbmdfcGF1c2VfZm9yX2NvbnN1bWFibGVfb2ZmZXIYGiAB",
            "KAMSGwoTdXNlcl9hZ3JlZW1lbnRfbGluaxgbIAEoCRIVCg1mYWNlYm9va19s",
            "aW5rGBwgASgJEh0KFXN1cnZleV9yZXF1ZXN0X2xldmVscxgdIAMoDRISCgpz",
            "dXJ2ZXlfdXJsGB4gASgJQjRaI2dpem1vL2dhbWUvcHJvdG8vY29uZmlnO2Nv",
            "bmZpZ19nYW1lqgIMTVNDb25maWdHYW1lYgZwcm90bzM="));
      // The dependency array must line up with the dependencies declared in the serialized bytes.
      // The property-name list maps each message field, in declaration order, to a
      // ConfigGameSettings property, so it must keep the same order and count as the fields. The
      // first null means the file declares no top-level enums, and the three trailing nulls mean
      // the message has no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigGameSettings), global::ZalvoNix.ConfigGameSettings.Parser, new[]{ "Height", "Width", "EnergyMax", "EnergyRecoveryTime", "SecondToHardExchange", "MaxBooksSlots", "MaxBooksReading", "CharacterLinearSpeed", "CharacterAngularSpeed", "MinEnergyMatchValue", "KitchenRecipeLimit", "ArenaTickEveryNMilliseconds", "ArenaSleepNMillisecondsBeforeCloseSession", "QueueTimeGap", "CustomerTimeSpawnAbsoluteGap", "CustomerTimeSpawnPortionMaxGap", "MinimalLevelForQuests", "MaxTutorialLevel", "MatchmakeWithFriendsWaiting", "MaxPauseAttempts", "MaxPauseTimeSeconds", "MaxConsumableOfferSeconds", "MaxConsumablePurchaseAttempts", "ConsumableQueueTimeIncrease", "ConsumableNapkinTimeIncrease", "MinRemainingPauseForConsumableOffer", "UserAgreementLink", "FacebookLink", "SurveyRequestLevels", "SurveyUrl" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
