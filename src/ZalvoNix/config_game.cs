/*
 * Defines three protobuf message classes, RegionsInGroup, GroupsSettings and FriendsSettings, each
 * built to the same pattern. Each class has a shared parser, a copy constructor used by Clone,
 * value equality and hashing, and binary serialisation through WriteTo and CalculateSize. Each can
 * merge from another instance or from a CodedInputStream. Their static Descriptor properties read
 * ConfigGameReflection.Descriptor by position, so the indices must match the message order in that
 * descriptor. Scalar fields equal to zero are never written and never overwrite a value on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class RegionsInGroup : pb::IMessage<RegionsInGroup> {
  /// <summary>
  /// The factory gives every parse a fresh empty instance, which MergeFrom(CodedInputStream) then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<RegionsInGroup> _parser = new pb::MessageParser<RegionsInGroup>(() => new RegionsInGroup());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionsInGroup() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionsInGroup(RegionsInGroup other) : this() {
    groupID_ = other.groupID_;
    // Cloning the repeated field gives the copy its own list, so adding to one instance's Regions
    // does not change the other.
    regions_ = other.regions_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RegionsInGroup> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 must stay in step with RegionsInGroup's position among the descriptor's message
    // types.
    get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionsInGroup Clone() {
    return new RegionsInGroup(this);
  }

  /// <summary>Field number for the "GroupID" field.</summary>
  public const int GroupIDFieldNumber = 1;
  private uint groupID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint GroupID {
    get { return groupID_; }
    set {
      groupID_ = value;
    }
  }

  /// <summary>Field number for the "Regions" field.</summary>
  public const int RegionsFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_regions_codec
      = pb::FieldCodec.ForString(18);
  /// <summary>
  /// Readonly and exposed without a setter, so Regions is never null and callers change its
  /// contents in place.
  /// </summary>
  private readonly pbc::RepeatedField<string> regions_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> Regions {
    get { return regions_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as RegionsInGroup);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RegionsInGroup other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GroupID != other.GroupID) return false;
    // RepeatedField equality compares element by element in order, so the same regions in a
    // different order are unequal.
    if(!regions_.Equals(other.regions_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Skipping zero keeps the hash of a default instance at 1 XOR the hash of the empty list.
    if (GroupID != 0) hash ^= GroupID.GetHashCode();
    hash ^= regions_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with wire type 0 (varint). A zero GroupID is omitted, so an instance with
    // zero and no regions serialises to zero bytes.
    if (GroupID != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(GroupID);
    }
    // Each string is written as tag 18 plus a length prefix; an empty list writes nothing.
    regions_.WriteTo(output, _repeated_regions_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (GroupID != 0) {
      // One byte for the tag plus the varint length; for example, GroupID 300 needs a 2-byte
      // varint, giving 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GroupID);
    }
    size += regions_.CalculateSize(_repeated_regions_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RegionsInGroup other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // A zero in other cannot overwrite a non-zero value here, because zero cannot be told apart
    // from unset.
    if (other.GroupID != 0) {
      GroupID = other.GroupID;
    }
    // Regions are appended, not replaced, so merging the same source twice duplicates its entries.
    regions_.Add(other.regions_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not stored, so re-serialising drops them.
          input.SkipLastField();
          break;
        case 8: {
          // If tag 8 appears more than once, the last value read wins.
          GroupID = input.ReadUInt32();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 appends one string to the existing list.
          regions_.AddEntriesFrom(input, _repeated_regions_codec);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class GroupsSettings : pb::IMessage<GroupsSettings> {
  private static readonly pb::MessageParser<GroupsSettings> _parser = new pb::MessageParser<GroupsSettings>(() => new GroupsSettings());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GroupsSettings() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GroupsSettings(GroupsSettings other) : this() {
    // Only one scalar field exists, so a plain value copy makes a full independent clone.
    maxGroupSize_ = other.maxGroupSize_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<GroupsSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 must match GroupsSettings' position in the descriptor's message types.
    get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GroupsSettings Clone() {
    return new GroupsSettings(this);
  }

  /// <summary>Field number for the "MaxGroupSize" field.</summary>
  public const int MaxGroupSizeFieldNumber = 1;
  private uint maxGroupSize_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxGroupSize {
    get { return maxGroupSize_; }
    set {
      maxGroupSize_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as GroupsSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(GroupsSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MaxGroupSize != other.MaxGroupSize) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A default instance hashes to 1; any non-zero MaxGroupSize mixes in its own hash.
    if (MaxGroupSize != 0) hash ^= MaxGroupSize.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 marks field 1 as a varint; zero is the proto3 default and is not written.
    if (MaxGroupSize != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MaxGroupSize);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MaxGroupSize != 0) {
      // For example, MaxGroupSize 50 fits in a 1-byte varint, so the field costs 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxGroupSize);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(GroupsSettings other) {
    if (other == null) {
      return;
    }
    // A zero in other leaves the current MaxGroupSize unchanged.
    if (other.MaxGroupSize != 0) {
      MaxGroupSize = other.MaxGroupSize;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields this class does not know are discarded while reading.
          input.SkipLastField();
          break;
        case 8: {
          // A repeated tag 8 overwrites the earlier value, so the last one wins.
          MaxGroupSize = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class FriendsSettings : pb::IMessage<FriendsSettings> {
  private static readonly pb::MessageParser<FriendsSettings> _parser = new pb::MessageParser<FriendsSettings>(() => new FriendsSettings());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FriendsSettings() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FriendsSettings(FriendsSettings other) : this() {
    // The single uint copy is the whole state, so Clone shares nothing with the source.
    maxFriendsCount_ = other.maxFriendsCount_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FriendsSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 must match FriendsSettings' position in the descriptor's message types.
    get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FriendsSettings Clone() {
    return new FriendsSettings(this);
  }

  /// <summary>Field number for the "MaxFriendsCount" field.</summary>
  public const int MaxFriendsCountFieldNumber = 1;
  private uint maxFriendsCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint MaxFriendsCount {
    get { return maxFriendsCount_; }
    set {
      maxFriendsCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FriendsSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FriendsSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MaxFriendsCount != other.MaxFriendsCount) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A zero count leaves the hash at 1, which matches a default instance.
    if (MaxFriendsCount != 0) hash ^= MaxFriendsCount.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 marks field 1 as a varint; a zero count produces no output bytes.
    if (MaxFriendsCount != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MaxFriendsCount);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MaxFriendsCount != 0) {
      // For example, MaxFriendsCount 200 needs a 2-byte varint, giving 3 bytes with the tag.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxFriendsCount);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FriendsSettings other) {
    if (other == null) {
      return;
    }
    // Only a non-zero count from other replaces the current value.
    if (other.MaxFriendsCount != 0) {
      MaxFriendsCount = other.MaxFriendsCount;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised fields are skipped and not kept on the instance.
          input.SkipLastField();
          break;
        case 8: {
          // Each occurrence of tag 8 replaces MaxFriendsCount, so the last one in the stream wins.
          MaxFriendsCount = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
