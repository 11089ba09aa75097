/*
 * Defines protobuf messages for the per-slot progress of special coop events, and the file
 * descriptor that describes them. SpecialCoopEventsReflection builds the descriptor once, from
 * embedded bytes plus the BelvaTro enum descriptor, and each message's Descriptor property indexes
 * into it. ProgressData holds one completed flag and a counter. EventSlotEntity holds an event
 * type, a sequence index, two lists of ProgressData and two 64-bit times. Each message writes
 * itself with WriteTo, sizes itself with CalculateSize and reads with MergeFrom, all keyed by the
 * same wire tags, and none of them writes a scalar that holds its default value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from pdata/special_coop_events.proto</summary>
  public static class SpecialCoopEventsReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor before first access, so every read returns the same
    /// descriptor instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor bytes and links them to the imported enum descriptor; the
    /// order of the GeneratedClrTypeInfo entries must match the message order in those bytes,
    /// because the Descriptor properties below pick their types by index.
    /// </summary>
    static SpecialCoopEventsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9wZGF0YS9zcGVjaWFsX2Nvb3BfZXZlbnRzLnByb3RvEgVwZGF0YRoZY29t",
            "bW9uL2NvbmZpZ19lbnVtcy5wcm90byI6CgxQcm9ncmVzc0RhdGESEwoLSXND",
            "b21wbGV0ZWQYASABKAgSFQoNUHJvZ3Jlc3NWYWx1ZRgCIAEoDSLfAQoPRXZl",
            "bnRTbG90RW50aXR5EjgKC0V2ZW50VHlwZUlEGAEgASgOMiMuY29uZmlnX2Nv",
            "bW1vbi5TcGVjaWFsQ29vcEV2ZW50VHlwZRITCgtFdmVudFNlcUlkeBgCIAEo",
            "DRIqCg1Hb2Fsc1Byb2dyZXNzGAMgAygLMhMucGRhdGEuUHJvZ3Jlc3NEYXRh",
            "EioKDVRhc2tzUHJvZ3Jlc3MYBCADKAsyEy5wZGF0YS5Qcm9ncmVzc0RhdGES",
            "EQoJU3RhcnRUaW1lGAUgASgDEhIKCkxhc3RVcGRhdGUYBiABKAMiLwoGRXZl",
            "bnRzEiUKBVNsb3RzGAEgAygLMhYucGRhdGEuRXZlbnRTbG90RW50aXR5Qiha",
            "HGdpem1vL2dhbWUvcHJvdG8vcGRhdGE7cGRhdGGqAgdNU1BEYXRhYgZwcm90",
            "bzM="));
      // The dependency array supplies the descriptor that defines SpecialCoopEventType; each
      // string array names a message's properties in field-number order for reflection.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ProgressData), global::TelteVio.ProgressData.Parser, new[]{ "IsCompleted", "ProgressValue" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.EventSlotEntity), global::TelteVio.EventSlotEntity.Parser, new[]{ "EventTypeID", "EventSeqIdx", "GoalsProgress", "TasksProgress", "StartTime", "LastUpdate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Events), global::TelteVio.Events.Parser, new[]{ "Slots" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// One progress entry: a completed flag as field 1 and an unsigned counter as field 2, whose
  /// proto3 defaults are false and 0.
  /// </summary>
  public sealed class ProgressData : pb::IMessage<ProgressData> {
    /// <summary>
    /// Shared parser; its factory creates an empty message, which MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<ProgressData> _parser = new pb::MessageParser<ProgressData>(() => new ProgressData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProgressData() {
    }

    /// <summary>
    /// Copies both scalar fields, so the copy shares no state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProgressData(ProgressData other) : this() {
      isCompleted_ = other.isCompleted_;
      progressValue_ = other.progressValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProgressData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's place in the file descriptor; reordering the messages there
      // would point this property at the wrong type.
      get { return global::TelteVio.SpecialCoopEventsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProgressData Clone() {
      return new ProgressData(this);
    }

    /// <summary>Field number for the "IsCompleted" field.</summary>
    public const int IsCompletedFieldNumber = 1;
    /// <summary>
    /// False means not completed, and it also means the field is left out on the wire.
    /// </summary>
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
    /// <summary>
    /// A value of zero cannot be told apart from unset: it is neither written nor merged.
    /// </summary>
    private uint progressValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ProgressValue {
      get { return progressValue_; }
      set {
        progressValue_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or any object that is not a ProgressData, becomes null through the as
      // cast and so compares unequal.
      return Equals(other as ProgressData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProgressData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsCompleted != other.IsCompleted) return false;
      if (ProgressValue != other.ProgressValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so two messages that Equals treats as
      // equal always get the same hash.
      int hash = 1;
      if (IsCompleted != false) hash ^= IsCompleted.GetHashCode();
      if (ProgressValue != 0) hash ^= ProgressValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and tag 16 is field 2 with the
      // varint wire type; fields are written in ascending field-number order.
      if (IsCompleted != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsCompleted);
      }
      if (ProgressValue != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ProgressValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match what WriteTo emits byte for byte, because the size is used for length prefixes
      // when this message is nested. Example: IsCompleted true and ProgressValue 300 give (1 + 1)
      // + (1 + 2) = 5 bytes, since 300 needs two varint bytes.
      int size = 0;
      if (IsCompleted != false) {
        size += 1 + 1;
      }
      if (ProgressValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ProgressValue);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-default in other, so a merge can never reset IsCompleted
    /// to false or ProgressValue to 0; a null argument leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProgressData other) {
      if (other == null) {
        return;
      }
      if (other.IsCompleted != false) {
        IsCompleted = other.IsCompleted;
      }
      if (other.ProgressValue != 0) {
        ProgressValue = other.ProgressValue;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a field appears again
      // later, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with a different wire type,
            // are skipped and not kept.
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
        }
      }
    }

  }

  /// <summary>
  /// One event slot: the event type, its sequence index, progress lists for goals and for tasks,
  /// and two int64 time values.
  /// </summary>
  public sealed class EventSlotEntity : pb::IMessage<EventSlotEntity> {
    private static readonly pb::MessageParser<EventSlotEntity> _parser = new pb::MessageParser<EventSlotEntity>(() => new EventSlotEntity());
    /// <summary>
    /// Tag 26 is field 3 with the length-delimited wire type (3 &lt;&lt; 3 | 2); each ProgressData
    /// in the list is written as its own tagged, length-prefixed entry and is read back through
    /// ProgressData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.ProgressData> _repeated_goalsProgress_codec
        = pb::FieldCodec.ForMessage(26, global::TelteVio.ProgressData.Parser);
    /// <summary>
    /// Field 4 uses the same scheme, with 4 &lt;&lt; 3 | 2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.ProgressData> _repeated_tasksProgress_codec
        = pb::FieldCodec.ForMessage(34, global::TelteVio.ProgressData.Parser);
    /// <summary>
    /// The lists are readonly and their properties have no setters, so callers change the contents
    /// in place rather than replacing the lists.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.ProgressData> goalsProgress_ = new pbc::RepeatedField<global::TelteVio.ProgressData>();
    private readonly pbc::RepeatedField<global::TelteVio.ProgressData> tasksProgress_ = new pbc::RepeatedField<global::TelteVio.ProgressData>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlotEntity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlotEntity(EventSlotEntity other) : this() {
      eventTypeID_ = other.eventTypeID_;
      eventSeqIdx_ = other.eventSeqIdx_;
      // RepeatedField.Clone also clones each message element, so edits to the copy's progress
      // entries do not reach the original.
      goalsProgress_ = other.goalsProgress_.Clone();
      tasksProgress_ = other.tasksProgress_.Clone();
      startTime_ = other.startTime_;
      lastUpdate_ = other.lastUpdate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventSlotEntity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message in the descriptor, which matches the order registered in the
      // reflection class.
      get { return global::TelteVio.SpecialCoopEventsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlotEntity Clone() {
      return new EventSlotEntity(this);
    }

    /// <summary>Field number for the "EventTypeID" field.</summary>
    public const int EventTypeIDFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the enum's default, and a 0 value is left out when writing.
    /// </summary>
    private global::BelvaTro.SpecialCoopEventType eventTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.SpecialCoopEventType EventTypeID {
      get { return eventTypeID_; }
      set {
        eventTypeID_ = value;
      }
    }

    /// <summary>Field number for the "EventSeqIdx" field.</summary>
    public const int EventSeqIdxFieldNumber = 2;
    private uint eventSeqIdx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventSeqIdx {
      get { return eventSeqIdx_; }
      set {
        eventSeqIdx_ = value;
      }
    }

    /// <summary>Field number for the "GoalsProgress" field.</summary>
    public const int GoalsProgressFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ProgressData> GoalsProgress {
      get { return goalsProgress_; }
    }

    /// <summary>Field number for the "TasksProgress" field.</summary>
    public const int TasksProgressFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ProgressData> TasksProgress {
      get { return tasksProgress_; }
    }

    /// <summary>Field number for the "StartTime" field.</summary>
    public const int StartTimeFieldNumber = 5;
    private long startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "LastUpdate" field.</summary>
    public const int LastUpdateFieldNumber = 6;
    private long lastUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastUpdate {
      get { return lastUpdate_; }
      set {
        lastUpdate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventSlotEntity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventSlotEntity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventTypeID != other.EventTypeID) return false;
      if (EventSeqIdx != other.EventSeqIdx) return false;
      // RepeatedField equality compares the elements one by one in order, so lists holding the
      // same entries in a different order are unequal.
      if(!goalsProgress_.Equals(other.goalsProgress_)) return false;
      if(!tasksProgress_.Equals(other.tasksProgress_)) return false;
      if (StartTime != other.StartTime) return false;
      if (LastUpdate != other.LastUpdate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (EventTypeID != 0) hash ^= EventTypeID.GetHashCode();
      if (EventSeqIdx != 0) hash ^= EventSeqIdx.GetHashCode();
      // The list hashes are always mixed in, even when the lists are empty, while the scalar
      // fields are mixed in only when they are non-default.
      hash ^= goalsProgress_.GetHashCode();
      hash ^= tasksProgress_.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (LastUpdate != 0L) hash ^= LastUpdate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The enum is written as the varint of its int value; tags 8, 16, 40 and 48 are fields 1, 2,
      // 5 and 6 with the varint wire type.
      if (EventTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) EventTypeID);
      }
      if (EventSeqIdx != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(EventSeqIdx);
      }
      // Each list writes all of its entries here through its codec, and an empty list writes
      // nothing.
      goalsProgress_.WriteTo(output, _repeated_goalsProgress_codec);
      tasksProgress_.WriteTo(output, _repeated_tasksProgress_codec);
      if (StartTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(StartTime);
      }
      if (LastUpdate != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(LastUpdate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EventTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventTypeID);
      }
      if (EventSeqIdx != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventSeqIdx);
      }
      // Example: EventSeqIdx 5 costs 1 + 1 = 2 bytes, an empty GoalsProgress adds 0, and one
      // 5-byte ProgressData adds 1 tag byte + 1 length byte + 5 = 7.
      size += goalsProgress_.CalculateSize(_repeated_goalsProgress_codec);
      size += tasksProgress_.CalculateSize(_repeated_tasksProgress_codec);
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (LastUpdate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastUpdate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventSlotEntity other) {
      if (other == null) {
        return;
      }
      if (other.EventTypeID != 0) {
        EventTypeID = other.EventTypeID;
      }
      if (other.EventSeqIdx != 0) {
        EventSeqIdx = other.EventSeqIdx;
      }
      // Lists are appended, not replaced: merging a slot with two goals into one with three leaves
      // five.
      goalsProgress_.Add(other.goalsProgress_);
      tasksProgress_.Add(other.tasksProgress_);
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.LastUpdate != 0L) {
        LastUpdate = other.LastUpdate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // As in ProgressData, a later scalar value overwrites an earlier one, and unknown tags are
      // dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the backing field directly through a cast, so an enum number not named in
            // SpecialCoopEventType is kept as its raw value.
            eventTypeID_ = (global::BelvaTro.SpecialCoopEventType) input.ReadEnum();
            break;
          }
          case 16: {
            EventSeqIdx = input.ReadUInt32();
            break;
          }
          // AddEntriesFrom appends one parsed ProgressData each time the tag occurs, so the
          // entries build up in the order they arrive.
          case 26: {
            goalsProgress_.AddEntriesFrom(input, _repeated_goalsProgress_codec);
            break;
          }
          case 34: {
            tasksProgress_.AddEntriesFrom(input, _repeated_tasksProgress_codec);
            break;
          }
          case 40: {
            StartTime = input.ReadInt64();
            break;
          }
          case 48: {
            LastUpdate = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
