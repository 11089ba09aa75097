/*
 * Defines four protobuf messages: a level with scalar settings, an optional reward and three
 * repeated lists; a recommended device and its count; a kitchen holding a list of levels; and a
 * product with an ordered list of stages. KitchenLevelConfig nests LevelConfig, which nests
 * RecommendedDevice, so parsing and serialization recurse through the shared static parsers and
 * field codecs. Every type follows one cycle: MergeFrom(CodedInputStream) reads tagged fields,
 * CalculateSize predicts the encoded length, and WriteTo emits fields in ascending field-number
 * order, skipping zeros and empty lists.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
  /// <summary>
  /// Each wire tag is the field number times 8 plus the wire type: Id is 1×8+0 = 8 (varint) and
  /// Reward is 3×8+2 = 26 (length-delimited). Repeated fields are created once and exposed only
  /// through getters, so callers edit the list in place instead of replacing it.
  /// </summary>
  public sealed class LevelConfig : pb::IMessage<LevelConfig> {
    /// <summary>
    /// The factory returns a fresh empty instance for each parse, which MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<LevelConfig> _parser = new pb::MessageParser<LevelConfig>(() => new LevelConfig());
    public const int IdFieldNumber = 1;
    private uint id_;
    public const int GoalFieldNumber = 2;
    private uint goal_;
    public const int RewardFieldNumber = 3;
    private global::ZalvoNix.Reward reward_;
    public const int CustomersFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2. Each customer is written as its own length-prefixed
    /// entry and is read back through LevelCustomer.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.LevelCustomer> _repeated_customers_codec
        = pb::FieldCodec.ForMessage(34, global::ZalvoNix.LevelCustomer.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.LevelCustomer> customers_ = new pbc::RepeatedField<global::ZalvoNix.LevelCustomer>();
    public const int TimerFieldNumber = 5;
    private uint timer_;
    public const int RecommendedDevicesFieldNumber = 6;
    private static readonly pb::FieldCodec<global::ZalvoNix.RecommendedDevice> _repeated_recommendedDevices_codec
        = pb::FieldCodec.ForMessage(50, global::ZalvoNix.RecommendedDevice.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.RecommendedDevice> recommendedDevices_ = new pbc::RepeatedField<global::ZalvoNix.RecommendedDevice>();
    public const int AdditionalDefeatConditionsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 with wire type 2, so the list is written packed as one length-prefixed
    /// block. The two lambdas cast between the enum and its int wire value.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.AdditionalDefeatCondition> _repeated_additionalDefeatConditions_codec
        = pb::FieldCodec.ForEnum(58, x => (int) x, x => (global::BelvaTro.AdditionalDefeatCondition) x);
    private readonly pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> additionalDefeatConditions_ = new pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition>();
    public const int GoalTypeIDFieldNumber = 8;
    private global::BelvaTro.LevelGoalTypeID goalTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelConfig(LevelConfig other) : this() {
      // Scalars and enums copy by value, while Reward and the three lists are cloned rather than
      // shared. A null Reward stays null and does not become an empty message.
      id_ = other.id_;
      goal_ = other.goal_;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
      customers_ = other.customers_.Clone();
      timer_ = other.timer_;
      recommendedDevices_ = other.recommendedDevices_.Clone();
      additionalDefeatConditions_ = other.additionalDefeatConditions_.Clone();
      goalTypeID_ = other.goalTypeID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match LevelConfig's position among the message types in
      // ConfigCommonDataStructsReflection's descriptor. Indices 3, 4 and 5 below follow the same
      // rule for the other types.
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelConfig Clone() {
      // Delegates to the copy constructor, so Reward and every list in the result are separate
      // objects from this instance's.
      return new LevelConfig(this);
    }

    /// <summary>
    ///关卡ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    ///关卡目标数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Goal {
      get { return goal_; }
      set {
        goal_ = value;
      }
    }

    /// <summary>
    ///关卡奖励
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LevelCustomer> Customers {
      // Getter only, and the list is never null; an empty list writes no bytes.
      get { return customers_; }
    }

    /// <summary>
    ///关卡时间配置
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Timer {
      get { return timer_; }
      set {
        timer_ = value;
      }
    }

    /// <summary>
    ///关卡推荐设备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.RecommendedDevice> RecommendedDevices {
      get { return recommendedDevices_; }
    }

    /// <summary>
    ///额外失败条件
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> AdditionalDefeatConditions {
      get { return additionalDefeatConditions_; }
    }

    /// <summary>
    ///关卡类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.LevelGoalTypeID GoalTypeID {
      get { return goalTypeID_; }
      set {
        goalTypeID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any argument that is not a LevelConfig, and the typed overload
      // turns null into false.
      return Equals(other as LevelConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison is by value. Scalars use ==, Reward uses object.Equals so that two nulls match,
      // and each list is compared element by element in order. Two lists holding the same entries
      // in a different order are therefore unequal.
      if (Id != other.Id) return false;
      if (Goal != other.Goal) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      if(!customers_.Equals(other.customers_)) return false;
      if (Timer != other.Timer) return false;
      if(!recommendedDevices_.Equals(other.recommendedDevices_)) return false;
      if(!additionalDefeatConditions_.Equals(other.additionalDefeatConditions_)) return false;
      if (GoalTypeID != other.GoalTypeID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash, skipping zero scalars and a null Reward. Equal
      // messages always hash alike. Because uint hashes are their own value, Id=5/Goal=7 and
      // Id=7/Goal=5 give the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Goal != 0) hash ^= Goal.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      hash ^= customers_.GetHashCode();
      if (Timer != 0) hash ^= Timer.GetHashCode();
      hash ^= recommendedDevices_.GetHashCode();
      hash ^= additionalDefeatConditions_.GetHashCode();
      if (GoalTypeID != 0) hash ^= GoalTypeID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 rules apply: each scalar at zero is skipped, so a reader cannot tell an unset field
      // from one set to zero. For example, Id = 5 writes tag byte 8 and then varint 5, two bytes
      // in all.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Goal != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Goal);
      }
      if (reward_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Reward);
      }
      // An empty list writes nothing; otherwise each customer gets its own tag 34 and length
      // prefix.
      customers_.WriteTo(output, _repeated_customers_codec);
      if (Timer != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Timer);
      }
      recommendedDevices_.WriteTo(output, _repeated_recommendedDevices_codec);
      // The enum list goes out as one packed block: the tag, the total byte length, and then each
      // value as a varint.
      additionalDefeatConditions_.WriteTo(output, _repeated_additionalDefeatConditions_codec);
      if (GoalTypeID != 0) {
        output.WriteRawTag(64);
        // The enum is written as its int value; a negative value would take ten bytes as a varint.
        output.WriteEnum((int) GoalTypeID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly, or the length prefixes of enclosing messages will be wrong.
      // Each "1 +" is a one-byte tag, which holds because every field number here is below 16.
      // Example: Id = 300 adds 1 + 2 = 3 bytes, since 300 needs two varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Goal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Goal);
      }
      if (reward_ != null) {
        // ComputeMessageSize includes the length prefix, so a Reward whose own size is 10 adds 1 +
        // 1 + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      size += customers_.CalculateSize(_repeated_customers_codec);
      if (Timer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timer);
      }
      size += recommendedDevices_.CalculateSize(_repeated_recommendedDevices_codec);
      size += additionalDefeatConditions_.CalculateSize(_repeated_additionalDefeatConditions_codec);
      if (GoalTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GoalTypeID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelConfig other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A scalar is overwritten only when the source value is nonzero, so a merge can never reset
      // a field to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Goal != 0) {
        Goal = other.Goal;
      }
      // Reward is merged field by field into the existing instance, which is created empty first
      // if absent; the reference is not replaced.
      if (other.reward_ != null) {
        if (reward_ == null) {
          Reward = new global::ZalvoNix.Reward();
        }
        Reward.MergeFrom(other.Reward);
      }
      // Lists append. Merging a level with 2 customers into one with 3 leaves 5, with this
      // instance's 3 first.
      customers_.Add(other.customers_);
      if (other.Timer != 0) {
        Timer = other.Timer;
      }
      recommendedDevices_.Add(other.recommendedDevices_);
      additionalDefeatConditions_.Add(other.additionalDefeatConditions_);
      if (other.GoalTypeID != 0) {
        GoalTypeID = other.GoalTypeID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Unlisted tags fall to default and their data is skipped and discarded. A repeated
      // scalar tag overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            Goal = input.ReadUInt32();
            break;
          }
          // If tag 26 appears more than once, each occurrence merges into the same Reward rather
          // than replacing it.
          case 26: {
            if (reward_ == null) {
              Reward = new global::ZalvoNix.Reward();
            }
            // ReadMessage reads a length prefix and parses exactly that many bytes into reward_.
            input.ReadMessage(reward_);
            break;
          }
          case 34: {
            customers_.AddEntriesFrom(input, _repeated_customers_codec);
            break;
          }
          case 40: {
            Timer = input.ReadUInt32();
            break;
          }
          case 50: {
            recommendedDevices_.AddEntriesFrom(input, _repeated_recommendedDevices_codec);
            break;
          }
          // Accepts the packed form (58, wire type 2) and the unpacked form (56, one varint per
          // entry), so data written either way decodes to the same list.
          case 58:
          case 56: {
            additionalDefeatConditions_.AddEntriesFrom(input, _repeated_additionalDefeatConditions_codec);
            break;
          }
          case 64: {
            // Writing the backing field directly is equivalent to the setter, which has no extra
            // logic. The cast keeps a number that the enum does not define as its raw value.
            goalTypeID_ = (global::BelvaTro.LevelGoalTypeID) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a device type with a count. A pair whose count is 0 serializes as just its type, and a
  /// fully default pair serializes as zero bytes.
  /// </summary>
  public sealed class RecommendedDevice : pb::IMessage<RecommendedDevice> {
    private static readonly pb::MessageParser<RecommendedDevice> _parser = new pb::MessageParser<RecommendedDevice>(() => new RecommendedDevice());
    public const int DeviceTypeIDFieldNumber = 1;
    private global::BelvaTro.DeviceTypeID deviceTypeID_;
    public const int CountFieldNumber = 2;
    private uint count_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecommendedDevice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecommendedDevice(RecommendedDevice other) : this() {
      // Both fields are value types, so the copy shares no state with the source.
      deviceTypeID_ = other.deviceTypeID_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecommendedDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecommendedDevice Clone() {
      return new RecommendedDevice(this);
    }

    /// <summary>
    ///设备类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceTypeID DeviceTypeID {
      get { return deviceTypeID_; }
      set {
        deviceTypeID_ = value;
      }
    }

    /// <summary>
    ///设备数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecommendedDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecommendedDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceTypeID != other.DeviceTypeID) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With both fields at zero the hash stays at 1.
      if (DeviceTypeID != 0) hash ^= DeviceTypeID.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 is field 2, both varints. A type whose int value is 3, with
      // Count 2, encodes as the four bytes 8, 3, 16, 2.
      if (DeviceTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) DeviceTypeID);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DeviceTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceTypeID);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecommendedDevice other) {
      if (other == null) {
        return;
      }
      // As in LevelConfig, a zero source value never overwrites a value already set.
      if (other.DeviceTypeID != 0) {
        DeviceTypeID = other.DeviceTypeID;
      }
      if (other.Count != 0) {
        Count = other.Count;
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
            // An enum number that the type does not define survives the cast as its raw int.
            deviceTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Groups a kitchen type with its levels. Tag 18 (field 2, wire type 2) frames each LevelConfig
  /// as a length-prefixed nested message.
  /// </summary>
  public sealed class KitchenLevelConfig : pb::IMessage<KitchenLevelConfig> {
    private static readonly pb::MessageParser<KitchenLevelConfig> _parser = new pb::MessageParser<KitchenLevelConfig>(() => new KitchenLevelConfig());
    public const int KitchenIDFieldNumber = 1;
    private global::BelvaTro.KitchenTypeID kitchenID_;
    public const int LevelsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ZalvoNix.LevelConfig> _repeated_levels_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.LevelConfig.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.LevelConfig> levels_ = new pbc::RepeatedField<global::ZalvoNix.LevelConfig>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenLevelConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenLevelConfig(KitchenLevelConfig other) : this() {
      kitchenID_ = other.kitchenID_;
      // The clone is a new list, so adding or removing levels on the copy leaves the source's list
      // unchanged.
      levels_ = other.levels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<KitchenLevelConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public KitchenLevelConfig Clone() {
      return new KitchenLevelConfig(this);
    }

    /// <summary>
    ///厨房类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenID {
      get { return kitchenID_; }
      set {
        kitchenID_ = value;
      }
    }

    /// <summary>
    ///厨房关卡信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LevelConfig> Levels {
      get { return levels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as KitchenLevelConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(KitchenLevelConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenID != other.KitchenID) return false;
      // Levels are compared in order through LevelConfig.Equals, so the same levels in a different
      // order make two kitchens unequal.
      if(!levels_.Equals(other.levels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (KitchenID != 0) hash ^= KitchenID.GetHashCode();
      hash ^= levels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (KitchenID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenID);
      }
      // Each level is written with a length prefix taken from LevelConfig.CalculateSize, which is
      // why that method must match LevelConfig.WriteTo.
      levels_.WriteTo(output, _repeated_levels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KitchenID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenID);
      }
      size += levels_.CalculateSize(_repeated_levels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(KitchenLevelConfig other) {
      if (other == null) {
        return;
      }
      if (other.KitchenID != 0) {
        KitchenID = other.KitchenID;
      }
      // Source levels are appended without matching by Id, so merging two kitchens that share a
      // level Id yields duplicate entries.
      levels_.Add(other.levels_);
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
            kitchenID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          // Each tag-18 entry parses one whole LevelConfig and adds it at the end of the list.
          case 18: {
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Ties a product type to an ordered list of stage types. Stage order is preserved through
  /// serialization, cloning and equality.
  /// </summary>
  public sealed class ProductStages : pb::IMessage<ProductStages> {
    private static readonly pb::MessageParser<ProductStages> _parser = new pb::MessageParser<ProductStages>(() => new ProductStages());
    public const int ProductTypeIDFieldNumber = 1;
    private global::BelvaTro.ProductTypeID productTypeID_;
    public const int StagesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so stages are written packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.StageTypeID> _repeated_stages_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::BelvaTro.StageTypeID) x);
    private readonly pbc::RepeatedField<global::BelvaTro.StageTypeID> stages_ = new pbc::RepeatedField<global::BelvaTro.StageTypeID>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductStages() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductStages(ProductStages other) : this() {
      productTypeID_ = other.productTypeID_;
      stages_ = other.stages_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductStages> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductStages Clone() {
      return new ProductStages(this);
    }

    /// <summary>
    ///产品类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ProductTypeID ProductTypeID {
      get { return productTypeID_; }
      set {
        productTypeID_ = value;
      }
    }

    /// <summary>
    ///产品生产流程
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.StageTypeID> Stages {
      get { return stages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductStages);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductStages other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductTypeID != other.ProductTypeID) return false;
      if(!stages_.Equals(other.stages_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ProductTypeID != 0) hash ^= ProductTypeID.GetHashCode();
      hash ^= stages_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ProductTypeID);
      }
      // An empty Stages list writes nothing, not even a tag.
      stages_.WriteTo(output, _repeated_stages_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProductTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProductTypeID);
      }
      // For the packed list, the size covers the tag, the length prefix and each varint.
      size += stages_.CalculateSize(_repeated_stages_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductStages other) {
      if (other == null) {
        return;
      }
      if (other.ProductTypeID != 0) {
        ProductTypeID = other.ProductTypeID;
      }
      // Appends the source's stages after this instance's, so merging [A, B] into [C] gives [C, A,
      // B].
      stages_.Add(other.stages_);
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
            productTypeID_ = (global::BelvaTro.ProductTypeID) input.ReadEnum();
            break;
          }
          // Accepts both packed (18) and unpacked (16) stage encodings. Here tag 18 means a packed
          // enum list, unlike in KitchenLevelConfig, where it frames a nested message.
          case 18:
          case 16: {
            stages_.AddEntriesFrom(input, _repeated_stages_codec);
            break;
          }
        }
      }
    }

  }

}
