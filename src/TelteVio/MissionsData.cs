/*
 * Defines two protobuf message classes for mission state. SubMissionProgress holds a completion
 * flag and two unsigned counters, and Missions holds a mission type id, a repeated list of
 * SubMissionProgress entries and a rewarded flag. Each class writes itself with WriteTo, measures
 * itself with CalculateSize and reads with MergeFrom over a CodedInputStream, and all three use
 * the same wire tags. A changed field number must therefore be changed in all three places and in
 * the descriptor that MissionsReflection exposes. Fields at their default (false or 0) are never
 * written and are left at the default when parsing, so an absent field and a default field cannot
 * be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Messages
  /// <summary>
  /// Holds the state of one sub-mission. A new instance starts with false and two zeros, which are
  /// also the values that produce no bytes on the wire.
  /// </summary>
  public sealed class SubMissionProgress : pb::IMessage<SubMissionProgress> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty instance for each parse. Missions also
    /// uses it, through its repeated-field codec.
    /// </summary>
    private static readonly pb::MessageParser<SubMissionProgress> _parser = new pb::MessageParser<SubMissionProgress>(() => new SubMissionProgress());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SubMissionProgress> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the MissionsReflection descriptor.
      // Reordering the messages there would give reflection and JSON formatting the wrong schema.
      get { return global::TelteVio.MissionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubMissionProgress() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubMissionProgress(SubMissionProgress other) : this() {
      // All three fields are value types, so copying them one by one gives a fully independent
      // instance.
      isCompleted_ = other.isCompleted_;
      progressValue_ = other.progressValue_;
      progressValue2_ = other.progressValue2_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubMissionProgress Clone() {
      return new SubMissionProgress(this);
    }

    /// <summary>Field number for the "IsCompleted" field.</summary>
    public const int IsCompletedFieldNumber = 1;
    private bool isCompleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCompleted {
      get { return isCompleted_; }
      set {
        isCompleted_ = value;
      }
    }

    /// <summary>Field number for the "ProgressValue" field.</summary>
    public const int ProgressValueFieldNumber = 2;
    private uint progressValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ProgressValue {
      get { return progressValue_; }
      set {
        progressValue_ = value;
      }
    }

    /// <summary>Field number for the "ProgressValue2" field.</summary>
    public const int ProgressValue2FieldNumber = 3;
    private uint progressValue2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ProgressValue2 {
      get { return progressValue2_; }
      set {
        progressValue2_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SubMissionProgress);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SubMissionProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field by value, so a parsed instance and one built in code are equal when
      // their three values match.
      if (IsCompleted != other.IsCompleted) return false;
      if (ProgressValue != other.ProgressValue) return false;
      if (ProgressValue2 != other.ProgressValue2) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. An all-default message
      // therefore hashes to 1, and a default field changes nothing.
      int hash = 1;
      if (IsCompleted != false) hash ^= IsCompleted.GetHashCode();
      if (ProgressValue != 0) hash ^= ProgressValue.GetHashCode();
      if (ProgressValue2 != 0) hash ^= ProgressValue2.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is (field number << 3) | wire type: 8 is field 1, 16 is field 2 and 24 is field 3,
      // all varints. Default fields are skipped, so an all-default message writes zero bytes.
      if (IsCompleted != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsCompleted);
      }
      if (ProgressValue != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ProgressValue);
      }
      if (ProgressValue2 != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ProgressValue2);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsCompleted != false) {
        // One tag byte plus one byte for the bool varint. This must match what WriteTo emits.
        size += 1 + 1;
      }
      if (ProgressValue != 0) {
        // One tag byte plus the varint length of the value. For example, 100 needs 1 byte and 300
        // needs 2, so ProgressValue = 300 adds 3 to the size.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ProgressValue);
      }
      if (ProgressValue2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ProgressValue2);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SubMissionProgress other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merged-in false cannot clear a true flag here.
      // Likewise, ProgressValue 5 merged with 0 stays 5.
      if (other.IsCompleted != false) {
        IsCompleted = other.IsCompleted;
      }
      if (other.ProgressValue != 0) {
        ProgressValue = other.ProgressValue;
      }
      if (other.ProgressValue2 != 0) {
        ProgressValue2 = other.ProgressValue2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A field seen twice keeps its last
      // value, and unknown tags are skipped, so input with extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsCompleted = input.ReadBool();
            break;
          }
          case 16: {
            ProgressValue = input.ReadUInt32();
            break;
          }
          case 24: {
            ProgressValue2 = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Groups a mission type id, its sub-mission entries and a rewarded flag into one message.
  /// </summary>
  public sealed class Missions : pb::IMessage<Missions> {
    private static readonly pb::MessageParser<Missions> _parser = new pb::MessageParser<Missions>(() => new Missions());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Missions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in the MissionsReflection descriptor.
      get { return global::TelteVio.MissionsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Missions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Missions(Missions other) : this() {
      currentMissionTypeID_ = other.currentMissionTypeID_;
      // progress_ gets its own list through Clone, so adding or removing entries on the copy
      // leaves the source list unchanged.
      progress_ = other.progress_.Clone();
      isRewarded_ = other.isRewarded_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Missions Clone() {
      return new Missions(this);
    }

    /// <summary>Field number for the "CurrentMissionTypeID" field.</summary>
    public const int CurrentMissionTypeIDFieldNumber = 1;
    private uint currentMissionTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CurrentMissionTypeID {
      get { return currentMissionTypeID_; }
      set {
        currentMissionTypeID_ = value;
      }
    }

    /// <summary>Field number for the "Progress" field.</summary>
    public const int ProgressFieldNumber = 2;
    /// <summary>
    /// Codec for tag 18 (field 2, length-delimited), shared by WriteTo, CalculateSize and parsing.
    /// Each entry is written as its own tagged record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.SubMissionProgress> _repeated_progress_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.SubMissionProgress.Parser);
    /// <summary>
    /// The list is readonly and exposed only through the getter. Callers edit it in place, and it
    /// is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.SubMissionProgress> progress_ = new pbc::RepeatedField<global::TelteVio.SubMissionProgress>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.SubMissionProgress> Progress {
      get { return progress_; }
    }

    /// <summary>Field number for the "IsRewarded" field.</summary>
    public const int IsRewardedFieldNumber = 3;
    private bool isRewarded_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRewarded {
      get { return isRewarded_; }
      set {
        isRewarded_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Missions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Missions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentMissionTypeID != other.CurrentMissionTypeID) return false;
      // List equality compares entries position by position, so the same entries in a different
      // order are unequal.
      if(!progress_.Equals(other.progress_)) return false;
      if (IsRewarded != other.IsRewarded) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CurrentMissionTypeID != 0) hash ^= CurrentMissionTypeID.GetHashCode();
      // The list hash is mixed in even when the list is empty.
      hash ^= progress_.GetHashCode();
      if (IsRewarded != false) hash ^= IsRewarded.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrentMissionTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(CurrentMissionTypeID);
      }
      // Writes one tag-18 record per entry, in list order, between fields 1 and 3. An empty list
      // writes nothing.
      progress_.WriteTo(output, _repeated_progress_codec);
      if (IsRewarded != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsRewarded);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentMissionTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CurrentMissionTypeID);
      }
      size += progress_.CalculateSize(_repeated_progress_codec);
      if (IsRewarded != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Missions other) {
      if (other == null) {
        return;
      }
      if (other.CurrentMissionTypeID != 0) {
        CurrentMissionTypeID = other.CurrentMissionTypeID;
      }
      // Entries from other are appended rather than matched by position, so merging the same
      // message twice duplicates its entries.
      progress_.Add(other.progress_);
      if (other.IsRewarded != false) {
        IsRewarded = other.IsRewarded;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurrentMissionTypeID = input.ReadUInt32();
            break;
          }
          case 18: {
            // Each tag-18 record parses one SubMissionProgress and adds it to the end of the list.
            progress_.AddEntriesFrom(input, _repeated_progress_codec);
            break;
          }
          case 24: {
            IsRewarded = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
