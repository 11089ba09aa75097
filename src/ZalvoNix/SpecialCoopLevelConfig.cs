/*
 * Holds one special co-op level's configuration as a Protocol Buffers message and converts it to
 * and from the binary wire format. Scalar and enum values sit in private backing fields behind
 * simple properties, while each list is a read-only RepeatedField created once per instance.
 * WriteTo emits the fields in field-number order and skips any scalar at its default.
 * CalculateSize applies the same rules to predict the byte count, and both MergeFrom overloads
 * fill an existing instance, either from another instance or from a stream. Equals, GetHashCode,
 * the copy constructor, WriteTo, CalculateSize and both MergeFrom methods each handle the same
 * fifteen fields, so a new field must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>
  /// SpecialCoopLevelConfig config.
  /// </summary>
  public sealed class SpecialCoopLevelConfig : pb::IMessage<SpecialCoopLevelConfig>
      , global::System.IEquatable<SpecialCoopLevelConfig>
      , pb::IDeepCloneable<SpecialCoopLevelConfig>
  {
    /// <summary>
    /// Shared parser whose factory hands each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<SpecialCoopLevelConfig> _parser = new pb::MessageParser<SpecialCoopLevelConfig>(() => new SpecialCoopLevelConfig());

    /// <summary>
    ///Уникальный идентификатор уровня
    /// </summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Zero is the default, so an ID of 0 is never written, and MergeFrom(other) cannot copy a zero
    /// over an existing value.
    /// </summary>
    private uint iD_;

    /// <summary>
    ///Идет ли общая для двоих игроков выручка в общую банку
    /// </summary>
    public const int ShareCollectedMoneyFieldNumber = 2;
    private bool shareCollectedMoney_;

    /// <summary>
    ///Таймер уровня в секундах
    /// </summary>
    public const int TimerFieldNumber = 3;
    private uint timer_;

    /// <summary>
    ///Тип заведения
    /// </summary>
    public const int RestaurantTypeIDFieldNumber = 4;
    /// <summary>
    /// Enum fields start at value 0, which WriteTo omits and MergeFrom(other) treats as not set.
    /// </summary>
    private global::BelvaTro.RestaurantTypeID restaurantTypeID_ = 0;

    /// <summary>
    ///Тип кухни
    /// </summary>
    public const int KitchenTypeIDFieldNumber = 5;
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;

    public const int KitchenFormIDFieldNumber = 6;
    private global::BelvaTro.KitchenFormID kitchenFormID_ = 0;

    /// <summary>
    ///Название уровня
    /// </summary>
    public const int TitleIDFieldNumber = 7;
    /// <summary>
    /// Starts empty, and the TitleID setter rejects null, so the Length checks in WriteTo,
    /// CalculateSize and GetHashCode never meet null.
    /// </summary>
    private string titleID_ = "";

    public const int DevicesFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 times eight plus wire type 2, so each device is written as its own
    /// length-delimited sub-message.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.DeviceInfo> _repeated_devices_codec
        = pb::FieldCodec.ForMessage(66, global::ZalvoNix.DeviceInfo.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place; the copy
    /// constructor is the one place that assigns it a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.DeviceInfo> devices_ = new pbc::RepeatedField<global::ZalvoNix.DeviceInfo>();

    public const int CharactersFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2, giving one length-delimited entry per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.Position> _repeated_characters_codec
        = pb::FieldCodec.ForMessage(74, global::ZalvoNix.Position.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.Position> characters_ = new pbc::RepeatedField<global::ZalvoNix.Position>();

    /// <summary>
    ///Вознаграждение за прохождение уровня
    /// </summary>
    public const int RewardFieldNumber = 10;
    /// <summary>
    /// Null means no reward; only in that case is field 10 left out of the output, the size and the
    /// hash.
    /// </summary>
    private global::ZalvoNix.Reward reward_;

    /// <summary>
    /// Описывает появление посетителей за всё время уровня
    /// согласно назначенному сценарию
    /// </summary>
    public const int CustomersFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with wire type 2, giving one length-delimited entry per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.LevelCustomer> _repeated_customers_codec
        = pb::FieldCodec.ForMessage(90, global::ZalvoNix.LevelCustomer.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.LevelCustomer> customers_ = new pbc::RepeatedField<global::ZalvoNix.LevelCustomer>();

    /// <summary>
    /// Скорингованные промежуточные цели уровня
    /// </summary>
    public const int StarGoalsFieldNumber = 12;
    /// <summary>
    /// Tag 98 is field 12 with wire type 2, so the uint list is written packed as one
    /// length-prefixed block; the parser also accepts the unpacked form under tag 96.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_starGoals_codec
        = pb::FieldCodec.ForUInt32(98);
    private readonly pbc::RepeatedField<uint> starGoals_ = new pbc::RepeatedField<uint>();

    /// <summary>
    /// Дополнительные параметры поражения на уровне
    /// </summary>
    public const int AdditionalDefeatConditionsFieldNumber = 13;
    /// <summary>
    /// Elements are stored as the enum type but travel as int varints, converted by the two casts;
    /// tag 106 means field 13 is written packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.AdditionalDefeatCondition> _repeated_additionalDefeatConditions_codec
        = pb::FieldCodec.ForEnum(106, x => (int) x, x => (global::BelvaTro.AdditionalDefeatCondition) x);
    private readonly pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> additionalDefeatConditions_ = new pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition>();

    public const int RecipesLevelFromBalanceFieldNumber = 14;
    /// <summary>
    /// Follows the same rule as the other uints: a value of 0 is not serialized.
    /// </summary>
    private uint recipesLevelFromBalance_;

    public const int SelectNapkinModeFieldNumber = 15;
    /// <summary>
    /// Written under tag 120 (field 15, varint type); a value of 0 is left out.
    /// </summary>
    private global::BelvaTro.SelectNapkinMode selectNapkinMode_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialCoopLevelConfig() {
    }

    /// <summary>
    /// Used by Clone. Value fields and the immutable string are copied directly, each list gets its
    /// own clone, and Reward is cloned only when present, so the copy's lists are separate objects
    /// from the original's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialCoopLevelConfig(SpecialCoopLevelConfig other) : this() {
      iD_ = other.iD_;
      shareCollectedMoney_ = other.shareCollectedMoney_;
      timer_ = other.timer_;
      restaurantTypeID_ = other.restaurantTypeID_;
      kitchenTypeID_ = other.kitchenTypeID_;
      kitchenFormID_ = other.kitchenFormID_;
      titleID_ = other.titleID_;
      devices_ = other.devices_.Clone();
      characters_ = other.characters_.Clone();
      // A null source reward leaves the copy's reward null.
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
      customers_ = other.customers_.Clone();
      starGoals_ = other.starGoals_.Clone();
      additionalDefeatConditions_ = other.additionalDefeatConditions_.Clone();
      recipesLevelFromBalance_ = other.recipesLevelFromBalance_;
      selectNapkinMode_ = other.selectNapkinMode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialCoopLevelConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type registered in the ConfigSpecialCoopLevelsReflection file
      // descriptor, which serves as this class's reflection metadata.
      get { return global::ZalvoNix.ConfigSpecialCoopLevelsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialCoopLevelConfig Clone() {
      // Deep copy made through the copy constructor.
      return new SpecialCoopLevelConfig(this);
    }

    /// <summary>
    ///Уникальный идентификатор уровня
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>
    ///Идет ли общая для двоих игроков выручка в общую банку
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShareCollectedMoney {
      get { return shareCollectedMoney_; }
      set {
        shareCollectedMoney_ = value;
      }
    }

    /// <summary>
    ///Таймер уровня в секундах
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Timer {
      get { return timer_; }
      set {
        timer_ = value;
      }
    }

    /// <summary>
    ///Тип заведения
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RestaurantTypeID RestaurantTypeID {
      get { return restaurantTypeID_; }
      set {
        restaurantTypeID_ = value;
      }
    }

    /// <summary>
    ///Тип кухни
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenFormID KitchenFormID {
      get { return kitchenFormID_; }
      set {
        kitchenFormID_ = value;
      }
    }

    /// <summary>
    ///Название уровня
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TitleID {
      get { return titleID_; }
      set {
        // CheckNotNull throws on null instead of storing it, which keeps titleID_ non-null at all
        // times.
        titleID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///Позиции оборудования РМ
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.DeviceInfo> Devices {
      // There is no setter, so the list object stays fixed for the life of the instance, and
      // parsing and merging append to it.
      get { return devices_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.Position> Characters {
      get { return characters_; }
    }

    /// <summary>
    ///Вознаграждение за прохождение уровня
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>
    /// Описывает появление посетителей за всё время уровня
    /// согласно назначенному сценарию
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LevelCustomer> Customers {
      get { return customers_; }
    }

    /// <summary>
    /// Скорингованные промежуточные цели уровня
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> StarGoals {
      get { return starGoals_; }
    }

    /// <summary>
    /// Дополнительные параметры поражения на уровне
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> AdditionalDefeatConditions {
      get { return additionalDefeatConditions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RecipesLevelFromBalance {
      get { return recipesLevelFromBalance_; }
      set {
        recipesLevelFromBalance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.SelectNapkinMode SelectNapkinMode {
      get { return selectNapkinMode_; }
      set {
        selectNapkinMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialCoopLevelConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialCoopLevelConfig other) {
      // A null argument, including the null produced by a failed cast in Equals(object), is
      // unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (ShareCollectedMoney != other.ShareCollectedMoney) return false;
      if (Timer != other.Timer) return false;
      if (RestaurantTypeID != other.RestaurantTypeID) return false;
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if (KitchenFormID != other.KitchenFormID) return false;
      // String inequality here is ordinal, so titles that differ only in case are unequal.
      if (TitleID != other.TitleID) return false;
      // RepeatedField equality compares elements pairwise in order, so the same items in a
      // different order make the messages unequal.
      if(!devices_.Equals(other.devices_)) return false;
      if(!characters_.Equals(other.characters_)) return false;
      // object.Equals treats two nulls as equal and a single null as unequal before it calls
      // Reward's own Equals.
      if (!object.Equals(Reward, other.Reward)) return false;
      if(!customers_.Equals(other.customers_)) return false;
      if(!starGoals_.Equals(other.starGoals_)) return false;
      if(!additionalDefeatConditions_.Equals(other.additionalDefeatConditions_)) return false;
      if (RecipesLevelFromBalance != other.RecipesLevelFromBalance) return false;
      if (SelectNapkinMode != other.SelectNapkinMode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash; fields at their default contribute nothing,
      // which matches the fields that WriteTo skips.
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (ShareCollectedMoney != false) hash ^= ShareCollectedMoney.GetHashCode();
      if (Timer != 0) hash ^= Timer.GetHashCode();
      if (RestaurantTypeID != 0) hash ^= RestaurantTypeID.GetHashCode();
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      if (KitchenFormID != 0) hash ^= KitchenFormID.GetHashCode();
      if (TitleID.Length != 0) hash ^= TitleID.GetHashCode();
      // Lists are always mixed in, and RepeatedField hashes its elements, so changing a list
      // changes the hash of an instance already stored in a hashed collection.
      hash ^= devices_.GetHashCode();
      hash ^= characters_.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      hash ^= customers_.GetHashCode();
      hash ^= starGoals_.GetHashCode();
      hash ^= additionalDefeatConditions_.GetHashCode();
      if (RecipesLevelFromBalance != 0) hash ^= RecipesLevelFromBalance.GetHashCode();
      if (SelectNapkinMode != 0) hash ^= SelectNapkinMode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the fields for diagnostics such as logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field as a tag byte followed by its value, in field-number order. Each tag
    /// is the field number times eight plus the wire type: for example, ID is 1*8+0 = 8 and TitleID
    /// is 7*8+2 = 58.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ID);
      }
      if (ShareCollectedMoney != false) {
        output.WriteRawTag(16);
        output.WriteBool(ShareCollectedMoney);
      }
      if (Timer != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Timer);
      }
      if (RestaurantTypeID != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) RestaurantTypeID);
      }
      if (KitchenTypeID != 0) {
        output.WriteRawTag(40);
        output.WriteEnum((int) KitchenTypeID);
      }
      if (KitchenFormID != 0) {
        output.WriteRawTag(48);
        output.WriteEnum((int) KitchenFormID);
      }
      if (TitleID.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(TitleID);
      }
      // Each repeated field writes itself through its codec, and an empty list writes nothing.
      devices_.WriteTo(output, _repeated_devices_codec);
      characters_.WriteTo(output, _repeated_characters_codec);
      // Field 10 is length-delimited (10*8+2 = 82), so WriteMessage writes Reward's length and
      // then its bytes.
      if (reward_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Reward);
      }
      customers_.WriteTo(output, _repeated_customers_codec);
      // Packed form: one tag 98, a length, and then all the varints. For example, goals 100 and
      // 300 give 98, 3, one byte for 100 and two bytes for 300.
      starGoals_.WriteTo(output, _repeated_starGoals_codec);
      additionalDefeatConditions_.WriteTo(output, _repeated_additionalDefeatConditions_codec);
      if (RecipesLevelFromBalance != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(RecipesLevelFromBalance);
      }
      if (SelectNapkinMode != 0) {
        output.WriteRawTag(120);
        output.WriteEnum((int) SelectNapkinMode);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo, because the library uses this count for length prefixes and
    /// buffer sizes. Each tag here takes one byte because the largest, 120, is below 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        // Example: an ID of 300 needs a two-byte varint, so this field adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ID);
      }
      if (ShareCollectedMoney != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (Timer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timer);
      }
      if (RestaurantTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RestaurantTypeID);
      }
      if (KitchenTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      if (KitchenFormID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenFormID);
      }
      if (TitleID.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so non-ASCII titles
        // take more than one byte per character.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TitleID);
      }
      size += devices_.CalculateSize(_repeated_devices_codec);
      size += characters_.CalculateSize(_repeated_characters_codec);
      if (reward_ != null) {
        // ComputeMessageSize includes Reward's own length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      size += customers_.CalculateSize(_repeated_customers_codec);
      size += starGoals_.CalculateSize(_repeated_starGoals_codec);
      size += additionalDefeatConditions_.CalculateSize(_repeated_additionalDefeatConditions_codec);
      if (RecipesLevelFromBalance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecipesLevelFromBalance);
      }
      if (SelectNapkinMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SelectNapkinMode);
      }
      return size;
    }

    /// <summary>
    /// Merges field by field: non-default scalars and a non-empty title overwrite, lists are
    /// appended, and Reward is merged recursively. A default value in other never clears a value
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialCoopLevelConfig other) {
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.ShareCollectedMoney != false) {
        ShareCollectedMoney = other.ShareCollectedMoney;
      }
      if (other.Timer != 0) {
        Timer = other.Timer;
      }
      if (other.RestaurantTypeID != 0) {
        RestaurantTypeID = other.RestaurantTypeID;
      }
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      if (other.KitchenFormID != 0) {
        KitchenFormID = other.KitchenFormID;
      }
      if (other.TitleID.Length != 0) {
        TitleID = other.TitleID;
      }
      // Appends, so merging the same source twice doubles every list, and duplicates are kept.
      devices_.Add(other.devices_);
      characters_.Add(other.characters_);
      if (other.reward_ != null) {
        // Creates an empty Reward first so that other's fields are merged into an object this
        // instance owns rather than into a shared one.
        if (reward_ == null) {
          reward_ = new global::ZalvoNix.Reward();
        }
        Reward.MergeFrom(other.Reward);
      }
      customers_.Add(other.customers_);
      starGoals_.Add(other.starGoals_);
      additionalDefeatConditions_.Add(other.additionalDefeatConditions_);
      if (other.RecipesLevelFromBalance != 0) {
        RecipesLevelFromBalance = other.RecipesLevelFromBalance;
      }
      if (other.SelectNapkinMode != 0) {
        SelectNapkinMode = other.SelectNapkinMode;
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input or of the enclosing
    /// message. It dispatches on the full tag value, so a known field number that arrives with an
    /// unlisted wire type falls through to default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and dropped; this class keeps no unknown-field set, so such
          // data is lost if the message is written back out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadUInt32();
            break;
          }
          case 16: {
            ShareCollectedMoney = input.ReadBool();
            break;
          }
          case 24: {
            Timer = input.ReadUInt32();
            break;
          }
          case 32: {
            // The raw int is cast without a range check, so numbers outside the declared enum
            // members are kept as they are.
            restaurantTypeID_ = (global::BelvaTro.RestaurantTypeID) input.ReadEnum();
            break;
          }
          case 40: {
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 48: {
            kitchenFormID_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
            break;
          }
          // Goes through the setter; a zero-length string on the wire becomes an empty string.
          case 58: {
            TitleID = input.ReadString();
            break;
          }
          case 66: {
            devices_.AddEntriesFrom(input, _repeated_devices_codec);
            break;
          }
          case 74: {
            characters_.AddEntriesFrom(input, _repeated_characters_codec);
            break;
          }
          case 82: {
            // A second occurrence of field 10 merges into the existing Reward instead of replacing
            // it.
            if (reward_ == null) {
              reward_ = new global::ZalvoNix.Reward();
            }
            input.ReadMessage(reward_);
            break;
          }
          case 90: {
            customers_.AddEntriesFrom(input, _repeated_customers_codec);
            break;
          }
          // 98 is the packed form and 96 the single-varint form of field 12; AddEntriesFrom
          // handles both, so either encoding fills the same list.
          case 98:
          case 96: {
            starGoals_.AddEntriesFrom(input, _repeated_starGoals_codec);
            break;
          }
          // Same for field 13: 106 is the packed form, and 104 carries one enum value per tag.
          case 106:
          case 104: {
            additionalDefeatConditions_.AddEntriesFrom(input, _repeated_additionalDefeatConditions_codec);
            break;
          }
          case 112: {
            RecipesLevelFromBalance = input.ReadUInt32();
            break;
          }
          // Tag 120 = 15*8+0. A field numbered 16 or higher would need a two-byte tag, which the
          // one-byte counts in CalculateSize do not allow for.
          case 120: {
            selectNapkinMode_ = (global::BelvaTro.SelectNapkinMode) input.ReadEnum();
            break;
          }
        }
      }
    }
  }
}
#endregion Designer generated code
