/*
 * Models per-kitchen, per-weekday lists of unsigned level values as three nested protobuf
 * messages: ConfigDailySchedule holds KitchenDailyLevel entries, each pairing a KitchenTypeID with
 * DailyLevels entries, each pairing a WeekDay with its levels. Each class has a static parser and
 * descriptor, a copy constructor behind Clone, value equality and hashing over its fields, WriteTo
 * and CalculateSize that must agree byte for byte, and two MergeFrom overloads, one from another
 * instance and one from a CodedInputStream. Parsing runs outside-in, with the outer MergeFrom
 * handing each nested body to the inner type's parser through its field codec. Enum fields at the
 * value the code treats as default are neither written nor merged, and repeated fields append on
 * merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  /// <summary>
  /// One weekday's level list. With Sunday and no levels, the message encodes to zero bytes.
  /// </summary>
  public sealed class DailyLevels : pb::IMessage<DailyLevels> {
    /// <summary>
    /// One shared parser; its factory builds a fresh empty DailyLevels for each message parsed,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DailyLevels> _parser = new pb::MessageParser<DailyLevels>(() => new DailyLevels());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyLevels> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 picks this message from the file descriptor's message list, so it must stay in
      // step with the order there; KitchenDailyLevel and ConfigDailySchedule use 1 and 2.
      get { return global::ZalvoNix.ConfigDailyScheduleReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels(DailyLevels other) : this() {
      weekDay_ = other.weekDay_;
      // The list is cloned rather than shared, so adding to the copy's Levels leaves the
      // original's list unchanged.
      levels_ = other.levels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyLevels Clone() {
      return new DailyLevels(this);
    }

    public const int WeekDayFieldNumber = 1;
    private global::ZalvoNix.WeekDay weekDay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.WeekDay WeekDay {
      get { return weekDay_; }
      set {
        weekDay_ = value;
      }
    }

    public const int LevelsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so levels are written packed: one tag, a length, then
    /// the varints. For levels [1, 300]: tag 1 byte, length 3 in 1 byte, 1 takes 1 byte and 300
    /// takes 2, so 5 bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_levels_codec
        = pb::FieldCodec.ForUInt32(18);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change its contents with Add or Clear
    /// but cannot replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<uint> levels_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> Levels {
      get { return levels_; }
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
      if (WeekDay != other.WeekDay) return false;
      if(!levels_.Equals(other.levels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash; Sunday is skipped as in WriteTo.
      int hash = 1;
      if (WeekDay != global::ZalvoNix.WeekDay.Sunday) hash ^= WeekDay.GetHashCode();
      hash ^= levels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Sunday is the zero default and is not written. A reader sees the field as absent and
      // keeps its own default.
      if (WeekDay != global::ZalvoNix.WeekDay.Sunday) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteEnum((int) WeekDay);
      }
      // An empty list writes no bytes.
      levels_.WriteTo(output, _repeated_levels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits, since a nested message's length prefix is taken
      // from it. A WeekDay from 1 to 127 costs one tag byte plus one varint byte, 2 bytes; a
      // negative value is a 10-byte varint, 11 bytes.
      int size = 0;
      if (WeekDay != global::ZalvoNix.WeekDay.Sunday) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WeekDay);
      }
      size += levels_.CalculateSize(_repeated_levels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyLevels other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // A Sunday in the source never overwrites this WeekDay: merging Monday with Sunday leaves
      // Monday, while merging Sunday with Monday gives Monday.
      if (other.WeekDay != global::ZalvoNix.WeekDay.Sunday) {
        WeekDay = other.WeekDay;
      }
      // Levels append: [1, 2] merged with [3] gives [1, 2, 3], and duplicates are kept.
      levels_.Add(other.levels_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, which marks the end of the input or of the current
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so writing the message back drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once the last value wins; the raw int is cast as is, so
            // a number outside the declared WeekDay names is kept.
            weekDay_ = (global::ZalvoNix.WeekDay) input.ReadEnum();
            break;
          }
          case 18:
          // Tag 18 reads the packed form and tag 16 the unpacked varint form of field 2, so both
          // encodings fill the same list.
          case 16: {
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a kitchen type with its per-weekday level lists; one entry of
  /// ConfigDailySchedule.Schedule.
  /// </summary>
  public sealed class KitchenDailyLevel : pb::IMessage<KitchenDailyLevel> {
    private static readonly pb::MessageParser<KitchenDailyLevel> _parser = new pb::MessageParser<KitchenDailyLevel>(() => new KitchenDailyLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KitchenDailyLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigDailyScheduleReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenDailyLevel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenDailyLevel(KitchenDailyLevel other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      // Cloned so the copy owns its own list of DailyLevels.
      dailyLevels_ = other.dailyLevels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenDailyLevel Clone() {
      return new KitchenDailyLevel(this);
    }

    public const int KitchenTypeIDFieldNumber = 1;
    private global::BelvaTro.KitchenTypeID kitchenTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    public const int DailyLevelsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited; each DailyLevels is written as its own tag, length and
    /// body, and read back through DailyLevels.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.DailyLevels> _repeated_dailyLevels_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.DailyLevels.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.DailyLevels> dailyLevels_ = new pbc::RepeatedField<global::ZalvoNix.DailyLevels>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.DailyLevels> DailyLevels {
      get { return dailyLevels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KitchenDailyLevel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KitchenDailyLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenTypeID != other.KitchenTypeID) return false;
      // Lists compare entry by entry with DailyLevels.Equals, so the order of weekdays matters.
      if(!dailyLevels_.Equals(other.dailyLevels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // KitchenNone is skipped to match WriteTo, where the default is not written.
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
      hash ^= dailyLevels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // KitchenNone is the zero default and is omitted. Readers then see the field as
      // absent.
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      // Each entry writes one tagged body; a DailyLevels with Sunday and no levels still costs its
      // tag and a zero length, 2 bytes.
      dailyLevels_.WriteTo(output, _repeated_dailyLevels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      size += dailyLevels_.CalculateSize(_repeated_dailyLevels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KitchenDailyLevel other) {
      if (other == null) {
        return;
      }
      // KitchenNone in the source leaves this KitchenTypeID as it is.
      if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        KitchenTypeID = other.KitchenTypeID;
      }
      // Source entries are appended; entries with the same WeekDay are not combined, so a day can
      // appear twice.
      dailyLevels_.Add(other.dailyLevels_);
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
            // Last value wins, and the raw int is cast without checking it against the enum's
            // names.
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // Parses each length-delimited DailyLevels body and appends it.
            dailyLevels_.AddEntriesFrom(input, _repeated_dailyLevels_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Top-level message holding only the list of KitchenDailyLevel entries.
  /// </summary>
  public sealed class ConfigDailySchedule : pb::IMessage<ConfigDailySchedule> {
    private static readonly pb::MessageParser<ConfigDailySchedule> _parser = new pb::MessageParser<ConfigDailySchedule>(() => new ConfigDailySchedule());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigDailySchedule> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigDailyScheduleReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailySchedule() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailySchedule(ConfigDailySchedule other) : this() {
      schedule_ = other.schedule_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailySchedule Clone() {
      return new ConfigDailySchedule(this);
    }

    public const int ScheduleFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, each entry written as a length-prefixed
    /// KitchenDailyLevel.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.KitchenDailyLevel> _repeated_schedule_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.KitchenDailyLevel.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.KitchenDailyLevel> schedule_ = new pbc::RepeatedField<global::ZalvoNix.KitchenDailyLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.KitchenDailyLevel> Schedule {
      get { return schedule_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigDailySchedule);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigDailySchedule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both schedules hold equal entries in the same order.
      if(!schedule_.Equals(other.schedule_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= schedule_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty schedule writes nothing, so the message encodes to zero bytes.
      schedule_.WriteTo(output, _repeated_schedule_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += schedule_.CalculateSize(_repeated_schedule_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigDailySchedule other) {
      if (other == null) {
        return;
      }
      // Appends entries; a KitchenTypeID already present is not merged, so it can appear twice.
      schedule_.Add(other.schedule_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields other than tag 10 are skipped and dropped.
            input.SkipLastField();
            break;
          case 10: {
            schedule_.AddEntriesFrom(input, _repeated_schedule_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
