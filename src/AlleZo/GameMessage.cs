#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AlleZo {

  #region Messages
  /// <summary>
  /// Mutable, not thread-safe message: every property has a plain setter except the repeated lists,
  /// which are exposed as live, read-only-reference collections that callers edit in place.
  /// </summary>
  public sealed class GameMessage : pb::IMessage<GameMessage> {
    /// <summary>
    /// Shared parser whose factory supplies an empty instance; the parser then fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameMessage> _parser = new pb::MessageParser<GameMessage>(() => new GameMessage());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the schema file's message list, so index
      // 15 must stay in step with where this message sits in that list.
      get { return global::AlleZo.ArenaEventsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameMessage() {
    }

    /// <summary>
    /// Deep copy: value-typed fields are copied, non-null sub-messages are cloned and each repeated
    /// list is cloned, so editing the copy leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameMessage(GameMessage other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      keeperId_ = other.keeperId_;
      // Goes through the property so that a null sub-message stays null in the copy instead of
      // becoming an empty one.
      Position = other.position_ != null ? other.Position.Clone() : null;
      Kitchen = other.kitchen_ != null ? other.Kitchen.Clone() : null;
      cost_ = other.cost_;
      tips_ = other.tips_;
      kitchenTypeId_ = other.kitchenTypeId_;
      kitchenFormId_ = other.kitchenFormId_;
      error_ = other.error_;
      GameState = other.gameState_ != null ? other.GameState.Clone() : null;
      arenaLevelType_ = other.arenaLevelType_;
      // The readonly list fields can be assigned only here in the constructor, and the clone
      // replaces the empty list created by the field initializer.
      playersWorldPosition_ = other.playersWorldPosition_.Clone();
      timeStamp_ = other.timeStamp_;
      thinkTime_ = other.thinkTime_;
      usersSettings_ = other.usersSettings_.Clone();
      RewardList = other.rewardList_ != null ? other.RewardList.Clone() : null;
      additionalDefeatConditions_ = other.additionalDefeatConditions_.Clone();
      customerRecipes_ = other.customerRecipes_.Clone();
      setPause_ = other.setPause_;
      applyConsumableType_ = other.applyConsumableType_;
      rejectConsumableType_ = other.rejectConsumableType_;
      offerConsumableType_ = other.offerConsumableType_;
      liveQueue_ = other.liveQueue_.Clone();
      leavingCustomerID_ = other.leavingCustomerID_;
      remainingPauseDuration_ = other.remainingPauseDuration_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameMessage Clone() {
      // Produces the same deep copy as the copy constructor.
      return new GameMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Enum value 0 counts as unset: WriteTo, CalculateSize, GetHashCode and MergeFrom skip it.
    /// </summary>
    private global::ZalvoNix.GameMessageType type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.GameMessageType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset, so a message with Id 0 writes no bytes for this field and reads back
    /// as 0.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "keeperId" field.</summary>
    public const int KeeperIdFieldNumber = 3;
    private int keeperId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KeeperId {
      get { return keeperId_; }
      set {
        keeperId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent; when it is non-null it is written even if the nested message
    /// itself is empty.
    /// </summary>
    private global::AlleZo.Position position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::AlleZo.Position Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "kitchen" field.</summary>
    public const int KitchenFieldNumber = 5;
    private global::AlleZo.Kitchen kitchen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::AlleZo.Kitchen Kitchen {
      get { return kitchen_; }
      set {
        kitchen_ = value;
      }
    }

    /// <summary>Field number for the "cost" field.</summary>
    public const int CostFieldNumber = 6;
    private int cost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost {
      get { return cost_; }
      set {
        cost_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 7;
    private int tips_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tips {
      get { return tips_; }
      set {
        tips_ = value;
      }
    }

    /// <summary>Field number for the "kitchenTypeId" field.</summary>
    public const int KitchenTypeIdFieldNumber = 8;
    private global::BelvaTro.KitchenTypeID kitchenTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeId {
      get { return kitchenTypeId_; }
      set {
        kitchenTypeId_ = value;
      }
    }

    /// <summary>Field number for the "kitchenFormId" field.</summary>
    public const int KitchenFormIdFieldNumber = 9;
    private global::BelvaTro.KitchenFormID kitchenFormId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenFormID KitchenFormId {
      get { return kitchenFormId_; }
      set {
        kitchenFormId_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 10;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null through CheckNotNull, which throws
    /// ArgumentNullException, so Error is never null and Error.Length is safe everywhere below.
    /// </summary>
    private string error_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Error {
      get { return error_; }
      set {
        error_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameState" field.</summary>
    public const int GameStateFieldNumber = 11;
    private global::AlleZo.GameState gameState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::AlleZo.GameState GameState {
      get { return gameState_; }
      set {
        gameState_ = value;
      }
    }

    /// <summary>Field number for the "arenaLevelType" field.</summary>
    public const int ArenaLevelTypeFieldNumber = 12;
    private global::BelvaTro.ArenaLevelType arenaLevelType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ArenaLevelType ArenaLevelType {
      get { return arenaLevelType_; }
      set {
        arenaLevelType_ = value;
      }
    }

    /// <summary>Field number for the "playersWorldPosition" field.</summary>
    public const int PlayersWorldPositionFieldNumber = 13;
    /// <summary>
    /// Codec tag 106 is field 13 with wire type 2, computed as (13 &lt;&lt; 3) | 2, so each element
    /// is written as its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::AlleZo.PlayerWorldPosition> _repeated_playersWorldPosition_codec
        = pb::FieldCodec.ForMessage(106, global::AlleZo.PlayerWorldPosition.Parser);
    /// <summary>
    /// Readonly and without a setter: callers add or remove elements on this one list, and it is
    /// never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::AlleZo.PlayerWorldPosition> playersWorldPosition_ = new pbc::RepeatedField<global::AlleZo.PlayerWorldPosition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::AlleZo.PlayerWorldPosition> PlayersWorldPosition {
      get { return playersWorldPosition_; }
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 14;
    /// <summary>
    /// A long encoded as a plain varint, so negative values take the full ten bytes on the wire.
    /// </summary>
    private long timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    /// <summary>Field number for the "thinkTime" field.</summary>
    public const int ThinkTimeFieldNumber = 15;
    /// <summary>
    /// Encoded as a fixed 8-byte double; zero is the unset value, so 0.0 and -0.0 are both skipped
    /// because -0.0 == 0.0 in C#.
    /// </summary>
    private double thinkTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double ThinkTime {
      get { return thinkTime_; }
      set {
        thinkTime_ = value;
      }
    }

    /// <summary>Field number for the "usersSettings" field.</summary>
    public const int UsersSettingsFieldNumber = 16;
    /// <summary>
    /// Tag 130 is (16 &lt;&lt; 3) | 2; fields numbered 16 and above need a two-byte varint tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::AlleZo.UserSettings> _repeated_usersSettings_codec
        = pb::FieldCodec.ForMessage(130, global::AlleZo.UserSettings.Parser);
    private readonly pbc::RepeatedField<global::AlleZo.UserSettings> usersSettings_ = new pbc::RepeatedField<global::AlleZo.UserSettings>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::AlleZo.UserSettings> UsersSettings {
      get { return usersSettings_; }
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 17;
    private global::ZalvoNix.RewardList rewardList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.RewardList RewardList {
      get { return rewardList_; }
      set {
        rewardList_ = value;
      }
    }

    /// <summary>Field number for the "additionalDefeatConditions" field.</summary>
    public const int AdditionalDefeatConditionsFieldNumber = 18;
    /// <summary>
    /// ForEnum maps elements to and from int through casts; tag 146 is (18 &lt;&lt; 3) | 2, so the
    /// list is written packed as one length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.AdditionalDefeatCondition> _repeated_additionalDefeatConditions_codec
        = pb::FieldCodec.ForEnum(146, x => (int) x, x => (global::BelvaTro.AdditionalDefeatCondition) x);
    private readonly pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> additionalDefeatConditions_ = new pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.AdditionalDefeatCondition> AdditionalDefeatConditions {
      get { return additionalDefeatConditions_; }
    }

    /// <summary>Field number for the "customerRecipes" field.</summary>
    public const int CustomerRecipesFieldNumber = 19;
    /// <summary>
    /// Tag 154 is (19 &lt;&lt; 3) | 2, so recipe IDs are likewise written packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.RecipeTypeID> _repeated_customerRecipes_codec
        = pb::FieldCodec.ForEnum(154, x => (int) x, x => (global::BelvaTro.RecipeTypeID) x);
    private readonly pbc::RepeatedField<global::BelvaTro.RecipeTypeID> customerRecipes_ = new pbc::RepeatedField<global::BelvaTro.RecipeTypeID>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.RecipeTypeID> CustomerRecipes {
      get { return customerRecipes_; }
    }

    /// <summary>Field number for the "setPause" field.</summary>
    public const int SetPauseFieldNumber = 20;
    private bool setPause_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SetPause {
      get { return setPause_; }
      set {
        setPause_ = value;
      }
    }

    /// <summary>Field number for the "applyConsumableType" field.</summary>
    public const int ApplyConsumableTypeFieldNumber = 21;
    private global::BelvaTro.ConsumableType applyConsumableType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ConsumableType ApplyConsumableType {
      get { return applyConsumableType_; }
      set {
        applyConsumableType_ = value;
      }
    }

    /// <summary>Field number for the "rejectConsumableType" field.</summary>
    public const int RejectConsumableTypeFieldNumber = 22;
    private global::BelvaTro.ConsumableType rejectConsumableType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ConsumableType RejectConsumableType {
      get { return rejectConsumableType_; }
      set {
        rejectConsumableType_ = value;
      }
    }

    /// <summary>Field number for the "offerConsumableType" field.</summary>
    public const int OfferConsumableTypeFieldNumber = 23;
    private global::BelvaTro.ConsumableType offerConsumableType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ConsumableType OfferConsumableType {
      get { return offerConsumableType_; }
      set {
        offerConsumableType_ = value;
      }
    }

    /// <summary>Field number for the "liveQueue" field.</summary>
    public const int LiveQueueFieldNumber = 24;
    /// <summary>
    /// Tag 194 is (24 &lt;&lt; 3) | 2, so the queue is written packed and keeps its element order.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.CustomerTypeID> _repeated_liveQueue_codec
        = pb::FieldCodec.ForEnum(194, x => (int) x, x => (global::BelvaTro.CustomerTypeID) x);
    private readonly pbc::RepeatedField<global::BelvaTro.CustomerTypeID> liveQueue_ = new pbc::RepeatedField<global::BelvaTro.CustomerTypeID>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.CustomerTypeID> LiveQueue {
      get { return liveQueue_; }
    }

    /// <summary>Field number for the "leavingCustomerID" field.</summary>
    public const int LeavingCustomerIDFieldNumber = 25;
    private int leavingCustomerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeavingCustomerID {
      get { return leavingCustomerID_; }
      set {
        leavingCustomerID_ = value;
      }
    }

    /// <summary>Field number for the "remainingPauseDuration" field.</summary>
    public const int RemainingPauseDurationFieldNumber = 26;
    private int remainingPauseDuration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainingPauseDuration {
      get { return remainingPauseDuration_; }
      set {
        remainingPauseDuration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as GameMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameMessage other) {
      // A null argument is never equal; an identical reference short-circuits to true without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (KeeperId != other.KeeperId) return false;
      // object.Equals treats two null sub-messages as equal and a null and a non-null one as
      // different, and otherwise defers to the nested message's Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (!object.Equals(Kitchen, other.Kitchen)) return false;
      if (Cost != other.Cost) return false;
      if (Tips != other.Tips) return false;
      if (KitchenTypeId != other.KitchenTypeId) return false;
      if (KitchenFormId != other.KitchenFormId) return false;
      // String != compares by content, not by reference.
      if (Error != other.Error) return false;
      if (!object.Equals(GameState, other.GameState)) return false;
      if (ArenaLevelType != other.ArenaLevelType) return false;
      // RepeatedField.Equals requires the same count and equal elements in the same order, so [A,
      // B] differs from [B, A].
      if(!playersWorldPosition_.Equals(other.playersWorldPosition_)) return false;
      if (TimeStamp != other.TimeStamp) return false;
      // Uses plain double !=, so a NaN ThinkTime never equals itself and such a message differs
      // from its own clone.
      if (ThinkTime != other.ThinkTime) return false;
      if(!usersSettings_.Equals(other.usersSettings_)) return false;
      if (!object.Equals(RewardList, other.RewardList)) return false;
      if(!additionalDefeatConditions_.Equals(other.additionalDefeatConditions_)) return false;
      if(!customerRecipes_.Equals(other.customerRecipes_)) return false;
      if (SetPause != other.SetPause) return false;
      if (ApplyConsumableType != other.ApplyConsumableType) return false;
      if (RejectConsumableType != other.RejectConsumableType) return false;
      if (OfferConsumableType != other.OfferConsumableType) return false;
      if(!liveQueue_.Equals(other.liveQueue_)) return false;
      if (LeavingCustomerID != other.LeavingCustomerID) return false;
      if (RemainingPauseDuration != other.RemainingPauseDuration) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. With only Id =
      // 5 set, the result is 1 ^ 5 = 4, because int.GetHashCode returns the value itself. Skipping
      // defaults keeps messages that Equals treats as equal on the same hash.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (KeeperId != 0) hash ^= KeeperId.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      if (kitchen_ != null) hash ^= Kitchen.GetHashCode();
      if (Cost != 0) hash ^= Cost.GetHashCode();
      if (Tips != 0) hash ^= Tips.GetHashCode();
      if (KitchenTypeId != 0) hash ^= KitchenTypeId.GetHashCode();
      if (KitchenFormId != 0) hash ^= KitchenFormId.GetHashCode();
      if (Error.Length != 0) hash ^= Error.GetHashCode();
      if (gameState_ != null) hash ^= GameState.GetHashCode();
      if (ArenaLevelType != 0) hash ^= ArenaLevelType.GetHashCode();
      // Repeated fields are always folded in, even when empty, because an empty list hashes the
      // same in every instance.
      hash ^= playersWorldPosition_.GetHashCode();
      if (TimeStamp != 0L) hash ^= TimeStamp.GetHashCode();
      if (ThinkTime != 0D) hash ^= ThinkTime.GetHashCode();
      hash ^= usersSettings_.GetHashCode();
      if (rewardList_ != null) hash ^= RewardList.GetHashCode();
      hash ^= additionalDefeatConditions_.GetHashCode();
      hash ^= customerRecipes_.GetHashCode();
      if (SetPause != false) hash ^= SetPause.GetHashCode();
      if (ApplyConsumableType != 0) hash ^= ApplyConsumableType.GetHashCode();
      if (RejectConsumableType != 0) hash ^= RejectConsumableType.GetHashCode();
      if (OfferConsumableType != 0) hash ^= OfferConsumableType.GetHashCode();
      hash ^= liveQueue_.GetHashCode();
      if (LeavingCustomerID != 0) hash ^= LeavingCustomerID.GetHashCode();
      if (RemainingPauseDuration != 0) hash ^= RemainingPauseDuration.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for debugging through JsonFormatter.ToDiagnosticString.
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; every scalar below follows the same
      // rule of tag followed by value, and only when the value is not the default.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (KeeperId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(KeeperId);
      }
      if (position_ != null) {
        // Tag 34 is (4 << 3) | 2; WriteMessage writes the nested message's length and then its
        // bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Position);
      }
      if (kitchen_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Kitchen);
      }
      if (Cost != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Cost);
      }
      if (Tips != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Tips);
      }
      if (KitchenTypeId != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) KitchenTypeId);
      }
      if (KitchenFormId != 0) {
        output.WriteRawTag(72);
        output.WriteEnum((int) KitchenFormId);
      }
      if (Error.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Error);
      }
      if (gameState_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(GameState);
      }
      if (ArenaLevelType != 0) {
        output.WriteRawTag(96);
        output.WriteEnum((int) ArenaLevelType);
      }
      // Writes each element under the codec's tag, and nothing at all when the list is empty.
      playersWorldPosition_.WriteTo(output, _repeated_playersWorldPosition_codec);
      if (TimeStamp != 0L) {
        output.WriteRawTag(112);
        output.WriteInt64(TimeStamp);
      }
      if (ThinkTime != 0D) {
        // Tag 121 is (15 << 3) | 1, the fixed 64-bit wire type used for doubles.
        output.WriteRawTag(121);
        output.WriteDouble(ThinkTime);
      }
      usersSettings_.WriteTo(output, _repeated_usersSettings_codec);
      if (rewardList_ != null) {
        // The two bytes are the varint form of 138 = (17 << 3) | 2: the low seven bits 10 with the
        // continuation bit give 138, followed by 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(RewardList);
      }
      // With a packed codec, a non-empty list is written as one tag, one byte length and then the
      // varints, and an empty list writes nothing.
      additionalDefeatConditions_.WriteTo(output, _repeated_additionalDefeatConditions_codec);
      customerRecipes_.WriteTo(output, _repeated_customerRecipes_codec);
      if (SetPause != false) {
        // 160, 1 is the varint of (20 << 3) | 0 = 160; a true bool then takes one byte.
        output.WriteRawTag(160, 1);
        output.WriteBool(SetPause);
      }
      if (ApplyConsumableType != 0) {
        output.WriteRawTag(168, 1);
        output.WriteEnum((int) ApplyConsumableType);
      }
      if (RejectConsumableType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) RejectConsumableType);
      }
      if (OfferConsumableType != 0) {
        output.WriteRawTag(184, 1);
        output.WriteEnum((int) OfferConsumableType);
      }
      liveQueue_.WriteTo(output, _repeated_liveQueue_codec);
      if (LeavingCustomerID != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(LeavingCustomerID);
      }
      if (RemainingPauseDuration != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(RemainingPauseDuration);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because WriteMessage and the length prefix of any
      // enclosing message rely on this count. Fields 1 to 15 add a one-byte tag and fields 16 to
      // 26 a two-byte tag. For example, Id = 5 alone gives 1 + 1 = 2 bytes.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (KeeperId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KeeperId);
      }
      if (position_ != null) {
        // ComputeMessageSize already includes the varint length prefix of the nested message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (kitchen_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Kitchen);
      }
      if (Cost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost);
      }
      if (Tips != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tips);
      }
      if (KitchenTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeId);
      }
      if (KitchenFormId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenFormId);
      }
      if (Error.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Error);
      }
      if (gameState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GameState);
      }
      if (ArenaLevelType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArenaLevelType);
      }
      // The repeated field adds its own tags, lengths and element sizes through the same codec
      // that WriteTo uses.
      size += playersWorldPosition_.CalculateSize(_repeated_playersWorldPosition_codec);
      if (TimeStamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeStamp);
      }
      if (ThinkTime != 0D) {
        // One tag byte plus a fixed 8-byte double.
        size += 1 + 8;
      }
      size += usersSettings_.CalculateSize(_repeated_usersSettings_codec);
      if (rewardList_ != null) {
        // Two tag bytes because field 17 is past 15.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RewardList);
      }
      size += additionalDefeatConditions_.CalculateSize(_repeated_additionalDefeatConditions_codec);
      size += customerRecipes_.CalculateSize(_repeated_customerRecipes_codec);
      if (SetPause != false) {
        // Two tag bytes plus one byte for the bool value.
        size += 2 + 1;
      }
      if (ApplyConsumableType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ApplyConsumableType);
      }
      if (RejectConsumableType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) RejectConsumableType);
      }
      if (OfferConsumableType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OfferConsumableType);
      }
      size += liveQueue_.CalculateSize(_repeated_liveQueue_codec);
      if (LeavingCustomerID != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LeavingCustomerID);
      }
      if (RemainingPauseDuration != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RemainingPauseDuration);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameMessage other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never clear a field back to 0, "", false
      // or null; to reset a field, assign it directly.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.KeeperId != 0) {
        KeeperId = other.KeeperId;
      }
      if (other.position_ != null) {
        // A sub-message on this side is merged field by field rather than replaced, and it is
        // created empty first when this side has none.
        if (position_ == null) {
          position_ = new global::AlleZo.Position();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.kitchen_ != null) {
        if (kitchen_ == null) {
          kitchen_ = new global::AlleZo.Kitchen();
        }
        Kitchen.MergeFrom(other.Kitchen);
      }
      if (other.Cost != 0) {
        Cost = other.Cost;
      }
      if (other.Tips != 0) {
        Tips = other.Tips;
      }
      if (other.KitchenTypeId != 0) {
        KitchenTypeId = other.KitchenTypeId;
      }
      if (other.KitchenFormId != 0) {
        KitchenFormId = other.KitchenFormId;
      }
      if (other.Error.Length != 0) {
        Error = other.Error;
      }
      if (other.gameState_ != null) {
        if (gameState_ == null) {
          gameState_ = new global::AlleZo.GameState();
        }
        GameState.MergeFrom(other.GameState);
      }
      if (other.ArenaLevelType != 0) {
        ArenaLevelType = other.ArenaLevelType;
      }
      // Repeated lists are appended, not replaced: merging [B] into [A] gives [A, B], and merging
      // the same source twice duplicates its entries.
      playersWorldPosition_.Add(other.playersWorldPosition_);
      if (other.TimeStamp != 0L) {
        TimeStamp = other.TimeStamp;
      }
      if (other.ThinkTime != 0D) {
        ThinkTime = other.ThinkTime;
      }
      usersSettings_.Add(other.usersSettings_);
      if (other.rewardList_ != null) {
        if (rewardList_ == null) {
          rewardList_ = new global::ZalvoNix.RewardList();
        }
        RewardList.MergeFrom(other.RewardList);
      }
      additionalDefeatConditions_.Add(other.additionalDefeatConditions_);
      customerRecipes_.Add(other.customerRecipes_);
      if (other.SetPause != false) {
        SetPause = other.SetPause;
      }
      if (other.ApplyConsumableType != 0) {
        ApplyConsumableType = other.ApplyConsumableType;
      }
      if (other.RejectConsumableType != 0) {
        RejectConsumableType = other.RejectConsumableType;
      }
      if (other.OfferConsumableType != 0) {
        OfferConsumableType = other.OfferConsumableType;
      }
      liveQueue_.Add(other.liveQueue_);
      if (other.LeavingCustomerID != 0) {
        LeavingCustomerID = other.LeavingCustomerID;
      }
      if (other.RemainingPauseDuration != 0) {
        RemainingPauseDuration = other.RemainingPauseDuration;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Because it merges into the
    /// current state, a scalar that appears more than once keeps its last value, and calling it on
    /// a non-empty instance keeps fields the input does not mention.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is discarded, not kept for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // Writes the backing field directly; the cast keeps enum numbers that have no named
            // member.
            type_ = (global::ZalvoNix.GameMessageType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 24: {
            KeeperId = input.ReadInt32();
            break;
          }
          case 34: {
            // Reuses an existing sub-message, so a nested message that appears several times in
            // the input is merged into one object.
            if (position_ == null) {
              position_ = new global::AlleZo.Position();
            }
            input.ReadMessage(position_);
            break;
          }
          case 42: {
            if (kitchen_ == null) {
              kitchen_ = new global::AlleZo.Kitchen();
            }
            input.ReadMessage(kitchen_);
            break;
          }
          case 48: {
            Cost = input.ReadInt32();
            break;
          }
          case 56: {
            Tips = input.ReadInt32();
            break;
          }
          case 64: {
            kitchenTypeId_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 72: {
            kitchenFormId_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
            break;
          }
          case 82: {
            // Goes through the setter; ReadString never returns null, so the null check passes.
            Error = input.ReadString();
            break;
          }
          case 90: {
            if (gameState_ == null) {
              gameState_ = new global::AlleZo.GameState();
            }
            input.ReadMessage(gameState_);
            break;
          }
          case 96: {
            arenaLevelType_ = (global::BelvaTro.ArenaLevelType) input.ReadEnum();
            break;
          }
          case 106: {
            // Each occurrence of tag 106 carries one length-prefixed element, which is appended.
            playersWorldPosition_.AddEntriesFrom(input, _repeated_playersWorldPosition_codec);
            break;
          }
          case 112: {
            TimeStamp = input.ReadInt64();
            break;
          }
          case 121: {
            // Tag 121 carries exactly 8 bytes, read as a little-endian double.
            ThinkTime = input.ReadDouble();
            break;
          }
          case 130: {
            usersSettings_.AddEntriesFrom(input, _repeated_usersSettings_codec);
            break;
          }
          // The switch sees the decoded tag value 138, not the two raw bytes that WriteTo emits.
          case 138: {
            if (rewardList_ == null) {
              rewardList_ = new global::ZalvoNix.RewardList();
            }
            input.ReadMessage(rewardList_);
            break;
          }
          // Accepts both the packed form, tag 146 = (18 << 3) | 2, and the unpacked form, tag 144
          // = (18 << 3) | 0, so either encoding of the list parses; the same holds for tags
          // 154/152 and 194/192 below.
          case 146:
          case 144: {
            additionalDefeatConditions_.AddEntriesFrom(input, _repeated_additionalDefeatConditions_codec);
            break;
          }
          case 154:
          case 152: {
            customerRecipes_.AddEntriesFrom(input, _repeated_customerRecipes_codec);
            break;
          }
          case 160: {
            // Any non-zero varint reads as true.
            SetPause = input.ReadBool();
            break;
          }
          case 168: {
            applyConsumableType_ = (global::BelvaTro.ConsumableType) input.ReadEnum();
            break;
          }
          case 176: {
            rejectConsumableType_ = (global::BelvaTro.ConsumableType) input.ReadEnum();
            break;
          }
          case 184: {
            offerConsumableType_ = (global::BelvaTro.ConsumableType) input.ReadEnum();
            break;
          }
          case 194:
          case 192: {
            // Queue elements are appended in wire order, so their order in the input is kept.
            liveQueue_.AddEntriesFrom(input, _repeated_liveQueue_codec);
            break;
          }
          case 200: {
            LeavingCustomerID = input.ReadInt32();
            break;
          }
          case 208: {
            // Int32 values are read as varints; a negative value arrives as ten bytes and is cut
            // back to 32 bits.
            RemainingPauseDuration = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
