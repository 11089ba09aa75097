/*
 * MatchType and ConfigMatchTypes are protobuf messages that hold match settings, with
 * ConfigMatchTypes keying MatchType entries by an unsigned id in a map. Each class reads and
 * writes the protobuf wire format through paired methods. CalculateSize and WriteTo skip the same
 * default values, so the computed size matches the bytes written. The two MergeFrom overloads fill
 * an existing instance, either from another instance or from a CodedInputStream. Both MergeFrom
 * overloads append repeated and map data instead of replacing it. ConfigMatchTypes hands each map
 * value to MatchType's parser and writer, so the two classes share one wire layout.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  public sealed class MatchType : pb::IMessage<MatchType> {
    /// <summary>
    /// The shared parser builds each message by calling the parameterless constructor and then
    /// merging input into it.
    /// </summary>
    private static readonly pb::MessageParser<MatchType> _parser = new pb::MessageParser<MatchType>(() => new MatchType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MatchType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the file descriptor's message list;
      // ConfigMatchTypes uses index 1.
      get { return global::ZalvoNix.ConfigMatchTypesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchType(MatchType other) : this() {
      // Scalars and the immutable string are copied directly, but the repeated list is cloned so
      // that appending to the copy leaves the source's list unchanged.
      playersCount_ = other.playersCount_;
      kickPeriod_ = other.kickPeriod_;
      botsCount_ = other.botsCount_;
      onKickSwitchToMatchTypes_ = other.onKickSwitchToMatchTypes_.Clone();
      description_ = other.description_;
      developMode_ = other.developMode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MatchType Clone() {
      return new MatchType(this);
    }

    /// <summary>Field number for the "PlayersCount" field.</summary>
    public const int PlayersCountFieldNumber = 1;
    private int playersCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayersCount {
      get { return playersCount_; }
      set {
        playersCount_ = value;
      }
    }

    /// <summary>Field number for the "KickPeriod" field.</summary>
    public const int KickPeriodFieldNumber = 2;
    private int kickPeriod_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KickPeriod {
      get { return kickPeriod_; }
      set {
        kickPeriod_ = value;
      }
    }

    /// <summary>Field number for the "BotsCount" field.</summary>
    public const int BotsCountFieldNumber = 3;
    private int botsCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BotsCount {
      get { return botsCount_; }
      set {
        botsCount_ = value;
      }
    }

    /// <summary>Field number for the "OnKickSwitchToMatchTypes" field.</summary>
    public const int OnKickSwitchToMatchTypesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so the list is written packed: one length-prefixed block
    /// of varints rather than one tagged record per element.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_onKickSwitchToMatchTypes_codec
        = pb::FieldCodec.ForUInt32(34);
    private readonly pbc::RepeatedField<uint> onKickSwitchToMatchTypes_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> OnKickSwitchToMatchTypes {
      get { return onKickSwitchToMatchTypes_; }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 5;
    /// <summary>
    /// Starts as the empty string, so Description is never null and the Length checks below are
    /// always valid.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        // Assigning null throws an ArgumentNullException instead of storing null.
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DevelopMode" field.</summary>
    public const int DevelopModeFieldNumber = 6;
    private bool developMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DevelopMode {
      get { return developMode_; }
      set {
        developMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MatchType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MatchType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut; otherwise the instances are equal only if all six fields match.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayersCount != other.PlayersCount) return false;
      if (KickPeriod != other.KickPeriod) return false;
      if (BotsCount != other.BotsCount) return false;
      // List equality compares element by element in order, so [1,2] and [2,1] are unequal.
      if(!onKickSwitchToMatchTypes_.Equals(other.onKickSwitchToMatchTypes_)) return false;
      if (Description != other.Description) return false;
      if (DevelopMode != other.DevelopMode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields still at their default are left out of the hash, so instances that Equals treats as
      // equal also get equal hashes.
      int hash = 1;
      if (PlayersCount != 0) hash ^= PlayersCount.GetHashCode();
      if (KickPeriod != 0) hash ^= KickPeriod.GetHashCode();
      if (BotsCount != 0) hash ^= BotsCount.GetHashCode();
      hash ^= onKickSwitchToMatchTypes_.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (DevelopMode != false) hash ^= DevelopMode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Under proto3 rules a zero, empty or false field is not written at all, and a reader that
      // receives no value keeps the default.
      if (PlayersCount != 0) {
        // A tag is (field number << 3) | wire type: field 1 with varint type 0 gives 8, and fields
        // 2, 3 and 6 give 16, 24 and 48 the same way.
        output.WriteRawTag(8);
        output.WriteInt32(PlayersCount);
      }
      if (KickPeriod != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(KickPeriod);
      }
      if (BotsCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BotsCount);
      }
      // An empty list writes nothing; otherwise one packed block under tag 34 is written.
      onKickSwitchToMatchTypes_.WriteTo(output, _repeated_onKickSwitchToMatchTypes_codec);
      if (Description.Length != 0) {
        // 42 is field 5 with wire type 2 (length-delimited), so the UTF-8 bytes follow a length
        // prefix.
        output.WriteRawTag(42);
        output.WriteString(Description);
      }
      if (DevelopMode != false) {
        output.WriteRawTag(48);
        output.WriteBool(DevelopMode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayersCount != 0) {
        // Every tag here fits in one byte because the field numbers are below 16. PlayersCount =
        // 300 needs a 2-byte varint, giving 3 bytes, while a negative int32 takes a 10-byte
        // varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayersCount);
      }
      if (KickPeriod != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KickPeriod);
      }
      if (BotsCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BotsCount);
      }
      size += onKickSwitchToMatchTypes_.CalculateSize(_repeated_onKickSwitchToMatchTypes_codec);
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (DevelopMode != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MatchType other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging cannot reset a field back to zero, empty or
      // false.
      if (other.PlayersCount != 0) {
        PlayersCount = other.PlayersCount;
      }
      if (other.KickPeriod != 0) {
        KickPeriod = other.KickPeriod;
      }
      if (other.BotsCount != 0) {
        BotsCount = other.BotsCount;
      }
      // Elements are appended after the existing ones, so merging the same source twice duplicates
      // them.
      onKickSwitchToMatchTypes_.Add(other.onKickSwitchToMatchTypes_);
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.DevelopMode != false) {
        DevelopMode = other.DevelopMode;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are read past and dropped, so data with extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            PlayersCount = input.ReadInt32();
            break;
          }
          case 16: {
            KickPeriod = input.ReadInt32();
            break;
          }
          case 24: {
            BotsCount = input.ReadInt32();
            break;
          }
          // Both the packed form (34) and the unpacked per-element form (32, wire type 0) are
          // accepted for field 4.
          case 34:
          case 32: {
            onKickSwitchToMatchTypes_.AddEntriesFrom(input, _repeated_onKickSwitchToMatchTypes_codec);
            break;
          }
          case 42: {
            // A repeated scalar or string field overwrites the earlier value, so the last
            // occurrence wins.
            Description = input.ReadString();
            break;
          }
          case 48: {
            DevelopMode = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed class ConfigMatchTypes : pb::IMessage<ConfigMatchTypes> {
    private static readonly pb::MessageParser<ConfigMatchTypes> _parser = new pb::MessageParser<ConfigMatchTypes>(() => new ConfigMatchTypes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigMatchTypes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 must match this message's position in the same file descriptor that MatchType uses
      // at index 0.
      get { return global::ZalvoNix.ConfigMatchTypesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMatchTypes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMatchTypes(ConfigMatchTypes other) : this() {
      matchTypes_ = other.matchTypes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMatchTypes Clone() {
      return new ConfigMatchTypes(this);
    }

    /// <summary>Field number for the "MatchTypes" field.</summary>
    public const int MatchTypesFieldNumber = 1;
    /// <summary>
    /// Each map entry is written as a nested record under tag 10, with the key under tag 8 as a
    /// varint and the MatchType value under tag 18 as a length-delimited message.
    /// </summary>
    private static readonly pbc::MapField<uint, global::ZalvoNix.MatchType>.Codec _map_matchTypes_codec
        = new pbc::MapField<uint, global::ZalvoNix.MatchType>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::ZalvoNix.MatchType.Parser), 10);
    private readonly pbc::MapField<uint, global::ZalvoNix.MatchType> matchTypes_ = new pbc::MapField<uint, global::ZalvoNix.MatchType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, global::ZalvoNix.MatchType> MatchTypes {
      get { return matchTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigMatchTypes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigMatchTypes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares the entries by key and value, so MatchType.Equals decides whether
      // two values match.
      if (!MatchTypes.Equals(other.MatchTypes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= MatchTypes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record is written for each entry; an empty map writes nothing.
      matchTypes_.WriteTo(output, _map_matchTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += matchTypes_.CalculateSize(_map_matchTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigMatchTypes other) {
      if (other == null) {
        return;
      }
      // Entries from the source are added to this map rather than replacing it wholesale.
      matchTypes_.Add(other.matchTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record holds one key/value pair; if a key appears again later in the
            // input, the later value takes its place.
            matchTypes_.AddEntriesFrom(input, _map_matchTypes_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
