/*
 * Builds, once and on first use, the reflection descriptor for the stats schema, and defines
 * KitchenStats, the message at position 0 of that schema. The static constructor decodes an
 * embedded base64 blob into serialized descriptor bytes and resolves it against the
 * BelvaTro.ConfigEnumsReflection descriptor it depends on. It then binds each message to its CLR
 * type, parser and property names. The message classes here and Stats look themselves up by
 * position in Descriptor.MessageTypes. KitchenStats holds one ordered list of LevelsProgress
 * messages as field 1, read, written and sized through a single tag-10 codec, with MergeFrom
 * appending and Clone copying the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>
  /// Holder for reflection information generated from data/stats.proto
  /// </summary>
  public static partial class StatsReflection {
    #region Descriptor
    /// <summary>File descriptor for data/stats.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before this getter can return, so the value is set on
      // first use. If building it throws, the type fails to initialize and every later access
      // throws as well.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, on first use of the type, and other threads
    /// wait until it finishes.
    /// </summary>
    static StatsReflection() {
      // Joins the chunks into one base64 string and decodes it; a malformed string makes
      // FromBase64String throw a FormatException, which fails the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwZGF0YS9zdGF0cy5wcm90bxIFcGRhdGEaGWNvbW1vbi9jb25maWdfZW51",
            "bXMucHJvdG8iNQoMS2l0Y2hlblN0YXRzEiUKBkxldmVscxgBIAMoCzIVLnBk",
            "YXRhLkxldmVsc1Byb2dyZXNzIrYBCg5MZXZlbHNQcm9ncmVzcxIzCg1LaXRj",
            "aGVuVHlwZUlEGAEgASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlE",
            "EhYKDkxhc3RMZXZlbEluZGV4GAIgASgNEjEKC0tpdGNoZW5Gb3JtGAMgASgO",
            "MhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuRm9ybUlEEhAKCFRyb3BoaWVzGAQg",
            "ASgNEhIKClVwZGF0ZVRpbWUYBSABKAMiiAEKD0RldmljZVNob3BTdGF0cxIz",
            "Cg1LaXRjaGVuVHlwZUlEGAEgASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVu",
            "VHlwZUlEEjEKDERldmljZVR5cGVJRBgCIAEoDjIbLmNvbmZpZ19jb21tb24u",
            "RGV2aWNlVHlwZUlEEg0KBUNvdW50GAMgASgNImAKEkltcHJvdmVtZW50U3Rv",
            "cmFnZRI7ChFJbXByb3ZlbWVudFR5cGVJRBgBIAEoDjIgLmNvbmZpZ19jb21t",
            "b24uSW1wcm92ZW1lbnRUeXBlSUQSDQoFQ291bnQYAiABKA0ijwIKFkludGVy",
            "aW9ySXRlbXNTaG9wU3RhdHMSMwoNS2l0Y2hlblR5cGVJRBgBIAEoDjIcLmNv",
            "bmZpZ19jb21tb24uS2l0Y2hlblR5cGVJRBI1Cg5JbnRlcmlvclR5cGVJRBgC",
            "IAEoDjIdLmNvbmZpZ19jb21tb24uSW50ZXJpb3JUeXBlSUQSDQoFQ291bnQY",
            "AyABKA0SRQoMSW1wcm92ZW1lbnRzGAQgAygLMi8ucGRhdGEuSW50ZXJpb3JJ",
            "dGVtc1Nob3BTdGF0cy5JbXByb3ZlbWVudHNFbnRyeRozChFJbXByb3ZlbWVu",
            "dHNFbnRyeRILCgNrZXkYASABKA0SDQoFdmFsdWUYAiABKA06AjgBIsUGCgpB",
            "cmVuYVN0YXRzEjgKDmxhc3RBcmVuYVN0YXRzGAEgASgLMiAucGRhdGEuQXJl",
            "bmFTdGF0cy5MYXN0QXJlbmFTdGF0cxIyCgtoZWxwZXJTdGF0cxgCIAMoCzId",
            "LnBkYXRhLkFyZW5hU3RhdHMuSGVscGVyU3RhdHMa2QQKDkxhc3RBcmVuYVN0",
            "YXRzEjkKEFJlc3RhdXJhbnRUeXBlSUQYASABKA4yHy5jb25maWdfY29tbW9u",
            "LlJlc3RhdXJhbnRUeXBlSUQSMwoNS2l0Y2hlblR5cGVJRBgCIAEoDjIcLmNv",
            "bmZpZ19jb21tb24uS2l0Y2hlblR5cGVJRBIPCgdJc093bmVyGAMgASgIEhEK",
            "CUlzVmljdG9yeRgEIAEoCBITCgtTbWlsZXNDb3VudBgFIAEoDRI1Cg5hcmVu",
            "YUxldmVsVHlwZRgGIAEoDjIdLmNvbmZpZ19jb21tb24uQXJlbmFMZXZlbFR5",
            "cGUSDwoHTGV2ZWxJRBgHIAEoDRIvCgttYXRjaFR5cGVJRBgIIAEoDjIaLmNv",
            "bmZpZ19jb21tb24uTWF0Y2hUeXBlSUQSFwoPQ3VzdG9tZXJzU2VydmVkGAkg",
            "ASgNEkYKC1NvbGRSZWNpcGVzGAogAygLMjEucGRhdGEuQXJlbmFTdGF0cy5M",
            "YXN0QXJlbmFTdGF0cy5Tb2xkUmVjaXBlc0VudHJ5EhIKCkVhcm5lZEdvbGQY",
            "CyABKA0SOAoLRXZlbnRUeXBlSUQYDCABKA4yIy5jb25maWdfY29tbW9uLlNw",
            "ZWNpYWxDb29wRXZlbnRUeXBlEg8KB0V2ZW50SUQYDSABKA0SFwoPRXZlbnRT",
            "bG90RW50aXR5GA4gASgMEhgKEE5lZWRBZGRDaGFsbGVuZ2UYDyABKAgaMgoQ",
            "U29sZFJlY2lwZXNFbnRyeRILCgNrZXkYASABKAUSDQoFdmFsdWUYAiABKA06",
            "AjgBGm0KC0hlbHBlclN0YXRzEjMKDUtpdGNoZW5UeXBlSUQYASABKA4yHC5j",
            "b25maWdfY29tbW9uLktpdGNoZW5UeXBlSUQSEwoLU21pbGVzQ291bnQYAiAB",
            "KA0SFAoMVmljdG9yeUNvdW50GAMgASgNIlYKCUNoYWxsZW5nZRIzCg1LaXRj",
            "aGVuVHlwZUlEGAIgASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlE",
            "EhQKDExldmVsSW5kZXhlcxgDIAMoDSKdAQoWQ29tcGxleERldmljZVNob3BT",
            "dGF0cxIzCg1LaXRjaGVuVHlwZUlEGAEgASgOMhwuY29uZmlnX2NvbW1vbi5L",
            "aXRjaGVuVHlwZUlEEj8KE0NvbXBsZXhEZXZpY2VUeXBlSUQYAiABKA4yIi5j",
            "b25maWdfY29tbW9uLkNvbXBsZXhEZXZpY2VUeXBlSUQSDQoFQ291bnQYAyAB",
            "KA0i1AMKBVN0YXRzEhQKDEJhdHRsZXNDb3VudBgBIAEoDRIUCgxJbkJhdHRs",
            "ZVRpbWUYAiABKA0SFQoNTG9naW5Vbml4VGltZRgDIAEoDRIbChNBY2NvdW50",
            "Q3JlYXRpb25UaW1lGAQgASgNEiUKCEtpdGNoZW5zGAUgASgLMhMucGRhdGEu",
            "S2l0Y2hlblN0YXRzEicKB0RldmljZXMYBiADKAsyFi5wZGF0YS5EZXZpY2VT",
            "aG9wU3RhdHMSNAoNSW50ZXJpb3JJdGVtcxgHIAMoCzIdLnBkYXRhLkludGVy",
            "aW9ySXRlbXNTaG9wU3RhdHMSJQoKQXJlbmFTdGF0cxgIIAEoCzIRLnBkYXRh",
            "LkFyZW5hU3RhdHMSEQoJT3BlbkNoZXN0GAkgASgNEiQKCkNoYWxsZW5nZXMY",
            "CiADKAsyEC5wZGF0YS5DaGFsbGVuZ2USNQoOQ29tcGxleERldmljZXMYCyAD",
            "KAsyHS5wZGF0YS5Db21wbGV4RGV2aWNlU2hvcFN0YXRzEhMKC0NoYXJhY3Rl",
            "cklEGAwgASgNEjkKEFR1dG9yaWFsUHJvZ3Jlc3MYDSADKA4yHy5jb25maWdf",
            "Y29tbW9uLlR1dG9yaWFsU3RlcFR5cGVCKFocZ2l6bW8vZ2FtZS9wcm90by9w",
            "ZGF0YTtwZGF0YaoCB01TUERhdGFiBnByb3RvMw=="));
      // Reading ConfigEnumsReflection.Descriptor here forces that dependency to be built first.
      // The type table must list messages in the same order as the descriptor, with nested
      // messages inside their parent's entry and property names in field order. Position 0 is
      // KitchenStats and position 8 is Stats, which is why those indexes appear in their
      // Descriptor getters. A null in a nested-type array marks a nested type that has no CLR
      // class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.KitchenStats), global::TelteVio.KitchenStats.Parser, new[]{ "Levels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.LevelsProgress), global::TelteVio.LevelsProgress.Parser, new[]{ "KitchenTypeID", "LastLevelIndex", "KitchenForm", "Trophies", "UpdateTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.DeviceShopStats), global::TelteVio.DeviceShopStats.Parser, new[]{ "KitchenTypeID", "DeviceTypeID", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ImprovementStorage), global::TelteVio.ImprovementStorage.Parser, new[]{ "ImprovementTypeID", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.InteriorItemsShopStats), global::TelteVio.InteriorItemsShopStats.Parser, new[]{ "KitchenTypeID", "InteriorTypeID", "Count", "Improvements" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ArenaStats), global::TelteVio.ArenaStats.Parser, new[]{ "LastArenaStats", "HelperStats" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ArenaStats.Types.LastArenaStats), global::TelteVio.ArenaStats.Types.LastArenaStats.Parser, new[]{ "RestaurantTypeID", "KitchenTypeID", "IsOwner", "IsVictory", "SmilesCount", "ArenaLevelType", "LevelID", "MatchTypeID", "CustomersServed", "SoldRecipes", "EarnedGold", "EventTypeID", "EventID", "EventSlotEntity", "NeedAddChallenge" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ArenaStats.Types.HelperStats), global::TelteVio.ArenaStats.Types.HelperStats.Parser, new[]{ "KitchenTypeID", "SmilesCount", "VictoryCount" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Challenge), global::TelteVio.Challenge.Parser, new[]{ "KitchenTypeID", "LevelIndexes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ComplexDeviceShopStats), global::TelteVio.ComplexDeviceShopStats.Parser, new[]{ "KitchenTypeID", "ComplexDeviceTypeID", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Stats), global::TelteVio.Stats.Parser, new[]{ "BattlesCount", "InBattleTime", "LoginUnixTime", "AccountCreationTime", "Kitchens", "Devices", "InteriorItems", "ArenaStats", "OpenChest", "Challenges", "ComplexDevices", "CharacterID", "TutorialProgress" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class KitchenStats : pb::IMessage<KitchenStats> {
    /// <summary>
    /// Creates a fresh, empty KitchenStats for each parse, which MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<KitchenStats> _parser = new pb::MessageParser<KitchenStats>(() => new KitchenStats());
    /// <summary>
    /// Readonly and never null; only the copy constructor assigns a different list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.LevelsProgress> levels_ = new pbc::RepeatedField<global::TelteVio.LevelsProgress>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenStats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenStats(KitchenStats other) : this() {
      // Cloning the list also clones each LevelsProgress, so the copy shares nothing mutable with
      // the source.
      levels_ = other.levels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KitchenStats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 matches KitchenStats' first place in the type table built in the static
      // constructor.
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenStats Clone() {
      return new KitchenStats(this);
    }

    /// <summary>Field number for the "Levels" field.</summary>
    public const int LevelsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: field 1, length-delimited, one record per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.LevelsProgress> _repeated_levels_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.LevelsProgress.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.LevelsProgress> Levels {
      get { return levels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through as, and Equals(null) returns false.
      return Equals(other as KitchenStats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KitchenStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: equal elements in a different order make the messages unequal.
      if(!levels_.Equals(other.levels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seeded with 1 and XORed with the list hash, which is derived from the elements, so equal
      // lists give equal hashes.
      hash ^= levels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list, so an empty KitchenStats serializes to zero bytes.
      levels_.WriteTo(output, _repeated_levels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts each element's tag, length prefix and body, matching what WriteTo emits.
      size += levels_.CalculateSize(_repeated_levels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KitchenStats other) {
      if (other == null) {
        return;
      }
      // Appends other's levels after the current ones; no entry is replaced or deduplicated.
      levels_.Add(other.levels_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one LevelsProgress, in wire order.
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
