/*
 * Holds a protocol buffers message of eighteen fields (two repeated lists of nested Cell and
 * ComplexDevice messages, three byte blobs and thirteen scalar numbers and flags) and converts it
 * to and from the binary wire format. Data comes in through Parser or MergeFrom(CodedInputStream),
 * which dispatches on each wire tag, and goes out through WriteTo, whose byte count CalculateSize
 * reproduces with the same tags and the same skip rules. Scalars and blobs holding zero, false or
 * empty are never written and never overwrite anything during a merge, so on the wire an unset
 * field and a default value look alike. Cell and ComplexDevice follow the same pattern and each
 * keeps a list of Position messages; Clone, Equals and GetHashCode cover every field, nested lists
 * included.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  /// <summary>
  /// Sealed message type; every instance starts with all scalars at zero or false, all blobs empty
  /// and both lists empty, which is also the state that serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PreArenaUserParams : pb::IMessage<PreArenaUserParams> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, so parsed messages
    /// never share field storage with each other.
    /// </summary>
    private static readonly pb::MessageParser<PreArenaUserParams> _parser = new pb::MessageParser<PreArenaUserParams>(() => new PreArenaUserParams());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreArenaUserParams> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the schema up by position (index 5) in the reflection descriptor's MessageTypes list,
    /// so this index has to stay in step with the order in which message types are declared there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreArenaUserParams() {
    }

    /// <summary>
    /// Copy constructor used by Clone; both repeated lists are rebuilt through their own Clone
    /// calls so that adding or removing entries on the copy leaves the source list untouched, while
    /// the ByteString fields and the scalars are plain assignments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreArenaUserParams(PreArenaUserParams other) : this() {
      kitchenEnvironment_ = other.kitchenEnvironment_.Clone();
      levelID_ = other.levelID_;
      isOwner_ = other.isOwner_;
      kitchenFormID_ = other.kitchenFormID_;
      kitchenTypeID_ = other.kitchenTypeID_;
      restaurantTypeID_ = other.restaurantTypeID_;
      recipesList_ = other.recipesList_;
      isChallenge_ = other.isChallenge_;
      inventory_ = other.inventory_;
      complexDevices_ = other.complexDevices_.Clone();
      eventTypeID_ = other.eventTypeID_;
      eventID_ = other.eventID_;
      eventSlotEntity_ = other.eventSlotEntity_;
      visualCharacterID_ = other.visualCharacterID_;
      rewardEarnedOnly_ = other.rewardEarnedOnly_;
      rating_ = other.rating_;
      isDailyLevel_ = other.isDailyLevel_;
      currentEnergy_ = other.currentEnergy_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreArenaUserParams Clone() {
      return new PreArenaUserParams(this);
    }

    /// <summary>Field number for the "KitchenEnvironment" field.</summary>
    public const int KitchenEnvironmentFieldNumber = 1;
    /// <summary>
    /// Codec for KitchenEnvironment entries; 10 is the wire tag for field 1 with length-delimited
    /// wire type 2 (1 &lt;&lt; 3 | 2), and each Cell is read and written through Cell.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::DradeRix.PreArenaUserParams.Types.Cell> _repeated_kitchenEnvironment_codec
        = pb::FieldCodec.ForMessage(10, global::DradeRix.PreArenaUserParams.Types.Cell.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the contents but cannot swap
    /// in another list or set it to null; WriteTo, CalculateSize and Equals rely on it never being
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.Cell> kitchenEnvironment_ = new pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.Cell>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.Cell> KitchenEnvironment {
      get { return kitchenEnvironment_; }
    }

    /// <summary>Field number for the "LevelID" field.</summary>
    public const int LevelIDFieldNumber = 2;
    private uint levelID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LevelID {
      get { return levelID_; }
      set {
        levelID_ = value;
      }
    }

    /// <summary>Field number for the "IsOwner" field.</summary>
    public const int IsOwnerFieldNumber = 3;
    private bool isOwner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOwner {
      get { return isOwner_; }
      set {
        isOwner_ = value;
      }
    }

    /// <summary>Field number for the "KitchenFormID" field.</summary>
    public const int KitchenFormIDFieldNumber = 4;
    private int kitchenFormID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KitchenFormID {
      get { return kitchenFormID_; }
      set {
        kitchenFormID_ = value;
      }
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 5;
    private int kitchenTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "RestaurantTypeID" field.</summary>
    public const int RestaurantTypeIDFieldNumber = 6;
    private int restaurantTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RestaurantTypeID {
      get { return restaurantTypeID_; }
      set {
        restaurantTypeID_ = value;
      }
    }

    /// <summary>Field number for the "RecipesList" field.</summary>
    public const int RecipesListFieldNumber = 7;
    /// <summary>
    /// Starts as ByteString.Empty rather than null; the setter rejects null through CheckNotNull,
    /// so the Length checks in WriteTo, CalculateSize and GetHashCode never see a null.
    /// </summary>
    private pb::ByteString recipesList_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString RecipesList {
      get { return recipesList_; }
      set {
        recipesList_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsChallenge" field.</summary>
    public const int IsChallengeFieldNumber = 8;
    private bool isChallenge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsChallenge {
      get { return isChallenge_; }
      set {
        isChallenge_ = value;
      }
    }

    /// <summary>Field number for the "Inventory" field.</summary>
    public const int InventoryFieldNumber = 9;
    private pb::ByteString inventory_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Inventory {
      get { return inventory_; }
      set {
        inventory_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    ///<summary>Field number for the "ComplexDevices" field.</summary>
    public const int ComplexDevicesFieldNumber = 10;
    /// <summary>
    /// Codec for ComplexDevices entries; 82 is field 10 with wire type 2 (10 &lt;&lt; 3 | 2 = 82),
    /// matching case 82 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::DradeRix.PreArenaUserParams.Types.ComplexDevice> _repeated_complexDevices_codec
        = pb::FieldCodec.ForMessage(82, global::DradeRix.PreArenaUserParams.Types.ComplexDevice.Parser);
    private readonly pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.ComplexDevice> complexDevices_ = new pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.ComplexDevice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::DradeRix.PreArenaUserParams.Types.ComplexDevice> ComplexDevices {
      get { return complexDevices_; }
    }

    /// <summary>Field number for the "EventTypeID" field.</summary>
    public const int EventTypeIDFieldNumber = 11;
    private int eventTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventTypeID {
      get { return eventTypeID_; }
      set {
        eventTypeID_ = value;
      }
    }

    /// <summary>Field number for the "EventID" field.</summary>
    public const int EventIDFieldNumber = 12;
    private uint eventID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventID {
      get { return eventID_; }
      set {
        eventID_ = value;
      }
    }

    /// <summary>Field number for the "EventSlotEntity" field.</summary>
    public const int EventSlotEntityFieldNumber = 13;
    private pb::ByteString eventSlotEntity_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString EventSlotEntity {
      get { return eventSlotEntity_; }
      set {
        eventSlotEntity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VisualCharacterID" field.</summary>
    public const int VisualCharacterIDFieldNumber = 14;
    private uint visualCharacterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint VisualCharacterID {
      get { return visualCharacterID_; }
      set {
        visualCharacterID_ = value;
      }
    }

    /// <summary>Field number for the "RewardEarnedOnly" field.</summary>
    public const int RewardEarnedOnlyFieldNumber = 15;
    private bool rewardEarnedOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RewardEarnedOnly {
      get { return rewardEarnedOnly_; }
      set {
        rewardEarnedOnly_ = value;
      }
    }

    /// <summary>Field number for the "Rating" field.</summary>
    public const int RatingFieldNumber = 16;
    /// <summary>
    /// Signed 64-bit value, written as an int64 varint; a negative rating is encoded in ten bytes,
    /// which ComputeInt64Size accounts for.
    /// </summary>
    private long rating_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Rating {
      get { return rating_; }
      set {
        rating_ = value;
      }
    }

    /// <summary>Field number for the "IsDailyLevel" field.</summary>
    public const int IsDailyLevelFieldNumber = 17;
    private bool isDailyLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDailyLevel {
      get { return isDailyLevel_; }
      set {
        isDailyLevel_ = value;
      }
    }

    /// <summary>Field number for the "CurrentEnergy" field.</summary>
    public const int CurrentEnergyFieldNumber = 18;
    private int currentEnergy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentEnergy {
      get { return currentEnergy_; }
      set {
        currentEnergy_ = value;
      }
    }

    /// <summary>
    /// Routes any object to the typed overload; a non-PreArenaUserParams argument becomes null
    /// through the as cast and therefore compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreArenaUserParams);
    }

    /// <summary>
    /// Field-by-field equality: null is unequal, the same reference is equal, and otherwise the
    /// first differing field returns false. The lists are compared by their contents in order, so
    /// the same cells in another order make two messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreArenaUserParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!kitchenEnvironment_.Equals(other.kitchenEnvironment_)) return false;
      if (LevelID != other.LevelID) return false;
      if (IsOwner != other.IsOwner) return false;
      if (KitchenFormID != other.KitchenFormID) return false;
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if (RestaurantTypeID != other.RestaurantTypeID) return false;
      // ByteString overloads != to compare contents, so two blobs holding the same bytes count as
      // equal even when they are different objects.
      if (RecipesList != other.RecipesList) return false;
      if (IsChallenge != other.IsChallenge) return false;
      if (Inventory != other.Inventory) return false;
      if(!complexDevices_.Equals(other.complexDevices_)) return false;
      if (EventTypeID != other.EventTypeID) return false;
      if (EventID != other.EventID) return false;
      if (EventSlotEntity != other.EventSlotEntity) return false;
      if (VisualCharacterID != other.VisualCharacterID) return false;
      if (RewardEarnedOnly != other.RewardEarnedOnly) return false;
      if (Rating != other.Rating) return false;
      if (IsDailyLevel != other.IsDailyLevel) return false;
      if (CurrentEnergy != other.CurrentEnergy) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each list's hash and each non-default field's hash; skipping
    /// defaults matches Equals, because a default field contributes nothing either way. Equal
    /// messages therefore always hash alike, but the message is mutable, so its hash changes
    /// whenever a field does.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= kitchenEnvironment_.GetHashCode();
      if (LevelID != 0) hash ^= LevelID.GetHashCode();
      if (IsOwner != false) hash ^= IsOwner.GetHashCode();
      if (KitchenFormID != 0) hash ^= KitchenFormID.GetHashCode();
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      if (RestaurantTypeID != 0) hash ^= RestaurantTypeID.GetHashCode();
      if (RecipesList.Length != 0) hash ^= RecipesList.GetHashCode();
      if (IsChallenge != false) hash ^= IsChallenge.GetHashCode();
      if (Inventory.Length != 0) hash ^= Inventory.GetHashCode();
      hash ^= complexDevices_.GetHashCode();
      if (EventTypeID != 0) hash ^= EventTypeID.GetHashCode();
      if (EventID != 0) hash ^= EventID.GetHashCode();
      if (EventSlotEntity.Length != 0) hash ^= EventSlotEntity.GetHashCode();
      if (VisualCharacterID != 0) hash ^= VisualCharacterID.GetHashCode();
      if (RewardEarnedOnly != false) hash ^= RewardEarnedOnly.GetHashCode();
      if (Rating != 0L) hash ^= Rating.GetHashCode();
      if (IsDailyLevel != false) hash ^= IsDailyLevel.GetHashCode();
      if (CurrentEnergy != 0) hash ^= CurrentEnergy.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gives a JSON rendering for diagnostics through JsonFormatter.ToDiagnosticString; it is not
    /// meant as a stable interchange format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as its tag followed by its value, and
    /// leaves out any scalar or blob still at its default. It must stay in step with CalculateSize,
    /// because the stream's length prefixes are taken from that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise every Cell is written as tag 10, a length and then
      // the message bytes.
      kitchenEnvironment_.WriteTo(output, _repeated_kitchenEnvironment_codec);
      if (LevelID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LevelID);
      }
      if (IsOwner != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsOwner);
      }
      if (KitchenFormID != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(KitchenFormID);
      }
      if (KitchenTypeID != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(KitchenTypeID);
      }
      if (RestaurantTypeID != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RestaurantTypeID);
      }
      if (RecipesList.Length != 0) {
        output.WriteRawTag(58);
        output.WriteBytes(RecipesList);
      }
      if (IsChallenge != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsChallenge);
      }
      if (Inventory.Length != 0) {
        output.WriteRawTag(74);
        output.WriteBytes(Inventory);
      }
      complexDevices_.WriteTo(output, _repeated_complexDevices_codec);
      if (EventTypeID != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(EventTypeID);
      }
      if (EventID != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(EventID);
      }
      if (EventSlotEntity.Length != 0) {
        output.WriteRawTag(106);
        output.WriteBytes(EventSlotEntity);
      }
      if (VisualCharacterID != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(VisualCharacterID);
      }
      if (RewardEarnedOnly != false) {
        output.WriteRawTag(120);
        output.WriteBool(RewardEarnedOnly);
      }
      if (Rating != 0L) {
        // Field numbers from 16 upward no longer fit a one-byte tag: 16 << 3 | 0 = 128, whose
        // varint is the two bytes 128 and 1 (0x80 0x01), and likewise 136 for field 17 and 144 for
        // field 18.
        output.WriteRawTag(128, 1);
        output.WriteInt64(Rating);
      }
      if (IsDailyLevel != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(IsDailyLevel);
      }
      if (CurrentEnergy != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(CurrentEnergy);
      }
    }

    /// <summary>
    /// Adds up the exact number of bytes WriteTo will emit under the same default-skipping
    /// conditions: one tag byte for fields 1 to 15, two for fields 16 to 18, plus each value's
    /// varint or length-prefixed size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += kitchenEnvironment_.CalculateSize(_repeated_kitchenEnvironment_codec);
      if (LevelID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelID);
      }
      if (IsOwner != false) {
        // A bool is always a one-byte varint, so a true flag costs its one-byte tag plus 1.
        size += 1 + 1;
      }
      if (KitchenFormID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KitchenFormID);
      }
      if (KitchenTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KitchenTypeID);
      }
      if (RestaurantTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestaurantTypeID);
      }
      if (RecipesList.Length != 0) {
        // ComputeBytesSize counts the length prefix as well as the data; a 200-byte blob costs 1
        // tag byte + 2 length bytes + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(RecipesList);
      }
      if (IsChallenge != false) {
        size += 1 + 1;
      }
      if (Inventory.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Inventory);
      }
      size += complexDevices_.CalculateSize(_repeated_complexDevices_codec);
      if (EventTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EventTypeID);
      }
      if (EventID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventID);
      }
      if (EventSlotEntity.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(EventSlotEntity);
      }
      if (VisualCharacterID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VisualCharacterID);
      }
      if (RewardEarnedOnly != false) {
        size += 1 + 1;
      }
      if (Rating != 0L) {
        // Two tag bytes (128, 1) plus the varint size of the value; for Rating = 300 that is 2 + 2
        // = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Rating);
      }
      if (IsDailyLevel != false) {
        size += 2 + 1;
      }
      if (CurrentEnergy != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentEnergy);
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: a null argument changes nothing, list entries from
    /// other are appended after the existing ones, and each scalar or blob is copied only when it
    /// is non-default in other. Because of that rule, merging can never reset a field back to zero,
    /// false or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreArenaUserParams other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so merging the same source twice doubles its cells; the same
      // holds for complexDevices_.
      kitchenEnvironment_.Add(other.kitchenEnvironment_);
      if (other.LevelID != 0) {
        LevelID = other.LevelID;
      }
      if (other.IsOwner != false) {
        IsOwner = other.IsOwner;
      }
      if (other.KitchenFormID != 0) {
        KitchenFormID = other.KitchenFormID;
      }
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      if (other.RestaurantTypeID != 0) {
        RestaurantTypeID = other.RestaurantTypeID;
      }
      if (other.RecipesList.Length != 0) {
        RecipesList = other.RecipesList;
      }
      if (other.IsChallenge != false) {
        IsChallenge = other.IsChallenge;
      }
      if (other.Inventory.Length != 0) {
        Inventory = other.Inventory;
      }
      complexDevices_.Add(other.complexDevices_);
      if (other.EventTypeID != 0) {
        EventTypeID = other.EventTypeID;
      }
      if (other.EventID != 0) {
        EventID = other.EventID;
      }
      if (other.EventSlotEntity.Length != 0) {
        EventSlotEntity = other.EventSlotEntity;
      }
      if (other.VisualCharacterID != 0) {
        VisualCharacterID = other.VisualCharacterID;
      }
      if (other.RewardEarnedOnly != false) {
        RewardEarnedOnly = other.RewardEarnedOnly;
      }
      if (other.Rating != 0L) {
        Rating = other.Rating;
      }
      if (other.IsDailyLevel != false) {
        IsDailyLevel = other.IsDailyLevel;
      }
      if (other.CurrentEnergy != 0) {
        CurrentEnergy = other.CurrentEnergy;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A repeated scalar tag overwrites
    /// the earlier value, so the last one wins, while list tags append an entry every time they
    /// appear.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than failing, so input with fields this type doesn't
            // declare still parses; the skipped data is not kept and will not come back out of
            // WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one Cell parsed from its length-delimited bytes, so
            // cells spread across the stream keep their arrival order.
            kitchenEnvironment_.AddEntriesFrom(input, _repeated_kitchenEnvironment_codec);
            break;
          }
          case 16: {
            LevelID = input.ReadUInt32();
            break;
          }
          case 24: {
            IsOwner = input.ReadBool();
            break;
          }
          case 32: {
            KitchenFormID = input.ReadInt32();
            break;
          }
          case 40: {
            KitchenTypeID = input.ReadInt32();
            break;
          }
          case 48: {
            RestaurantTypeID = input.ReadInt32();
            break;
          }
          case 58: {
            // ReadBytes yields a non-null ByteString, so the setter's null check never fires here;
            // an empty payload leaves the field at the default.
            RecipesList = input.ReadBytes();
            break;
          }
          case 64: {
            IsChallenge = input.ReadBool();
            break;
          }
          case 74: {
            Inventory = input.ReadBytes();
            break;
          }
          case 82: {
            complexDevices_.AddEntriesFrom(input, _repeated_complexDevices_codec);
            break;
          }
          case 88: {
            EventTypeID = input.ReadInt32();
            break;
          }
          case 96: {
            EventID = input.ReadUInt32();
            break;
          }
          case 106: {
            EventSlotEntity = input.ReadBytes();
            break;
          }
          case 112: {
            VisualCharacterID = input.ReadUInt32();
            break;
          }
          case 120: {
            RewardEarnedOnly = input.ReadBool();
            break;
          }
          // The tag read from the stream is the decoded varint, so the two bytes 128, 1 that
          // WriteTo emits for field 16 come back here as the single value 128.
          case 128: {
            Rating = input.ReadInt64();
            break;
          }
          case 136: {
            IsDailyLevel = input.ReadBool();
            break;
          }
          case 144: {
            CurrentEnergy = input.ReadInt32();
            break;
          }
        }
      }
    }
    #region Nested types
    /// <summary>Container for nested types declared in the PreArenaUserParams message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Nested message (descriptor NestedTypes[0]) holding an optional Position, a DeviceTypeID, a
      /// list of linked Position entries and a Rotation; it follows the same encode, size, merge
      /// and compare rules as the outer type.
      /// </summary>
      public sealed class Cell : pb::IMessage<Cell> {
        private static readonly pb::MessageParser<Cell> _parser = new pb::MessageParser<Cell>(() => new Cell());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Cell> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Resolved by index through the outer descriptor's NestedTypes, so position 0 has to
          // correspond to Cell.
          get { return global::DradeRix.PreArenaUserParams.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Cell() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Cell(Cell other) : this() {
          // Position is a single sub-message that may be null; a non-null one is cloned so the
          // copy gets its own instance, and null stays null.
          Position = other.position_ != null ? other.Position.Clone() : null;
          deviceTypeID_ = other.deviceTypeID_;
          linkedDevicesPositions_ = other.linkedDevicesPositions_.Clone();
          rotation_ = other.rotation_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Cell Clone() {
          return new Cell(this);
        }

        /// <summary>
        /// Codec for LinkedDevicesPositions; 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly pb::FieldCodec<global::DradeRix.Position> _repeated_linkedDevicesPositions_codec
            = pb::FieldCodec.ForMessage(26, global::DradeRix.Position.Parser);
        /// <summary>Field number for the "Position" field.</summary>
        public const int PositionFieldNumber = 1;
        /// <summary>
        /// Null means absent and is the only case in which the position is left out of WriteTo and
        /// CalculateSize; a non-null Position whose contents are all defaults is still written as
        /// tag 10 with length 0.
        /// </summary>
        private global::DradeRix.Position position_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::DradeRix.Position Position {
          get { return position_; }
          set {
            position_ = value;
          }
        }

        /// <summary>Field number for the "DeviceTypeID" field.</summary>
        public const int DeviceTypeIDFieldNumber = 2;
        private uint deviceTypeID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint DeviceTypeID {
          get { return deviceTypeID_; }
          set {
            deviceTypeID_ = value;
          }
        }

        /// <summary>Field number for the "LinkedDevicesPositions" field.</summary>
        public const int LinkedDevicesPositionsFieldNumber = 3;
        private readonly pbc::RepeatedField<global::DradeRix.Position> linkedDevicesPositions_ = new pbc::RepeatedField<global::DradeRix.Position>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::DradeRix.Position> LinkedDevicesPositions {
          get { return linkedDevicesPositions_; }
        }

        /// <summary>Field number for the "Rotation" field.</summary>
        public const int RotationFieldNumber = 4;
        private uint rotation_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Rotation {
          get { return rotation_; }
          set {
            rotation_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Cell);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Cell other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals treats two nulls as equal and a null against a non-null as unequal
          // before it calls Position's own Equals.
          if (!object.Equals(Position, other.Position)) return false;
          if (DeviceTypeID != other.DeviceTypeID) return false;
          if(!linkedDevicesPositions_.Equals(other.linkedDevicesPositions_)) return false;
          if (Rotation != other.Rotation) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Skips a null position so that an absent Position leaves the hash unchanged, in line
          // with Equals.
          if (position_ != null) hash ^= Position.GetHashCode();
          if (DeviceTypeID != 0) hash ^= DeviceTypeID.GetHashCode();
          hash ^= linkedDevicesPositions_.GetHashCode();
          if (Rotation != 0) hash ^= Rotation.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Written as a length-delimited sub-message: tag 10, the Position's size, then its
          // bytes.
          if (position_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(Position);
          }
          if (DeviceTypeID != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(DeviceTypeID);
          }
          linkedDevicesPositions_.WriteTo(output, _repeated_linkedDevicesPositions_codec);
          if (Rotation != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(Rotation);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (position_ != null) {
            // ComputeMessageSize includes the length prefix in front of the Position's own bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
          }
          if (DeviceTypeID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DeviceTypeID);
          }
          size += linkedDevicesPositions_.CalculateSize(_repeated_linkedDevicesPositions_codec);
          if (Rotation != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rotation);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Cell other) {
          if (other == null) {
            return;
          }
          // A non-null source position is merged field by field into this one, creating an empty
          // Position first when needed, rather than replacing the reference, so fields set only on
          // this side survive.
          if (other.position_ != null) {
            if (position_ == null) {
              position_ = new global::DradeRix.Position();
            }
            Position.MergeFrom(other.Position);
          }
          if (other.DeviceTypeID != 0) {
            DeviceTypeID = other.DeviceTypeID;
          }
          linkedDevicesPositions_.Add(other.linkedDevicesPositions_);
          if (other.Rotation != 0) {
            Rotation = other.Rotation;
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
                // Repeated tag-10 occurrences merge into the same Position instead of replacing
                // it, which matches MergeFrom(Cell) for a singular message field.
                if (position_ == null) {
                  position_ = new global::DradeRix.Position();
                }
                input.ReadMessage(position_);
                break;
              }
              case 16: {
                DeviceTypeID = input.ReadUInt32();
                break;
              }
              case 26: {
                linkedDevicesPositions_.AddEntriesFrom(input, _repeated_linkedDevicesPositions_codec);
                break;
              }
              case 32: {
                Rotation = input.ReadUInt32();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Nested message (descriptor NestedTypes[1]) pairing a ComplexDeviceTypeID with its own list
      /// of Position entries; it has no singular sub-message, so it has no null handling of its
      /// own.
      /// </summary>
      public sealed class ComplexDevice : pb::IMessage<ComplexDevice> {
        private static readonly pb::MessageParser<ComplexDevice> _parser = new pb::MessageParser<ComplexDevice>(() => new ComplexDevice());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ComplexDevice> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::DradeRix.PreArenaUserParams.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ComplexDevice() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ComplexDevice(ComplexDevice other) : this() {
          complexDeviceTypeID_ = other.complexDeviceTypeID_;
          // The list is cloned so that changes to the copy's entries list don't show up in the
          // source.
          linkedDevicesPositions_ = other.linkedDevicesPositions_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ComplexDevice Clone() {
          return new ComplexDevice(this);
        }

        /// <summary>
        /// Here the Position list is field 2, so its tag is 18 (2 &lt;&lt; 3 | 2), unlike Cell's
        /// 26; the two codecs are not interchangeable.
        /// </summary>
        private static readonly pb::FieldCodec<global::DradeRix.Position> _repeated_linkedDevicesPositions_codec
            = pb::FieldCodec.ForMessage(18, global::DradeRix.Position.Parser);
        /// <summary>Field number for the "ComplexDeviceTypeID" field.</summary>
        public const int ComplexDeviceTypeIDFieldNumber = 1;
        private uint complexDeviceTypeID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ComplexDeviceTypeID {
          get { return complexDeviceTypeID_; }
          set {
            complexDeviceTypeID_ = value;
          }
        }

        /// <summary>Field number for the "LinkedDevicesPositions" field.</summary>
        public const int LinkedDevicesPositionsFieldNumber = 2;
        private readonly pbc::RepeatedField<global::DradeRix.Position> linkedDevicesPositions_ = new pbc::RepeatedField<global::DradeRix.Position>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::DradeRix.Position> LinkedDevicesPositions {
          get { return linkedDevicesPositions_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ComplexDevice);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ComplexDevice other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ComplexDeviceTypeID != other.ComplexDeviceTypeID) return false;
          if(!linkedDevicesPositions_.Equals(other.linkedDevicesPositions_)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (ComplexDeviceTypeID != 0) hash ^= ComplexDeviceTypeID.GetHashCode();
          hash ^= linkedDevicesPositions_.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (ComplexDeviceTypeID != 0) {
            // Tag 8 is field 1 with varint wire type 0 (1 << 3 | 0); a zero type ID is not written
            // at all.
            output.WriteRawTag(8);
            output.WriteUInt32(ComplexDeviceTypeID);
          }
          linkedDevicesPositions_.WriteTo(output, _repeated_linkedDevicesPositions_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ComplexDeviceTypeID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ComplexDeviceTypeID);
          }
          size += linkedDevicesPositions_.CalculateSize(_repeated_linkedDevicesPositions_codec);
          return size;
        }

        /// <summary>
        /// A null argument is ignored; a non-zero type ID replaces this one, and linked positions
        /// are appended after any already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ComplexDevice other) {
          if (other == null) {
            return;
          }
          if (other.ComplexDeviceTypeID != 0) {
            ComplexDeviceTypeID = other.ComplexDeviceTypeID;
          }
          linkedDevicesPositions_.Add(other.linkedDevicesPositions_);
        }

        /// <summary>
        /// Same tag loop as the outer type: tag 8 sets the type ID with the last value winning, tag
        /// 18 appends one Position, and any other tag is skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                ComplexDeviceTypeID = input.ReadUInt32();
                break;
              }
              case 18: {
                linkedDevicesPositions_.AddEntriesFrom(input, _repeated_linkedDevicesPositions_codec);
                break;
              }
            }
          }
        }
      }

    }
    #endregion

  }

}

#endregion Designer generated code
