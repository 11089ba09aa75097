/*
 * Defines three nested Google.Protobuf messages. DailyLevels holds a list of DailyKitchenLevels
 * (field 1) and a long LastCleanupTime (field 2). Each DailyKitchenLevels holds a KitchenTypeID
 * enum and a list of DailyLevelSlotEntity, and each slot holds a uint LevelID and a bool
 * IsCompleted. DailyLevelsReflection builds the file descriptor once, on top of the BelvaTro enum
 * descriptor, and the three types read their descriptors by position 0, 1 and 2. Parsing, writing
 * and sizing descend through the nested codecs, so one call on DailyLevels covers all three
 * levels.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from data/daily_levels.proto</summary>
  public static class DailyLevelsReflection {
    #region Descriptor
    /// <summary>File descriptor for data/daily_levels.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class. The dependency array passes
    /// BelvaTro.ConfigEnumsReflection.Descriptor, so that descriptor is built first and the
    /// enum-typed field can be resolved. The three type entries are listed in the order of the
    /// MessageTypes indexes 0, 1 and 2 that the Descriptor properties below read.
    /// </summary>
    static DailyLevelsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhwZGF0YS9kYWlseV9sZXZlbHMucHJvdG8SBXBkYXRhGhljb21tb24vY29u",
            "ZmlnX2VudW1zLnByb3RvIjwKFERhaWx5TGV2ZWxTbG90RW50aXR5Eg8KB0xl",
            "dmVsSUQYASABKA0SEwoLSXNDb21wbGV0ZWQYAiABKAgifAoSRGFpbHlLaXRj",
            "aGVuTGV2ZWxzEjMKDUtpdGNoZW5UeXBlSUQYASABKA4yHC5jb25maWdfY29t",
            "bW9uLktpdGNoZW5UeXBlSUQSMQoMS2l0Y2hlblNsb3RzGAIgAygLMhsucGRh",
            "dGEuRGFpbHlMZXZlbFNsb3RFbnRpdHkiVQoLRGFpbHlMZXZlbHMSLQoKRGFp",
            "bHlTbG90cxgBIAMoCzIZLnBkYXRhLkRhaWx5S2l0Y2hlbkxldmVscxIXCg9M",
            "YXN0Q2xlYW51cFRpbWUYAiABKANCKFocZ2l6bW8vZ2FtZS9wcm90by9wZGF0",
            "YTtwZGF0YaoCB01TUERhdGFiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.DailyLevelSlotEntity), global::TelteVio.DailyLevelSlotEntity.Parser, new[]{ "LevelID", "IsCompleted" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.DailyKitchenLevels), global::TelteVio.DailyKitchenLevels.Parser, new[]{ "KitchenTypeID", "KitchenSlots" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.DailyLevels), global::TelteVio.DailyLevels.Parser, new[]{ "DailySlots", "LastCleanupTime" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class DailyLevelSlotEntity : pb::IMessage<DailyLevelSlotEntity> {
    private static readonly pb::MessageParser<DailyLevelSlotEntity> _parser = new pb::MessageParser<DailyLevelSlotEntity>(() => new DailyLevelSlotEntity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyLevelSlotEntity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevelSlotEntity() {
    }

    // Construct a new DailyLevelSlotEntity object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevelSlotEntity(DailyLevelSlotEntity other) : this() {
      // Both fields are value types, so assignment gives the copy independent values.
      levelID_ = other.levelID_;
      isCompleted_ = other.isCompleted_;
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.DailyLevelsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevelSlotEntity Clone() {
      return new DailyLevelSlotEntity(this);
    }

    /// <summary>Field number for the "LevelID" field.</summary>
    public const int LevelIDFieldNumber = 1;
    /// <summary>
    /// This field is a uint, so it cannot hold a negative level number. Values up to 127 encode in
    /// a single varint byte.
    /// </summary>
    private uint levelID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LevelID {
      get { return levelID_; }
      set {
        levelID_ = value;
      }
    }

    /// <summary>Field number for the "IsCompleted" field.</summary>
    public const int IsCompletedFieldNumber = 2;
    private bool isCompleted_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCompleted {
      get { return isCompleted_; }
      set {
        isCompleted_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyLevelSlotEntity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyLevelSlotEntity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelID != other.LevelID) return false;
      if (IsCompleted != other.IsCompleted) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (LevelID != 0) hash ^= LevelID.GetHashCode();
      // False is the default and is left out, matching WriteTo, so an unset flag and an explicit
      // false hash and encode alike.
      if (IsCompleted != false) hash ^= IsCompleted.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. With LevelID 0 and
      // IsCompleted false, the entry writes nothing.
      if (LevelID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(LevelID);
      }
      if (IsCompleted != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsCompleted);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LevelID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelID);
      }
      if (IsCompleted != false) {
        // The cost is one tag byte plus one byte for the encoded true. False is never written, so
        // the bool costs either 0 or 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyLevelSlotEntity other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge can set IsCompleted to true but
      // never back to false. To clear it, assign the property directly.
      if (other.LevelID != 0) {
        LevelID = other.LevelID;
      }
      if (other.IsCompleted != false) {
        IsCompleted = other.IsCompleted;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Unknown tags are skipped and not kept, so a parse followed by a write drops them. When a
        // tag repeats, its last value stays.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            LevelID = input.ReadUInt32();
            break;
          }
          case 16: {
            IsCompleted = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  public sealed class DailyKitchenLevels : pb::IMessage<DailyKitchenLevels> {
    private static readonly pb::MessageParser<DailyKitchenLevels> _parser = new pb::MessageParser<DailyKitchenLevels>(() => new DailyKitchenLevels());
    /// <summary>
    /// Tag 18 is field 2 (2 × 8) with wire type 2, length-delimited, so each slot is written as its
    /// own tag, length and body. WriteTo, CalculateSize and AddEntriesFrom share this codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.DailyLevelSlotEntity> _repeated_kitchenSlots_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.DailyLevelSlotEntity.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyKitchenLevels> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyKitchenLevels() {
    }

    // Construct a new DailyKitchenLevels object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyKitchenLevels(DailyKitchenLevels other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      // The slot list is cloned, so adding or removing slots on the copy leaves the source's list
      // unchanged. The enum is a value copy.
      kitchenSlots_ = other.kitchenSlots_.Clone();
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.DailyLevelsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyKitchenLevels Clone() {
      return new DailyKitchenLevels(this);
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 1;
    /// <summary>
    /// KitchenNone is this field's default and is treated as unset. It is never written and is left
    /// out of the hash. A merge from a KitchenNone source also leaves the current kitchen as it is.
    /// </summary>
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = global::BelvaTro.KitchenTypeID.KitchenNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "KitchenSlots" field.</summary>
    public const int KitchenSlotsFieldNumber = 2;
    /// <summary>
    /// The list is readonly and created with the message, so callers change slots through
    /// KitchenSlots rather than by assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.DailyLevelSlotEntity> kitchenSlots_ = new pbc::RepeatedField<global::TelteVio.DailyLevelSlotEntity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.DailyLevelSlotEntity> KitchenSlots {
      get { return kitchenSlots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyKitchenLevels);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyKitchenLevels other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enums compare by value, and slots compare in order by DailyLevelSlotEntity.Equals. The
      // same slots in a different order make two kitchens unequal.
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if(!kitchenSlots_.Equals(other.kitchenSlots_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
      // The list's hash is XORed in even when the list is empty, unlike the enum field, which is
      // skipped at KitchenNone.
      hash ^= kitchenSlots_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A KitchenNone kitchen writes nothing for field 1, so a KitchenNone entry with no slots
      // encodes to zero bytes.
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      // Each slot writes tag 18, its length, then its body. A slot with LevelID 7 and IsCompleted
      // true has the body 08 07 10 01, which is four bytes, so the slot costs 6 bytes in all.
      kitchenSlots_.WriteTo(output, _repeated_kitchenSlots_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        // The cost is one tag byte plus the enum's varint size. An enum value from 0 to 127 takes
        // one byte, giving 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      size += kitchenSlots_.CalculateSize(_repeated_kitchenSlots_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyKitchenLevels other) {
      if (other == null) {
        return;
      }
      // A KitchenNone source cannot overwrite another kitchen; to set KitchenNone, assign the
      // property. Slots are appended, not matched by LevelID.
      if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        KitchenTypeID = other.KitchenTypeID;
      }
      kitchenSlots_.Add(other.kitchenSlots_);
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
            // ReadEnum returns an int, and the cast keeps that number even when no KitchenTypeID
            // member has that value. An unrecognised number is held and written back as it was
            // read.
            KitchenTypeID = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // Each tag-18 occurrence appends one slot after those already present, so the list
            // keeps the order of the input.
            kitchenSlots_.AddEntriesFrom(input, _repeated_kitchenSlots_codec);
            break;
          }
        }
      }
    }
  }

  public sealed class DailyLevels : pb::IMessage<DailyLevels> {
    private static readonly pb::MessageParser<DailyLevels> _parser = new pb::MessageParser<DailyLevels>(() => new DailyLevels());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited. Each DailyKitchenLevels is written as
    /// its own tag, length and body, with its slots nested inside that body.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.DailyKitchenLevels> _repeated_dailySlots_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.DailyKitchenLevels.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyLevels> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels() {
    }

    // Construct a new DailyLevels object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels(DailyLevels other) : this() {
      // The kitchen list is cloned, so the copy's list changes independently. LastCleanupTime is a
      // value copy.
      dailySlots_ = other.dailySlots_.Clone();
      lastCleanupTime_ = other.lastCleanupTime_;
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.DailyLevelsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels Clone() {
      return new DailyLevels(this);
    }

    /// <summary>Field number for the "DailySlots" field.</summary>
    public const int DailySlotsFieldNumber = 1;
    /// <summary>
    /// The list is readonly and created with the message, so callers change kitchens through
    /// DailySlots rather than by assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.DailyKitchenLevels> dailySlots_ = new pbc::RepeatedField<global::TelteVio.DailyKitchenLevels>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.DailyKitchenLevels> DailySlots {
      get { return dailySlots_; }
    }

    /// <summary>Field number for the "LastCleanupTime" field.</summary>
    public const int LastCleanupTimeFieldNumber = 2;
    /// <summary>
    /// This is a signed 64-bit value, written with WriteInt64. Hashing, writing, sizing and merging
    /// all treat 0 as unset, and a negative value takes ten bytes on the wire.
    /// </summary>
    private long lastCleanupTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastCleanupTime {
      get { return lastCleanupTime_; }
      set {
        lastCleanupTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DailyLevels);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyLevels other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Kitchen lists compare in order, nesting down to each slot's Equals. Two DailyLevels are
      // equal only when every kitchen, and every slot within it, matches position by position.
      if(!dailySlots_.Equals(other.dailySlots_)) return false;
      if (LastCleanupTime != other.LastCleanupTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= dailySlots_.GetHashCode();
      if (LastCleanupTime != 0L) hash ^= LastCleanupTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Kitchens are written first, then tag 16 (field 2 as a varint). A KitchenNone kitchen with
      // no slots still writes its tag and a zero length, which is 2 bytes.
      dailySlots_.WriteTo(output, _repeated_dailySlots_codec);
      if (LastCleanupTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(LastCleanupTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += dailySlots_.CalculateSize(_repeated_dailySlots_codec);
      if (LastCleanupTime != 0L) {
        // The cost is one tag byte plus the varint, so a LastCleanupTime of 1000 takes 2 varint
        // bytes and 3 bytes in all. The list cost above includes each kitchen's CalculateSize,
        // which in turn includes its slots.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastCleanupTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyLevels other) {
      if (other == null) {
        return;
      }
      // Kitchens are appended, not matched by KitchenTypeID, so merging two DailyLevels that both
      // list the same kitchen leaves two entries for it. A zero LastCleanupTime in the source
      // keeps the current value.
      dailySlots_.Add(other.dailySlots_);
      if (other.LastCleanupTime != 0L) {
        LastCleanupTime = other.LastCleanupTime;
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
          case 10: {
            // Each tag-10 occurrence parses one whole DailyKitchenLevels, including its nested
            // slots, and appends it. Parsing into a message that already holds kitchens keeps the
            // old ones ahead of the new.
            dailySlots_.AddEntriesFrom(input, _repeated_dailySlots_codec);
            break;
          }
          case 16: {
            LastCleanupTime = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
