/*
 * Defines protobuf message classes for quest slot settings, plus a reflection holder that builds
 * the one file descriptor they all share. FilterParams and TimeParams are flat messages of scalar
 * fields. SlotConfig holds one of each as an optional nested message, and ConfigSlotType holds a
 * list of SlotConfig. Each class works the same way: CalculateSize and WriteTo emit only
 * non-default fields, MergeFrom(CodedInputStream) reads tags until the input ends, and
 * MergeFrom(other) overlays only non-default values. Each class's Descriptor indexes into the
 * descriptor built by ConfigQuestTypesReflection's static constructor, so that index must match
 * the order of registration there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_quest_types.proto</summary>
  public static class ConfigQuestTypesReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor first, so it returns the built descriptor
    /// and never null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once from the embedded descriptor bytes and the descriptors of
    /// the three files it depends on. Touching any message's Descriptor therefore also loads the
    /// ConfigReward, Validator and ConfigEnums reflection holders.
    /// </summary>
    static ConfigQuestTypesReflection() {
      // The concatenated text is base64; it is decoded to raw bytes before being parsed as a
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9jb25maWcvY29uZmlnX3F1ZXN0X3R5cGVzLnByb3RvEgtjb25maWdfZ2Ft",
            "ZRoTY29uZmlnX3Jld2FyZC5wcm90bxo2Z2l0aHViLmNvbS9td2l0a293L2dv",
            "LXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3RvGhljb21tb24vY29u",
            "ZmlnX2VudW1zLnByb3RvIl8KDEZpbHRlclBhcmFtcxI9ChVHZW5lcmF0ZVF1",
            "ZXN0U2xvdFR5cGUYASABKA4yHi5jb25maWdfY29tbW9uLlF1ZXN0U2xvdFR5",
            "cGVJRBIQCghDYXBhY2l0eRgCIAEoDSI0CgpUaW1lUGFyYW1zEhQKDER1cmF0",
            "aW9uVGltZRgBIAEoCRIQCghVcGRhdGVPbhgCIAEoCSKnAQoKU2xvdENvbmZp",
            "ZxISCgpTbG90TnVtYmVyGAEgASgNEi8KC1F1ZXN0VHlwZUlEGAIgASgOMhou",
            "Y29uZmlnX2NvbW1vbi5RdWVzdFR5cGVJRBIqCgdGcGFyYW1zGAMgASgLMhku",
            "Y29uZmlnX2dhbWUuRmlsdGVyUGFyYW1zEigKB1RwYXJhbXMYBCABKAsyFy5j",
            "b25maWdfZ2FtZS5UaW1lUGFyYW1zIjwKDkNvbmZpZ1Nsb3RUeXBlEioKCVNs",
            "b3RUeXBlcxgBIAMoCzIXLmNvbmZpZ19nYW1lLlNsb3RDb25maWciqgIKC1F1",
            "ZXN0Q29uZmlnEg8KB1F1ZXN0SUQYASABKA0SLwoLUXVlc3RUeXBlSUQYAiAB",
            "KA4yGi5jb25maWdfY29tbW9uLlF1ZXN0VHlwZUlEEhEKCVN1YlR5cGVJRBgD",
            "IAEoDRIWCghGdW5jTmFtZRgEIAEoCUIE4t8fABIRCglUaHJlc2hvbGQYBSAB",
            "KA0SIwoGUmV3YXJkGAYgASgLMhMuY29uZmlnX2dhbWUuUmV3YXJkEhAKCFVJ",
            "RGF0YUlEGAcgASgJEjIKCkdvYWxUeXBlSUQYCCABKA4yHi5jb25maWdfY29t",
            "bW9uLlF1ZXN0R29hbFR5cGVJRBIwCgpQbGF5ZXJUeXBlGAkgASgOMhwuY29u",
            "ZmlnX2NvbW1vbi5RdWVzdEdhbWVUeXBlIkAKEENvbmZpZ1F1ZXN0VHlwZXMS",
            "LAoKUXVlc3RUeXBlcxgBIAMoCzIYLmNvbmZpZ19nYW1lLlF1ZXN0Q29uZmln",
            "QjRaI2dpem1vL2dhbWUvcHJvdG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVND",
            "b25maWdHYW1lYgZwcm90bzM="));
      // The type-info entries follow the descriptor's message order, and each name array lists
      // property names in field order. A class's position here is the index its Descriptor
      // property reads: FilterParams 0, TimeParams 1, SlotConfig 2, ConfigSlotType 3.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalvoNix.ConfigRewardReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.FilterParams), global::ZalvoNix.FilterParams.Parser, new[]{ "GenerateQuestSlotType", "Capacity" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.TimeParams), global::ZalvoNix.TimeParams.Parser, new[]{ "DurationTime", "UpdateOn" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.SlotConfig), global::ZalvoNix.SlotConfig.Parser, new[]{ "SlotNumber", "QuestTypeID", "Fparams", "Tparams" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigSlotType), global::ZalvoNix.ConfigSlotType.Parser, new[]{ "SlotTypes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.QuestConfig), global::ZalvoNix.QuestConfig.Parser, new[]{ "QuestID", "QuestTypeID", "SubTypeID", "FuncName", "Threshold", "Reward", "UIDataID", "GoalTypeID", "PlayerType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigQuestTypes), global::ZalvoNix.ConfigQuestTypes.Parser, new[]{ "QuestTypes" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// filter parameters
  /// </summary>
  public sealed class FilterParams : pb::IMessage<FilterParams> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty FilterParams to merge into.
    /// </summary>
    private static readonly pb::MessageParser<FilterParams> _parser = new pb::MessageParser<FilterParams>(() => new FilterParams());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilterParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilterParams(FilterParams other) : this() {
      // Both fields are value types, so assigning them one by one yields an independent copy.
      generateQuestSlotType_ = other.generateQuestSlotType_;
      capacity_ = other.capacity_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FilterParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches FilterParams' position in the reflection holder's registration list.
      get { return global::ZalvoNix.ConfigQuestTypesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FilterParams Clone() {
      return new FilterParams(this);
    }

    /// <summary>Field number for the "GenerateQuestSlotType" field.</summary>
    public const int GenerateQuestSlotTypeFieldNumber = 1;
    /// <summary>
    /// EmptyQuestSlot is the default. It is never written, so after a round trip an explicit
    /// EmptyQuestSlot cannot be told apart from unset.
    /// </summary>
    private global::BelvaTro.QuestSlotTypeID generateQuestSlotType_ = global::BelvaTro.QuestSlotTypeID.EmptyQuestSlot;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.QuestSlotTypeID GenerateQuestSlotType {
      get { return generateQuestSlotType_; }
      set {
        generateQuestSlotType_ = value;
      }
    }

    /// <summary>Field number for the "Capacity" field.</summary>
    public const int CapacityFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is not written, so a zero capacity and an unset one look the same
    /// after a round trip.
    /// </summary>
    private uint capacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Capacity {
      get { return capacity_; }
      set {
        capacity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a FilterParams into null, which the typed
      // overload treats as unequal.
      return Equals(other as FilterParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FilterParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field values only; with no presence tracking, an explicitly set default equals an
      // unset field.
      if (GenerateQuestSlotType != other.GenerateQuestSlotType) return false;
      if (Capacity != other.Capacity) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (GenerateQuestSlotType != global::BelvaTro.QuestSlotTypeID.EmptyQuestSlot) hash ^= GenerateQuestSlotType.GetHashCode();
      if (Capacity != 0) hash ^= Capacity.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats through the protobuf JSON formatter's diagnostic mode instead of the binary wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GenerateQuestSlotType != global::BelvaTro.QuestSlotTypeID.EmptyQuestSlot) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. The enum is written as its
        // integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) GenerateQuestSlotType);
      }
      if (Capacity != 0) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteUInt32(Capacity);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GenerateQuestSlotType != global::BelvaTro.QuestSlotTypeID.EmptyQuestSlot) {
        // The added 1 is the single byte of tag 8; the enum then adds its own varint length.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GenerateQuestSlotType);
      }
      if (Capacity != 0) {
        // For example, Capacity 300 needs two varint bytes, so with the one-byte tag this field
        // adds 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Capacity);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FilterParams other) {
      // A null source is ignored, not treated as an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge cannot reset a field. If this
      // Capacity is 5 and other's is 0, Capacity stays 5.
      if (other.GenerateQuestSlotType != global::BelvaTro.QuestSlotTypeID.EmptyQuestSlot) {
        GenerateQuestSlotType = other.GenerateQuestSlotType;
      }
      if (other.Capacity != 0) {
        Capacity = other.Capacity;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a later occurrence of a
      // field overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so writing this message back out
            // leaves them out.
            input.SkipLastField();
            break;
          case 8: {
            // The enum is cast straight from the int read, so a number with no named member is
            // kept as that number rather than rejected.
            generateQuestSlotType_ = (global::BelvaTro.QuestSlotTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            Capacity = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two time settings as plain strings; this class neither parses nor checks their format.
  /// </summary>
  public sealed class TimeParams : pb::IMessage<TimeParams> {
    private static readonly pb::MessageParser<TimeParams> _parser = new pb::MessageParser<TimeParams>(() => new TimeParams());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeParams(TimeParams other) : this() {
      // Strings are immutable, so sharing the references still gives an independent copy.
      durationTime_ = other.durationTime_;
      updateOn_ = other.updateOn_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TimeParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches TimeParams' registration position.
      get { return global::ZalvoNix.ConfigQuestTypesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TimeParams Clone() {
      return new TimeParams(this);
    }

    /// <summary>Field number for the "DurationTime" field.</summary>
    public const int DurationTimeFieldNumber = 1;
    private string durationTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DurationTime {
      get { return durationTime_; }
      set {
        // Null is rejected with an exception; to clear the field, assign a zero-length string
        // instead.
        durationTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UpdateOn" field.</summary>
    public const int UpdateOnFieldNumber = 2;
    private string updateOn_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UpdateOn {
      get { return updateOn_; }
      set {
        updateOn_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TimeParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TimeParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DurationTime != other.DurationTime) return false;
      if (UpdateOn != other.UpdateOn) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero-length string counts as unset and adds nothing to the hash, matching how WriteTo
      // leaves it out.
      if (DurationTime.Length != 0) hash ^= DurationTime.GetHashCode();
      if (UpdateOn.Length != 0) hash ^= UpdateOn.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DurationTime.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. The string
        // goes out as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(DurationTime);
      }
      if (UpdateOn.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(UpdateOn);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DurationTime.Length != 0) {
        // ComputeStringSize includes the length prefix. An eight-character ASCII value costs 1 +
        // 8, so with the tag the field adds 10.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DurationTime);
      }
      if (UpdateOn.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpdateOn);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TimeParams other) {
      if (other == null) {
        return;
      }
      // Zero-length source strings are skipped, so a merge never clears a value already set here.
      if (other.DurationTime.Length != 0) {
        DurationTime = other.DurationTime;
      }
      if (other.UpdateOn.Length != 0) {
        UpdateOn = other.UpdateOn;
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
            // Reads go through the property, so the setter's null check also applies here.
            DurationTime = input.ReadString();
            break;
          }
          case 18: {
            UpdateOn = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// quest slot config
  /// </summary>
  public sealed class SlotConfig : pb::IMessage<SlotConfig> {
    private static readonly pb::MessageParser<SlotConfig> _parser = new pb::MessageParser<SlotConfig>(() => new SlotConfig());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SlotConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SlotConfig(SlotConfig other) : this() {
      slotNumber_ = other.slotNumber_;
      questTypeID_ = other.questTypeID_;
      // Nested messages are cloned, not shared, so changing the copy's Fparams or Tparams leaves
      // the source untouched; a null stays null.
      Fparams = other.fparams_ != null ? other.Fparams.Clone() : null;
      Tparams = other.tparams_ != null ? other.Tparams.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SlotConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigQuestTypesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SlotConfig Clone() {
      return new SlotConfig(this);
    }

    /// <summary>Field number for the "SlotNumber" field.</summary>
    public const int SlotNumberFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written, like any other default scalar.
    /// </summary>
    private uint slotNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SlotNumber {
      get { return slotNumber_; }
      set {
        slotNumber_ = value;
      }
    }

    /// <summary>Field number for the "QuestTypeID" field.</summary>
    public const int QuestTypeIDFieldNumber = 2;
    /// <summary>
    /// EmptyQuestType is the default and is left off the wire, like any other default value.
    /// </summary>
    private global::BelvaTro.QuestTypeID questTypeID_ = global::BelvaTro.QuestTypeID.EmptyQuestType;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.QuestTypeID QuestTypeID {
      get { return questTypeID_; }
      set {
        questTypeID_ = value;
      }
    }

    /// <summary>Field number for the "Fparams" field.</summary>
    public const int FparamsFieldNumber = 3;
    /// <summary>
    /// Unlike the scalar fields, a nested message has presence. Null means absent, while a present
    /// but empty FilterParams is still written as tag 26 with length 0.
    /// </summary>
    private global::ZalvoNix.FilterParams fparams_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.FilterParams Fparams {
      get { return fparams_; }
      set {
        fparams_ = value;
      }
    }

    /// <summary>Field number for the "Tparams" field.</summary>
    public const int TparamsFieldNumber = 4;
    /// <summary>
    /// Same presence rule as Fparams, applied to TimeParams under tag 34.
    /// </summary>
    private global::ZalvoNix.TimeParams tparams_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.TimeParams Tparams {
      get { return tparams_; }
      set {
        tparams_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SlotConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SlotConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SlotNumber != other.SlotNumber) return false;
      if (QuestTypeID != other.QuestTypeID) return false;
      // object.Equals treats two nulls as equal but null and an empty instance as unequal, so
      // presence counts toward equality.
      if (!object.Equals(Fparams, other.Fparams)) return false;
      if (!object.Equals(Tparams, other.Tparams)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SlotNumber != 0) hash ^= SlotNumber.GetHashCode();
      if (QuestTypeID != global::BelvaTro.QuestTypeID.EmptyQuestType) hash ^= QuestTypeID.GetHashCode();
      // The backing field is tested for null before hashing through the property, which keeps
      // absent messages out of the hash.
      if (fparams_ != null) hash ^= Fparams.GetHashCode();
      if (tparams_ != null) hash ^= Tparams.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SlotNumber != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(SlotNumber);
      }
      if (QuestTypeID != global::BelvaTro.QuestTypeID.EmptyQuestType) {
        output.WriteRawTag(16);
        output.WriteEnum((int) QuestTypeID);
      }
      if (fparams_ != null) {
        // Tag 26 is field 3, length-delimited: (3 << 3) | 2 = 26. WriteMessage writes the nested
        // size and then the nested fields.
        output.WriteRawTag(26);
        output.WriteMessage(Fparams);
      }
      if (tparams_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Tparams);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SlotNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SlotNumber);
      }
      if (QuestTypeID != global::BelvaTro.QuestTypeID.EmptyQuestType) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) QuestTypeID);
      }
      if (fparams_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Fparams);
      }
      if (tparams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tparams);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SlotConfig other) {
      if (other == null) {
        return;
      }
      if (other.SlotNumber != 0) {
        SlotNumber = other.SlotNumber;
      }
      if (other.QuestTypeID != global::BelvaTro.QuestTypeID.EmptyQuestType) {
        QuestTypeID = other.QuestTypeID;
      }
      if (other.fparams_ != null) {
        // An absent target is created before merging, so nested fields combine one by one instead
        // of the source object replacing this one.
        if (fparams_ == null) {
          fparams_ = new global::ZalvoNix.FilterParams();
        }
        Fparams.MergeFrom(other.Fparams);
      }
      if (other.tparams_ != null) {
        if (tparams_ == null) {
          tparams_ = new global::ZalvoNix.TimeParams();
        }
        Tparams.MergeFrom(other.Tparams);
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
            SlotNumber = input.ReadUInt32();
            break;
          }
          case 16: {
            // Same raw cast as in FilterParams: unnamed enum numbers are kept, not rejected.
            questTypeID_ = (global::BelvaTro.QuestTypeID) input.ReadEnum();
            break;
          }
          case 26: {
            // If field 3 appears more than once, each occurrence merges into the same FilterParams
            // instead of replacing it.
            if (fparams_ == null) {
              fparams_ = new global::ZalvoNix.FilterParams();
            }
            input.ReadMessage(fparams_);
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 likewise merge into one TimeParams.
            if (tparams_ == null) {
              tparams_ = new global::ZalvoNix.TimeParams();
            }
            input.ReadMessage(tparams_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// all quest slot configure
  /// </summary>
  public sealed class ConfigSlotType : pb::IMessage<ConfigSlotType> {
    private static readonly pb::MessageParser<ConfigSlotType> _parser = new pb::MessageParser<ConfigSlotType>(() => new ConfigSlotType());
    /// <summary>
    /// The list is created once and exposed without a setter, so callers change its contents, never
    /// the reference. The copy constructor is the only place that replaces it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.SlotConfig> slotTypes_ = new pbc::RepeatedField<global::ZalvoNix.SlotConfig>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSlotType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSlotType(ConfigSlotType other) : this() {
      // RepeatedField.Clone clones message elements as well, so the copy's SlotConfig entries are
      // independent of the source.
      slotTypes_ = other.slotTypes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigSlotType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigQuestTypesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSlotType Clone() {
      return new ConfigSlotType(this);
    }

    /// <summary>Field number for the "SlotTypes" field.</summary>
    public const int SlotTypesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Each SlotConfig is written as its own tag-and-length
    /// record and read back with SlotConfig.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.SlotConfig> _repeated_slotTypes_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.SlotConfig.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.SlotConfig> SlotTypes {
      get { return slotTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigSlotType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigSlotType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each element in order, so the same entries in a
      // different order are unequal.
      if(!slotTypes_.Equals(other.slotTypes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty, unlike the guarded fields
      // in the other classes.
      hash ^= slotTypes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty ConfigSlotType serializes to zero bytes.
      slotTypes_.WriteTo(output, _repeated_slotTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += slotTypes_.CalculateSize(_repeated_slotTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigSlotType other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without removing duplicates, so merging
      // the same source twice doubles those entries.
      slotTypes_.Add(other.slotTypes_);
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
            // Each tag-10 record adds one entry in stream order, so the list comes back in the
            // order it was written.
            slotTypes_.AddEntriesFrom(input, _repeated_slotTypes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
