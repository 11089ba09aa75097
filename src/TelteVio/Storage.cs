/*
 * Declares four protocol buffer message classes: Storage holds two repeated entry lists,
 * Restaurant a type enum with repeated kitchen enums and improvement ids, RestaurantImprovements
 * an id and a count, and Inventory one nested Storage, repeated Restaurant and
 * RestaurantImprovements lists and a 64-bit counter. Each class parses wire data in
 * MergeFrom(CodedInputStream) by switching on the tag, writes fields in field-number order in
 * WriteTo, and computes in CalculateSize exactly the byte count WriteTo produces. Descriptor picks
 * each class's message description by index from InventoryReflection, so those indexes depend on
 * the message order there.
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
  ///物品栏
  /// </summary>
  public sealed class Storage : pb::IMessage<Storage> {
    /// <summary>
    /// The shared parser builds a fresh Storage through this factory for every parse, so parsed
    /// instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Storage> _parser = new pb::MessageParser<Storage>(() => new Storage());

    public Storage() {
    }

    /// <summary>
    /// Clones both lists, so adding to or removing from the copy's lists leaves the source
    /// untouched.
    /// </summary>
    public Storage(Storage other) : this() {
      units_ = other.units_.Clone();
      complexUnits_ = other.complexUnits_.Clone();
    }

    public static pb::MessageParser<Storage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this class's message description from the list InventoryReflection holds;
      // reordering messages there would shift this index.
      get { return global::TelteVio.InventoryReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Storage Clone() {
      return new Storage(this);
    }

    /// <summary>Field number for the "Units" field.</summary>
    public const int UnitsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), as each UnitEntry is written as its
    /// own length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.UnitEntry> _repeated_units_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.UnitEntry.Parser);
    /// <summary>
    /// Readonly with a getter only: callers change the list in place and can never replace it with
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.UnitEntry> units_ = new pbc::RepeatedField<global::TelteVio.UnitEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.UnitEntry> Units {
      get { return units_; }
    }

    /// <summary>Field number for the "ComplexUnits" field.</summary>
    public const int ComplexUnitsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TelteVio.ComplexUnitEntry> _repeated_complexUnits_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.ComplexUnitEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.ComplexUnitEntry> complexUnits_ = new pbc::RepeatedField<global::TelteVio.ComplexUnitEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ComplexUnitEntry> ComplexUnits {
      get { return complexUnits_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Storage);
    }

    public bool Equals(Storage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the two lists element by element in order, so equal
      // entries in a different order make the messages unequal.
      if(!units_.Equals(other.units_)) return false;
      if(!complexUnits_.Equals(other.complexUnits_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in each list's hash; equal messages give equal hashes because the
      // same lists feed both Equals and this method.
      hash ^= units_.GetHashCode();
      hash ^= complexUnits_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every UnitEntry under tag 10 before any ComplexUnitEntry under tag 18, keeping
      // field-number order.
      units_.WriteTo(output, _repeated_units_codec);
      complexUnits_.WriteTo(output, _repeated_complexUnits_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Must count the same bytes WriteTo emits, since length prefixes of enclosing messages are
      // taken from this value.
      size += units_.CalculateSize(_repeated_units_codec);
      size += complexUnits_.CalculateSize(_repeated_complexUnits_codec);
      return size;
    }

    public void MergeFrom(Storage other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging a Storage with two units into one with three
      // leaves five.
      units_.Add(other.units_);
      complexUnits_.Add(other.complexUnits_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so fields this class does not know are lost
            // when it is written back out.
            input.SkipLastField();
            break;
          // Each occurrence of tag 10 adds entries, so a list split across several records in the
          // input is gathered into one list.
          case 10: {
            units_.AddEntriesFrom(input, _repeated_units_codec);
            break;
          }
          case 18: {
            complexUnits_.AddEntriesFrom(input, _repeated_complexUnits_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///餐厅
  /// </summary>
  public sealed class Restaurant : pb::IMessage<Restaurant> {
    private static readonly pb::MessageParser<Restaurant> _parser = new pb::MessageParser<Restaurant>(() => new Restaurant());

    public Restaurant() {
    }

    /// <summary>
    /// The enum value is copied directly; both repeated lists are cloned so the copy owns its own
    /// lists.
    /// </summary>
    public Restaurant(Restaurant other) : this() {
      typeID_ = other.typeID_;
      kitchenTypeIDs_ = other.kitchenTypeIDs_.Clone();
      improvementTypeIDs_ = other.improvementTypeIDs_.Clone();
    }

    public static pb::MessageParser<Restaurant> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 of InventoryReflection's message list describes this class.
      get { return global::TelteVio.InventoryReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Restaurant Clone() {
      return new Restaurant(this);
    }

    /// <summary>Field number for the "TypeID" field.</summary>
    public const int TypeIDFieldNumber = 1;
    private global::BelvaTro.RestaurantTypeID typeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RestaurantTypeID TypeID {
      get { return typeID_; }
      set {
        typeID_ = value;
      }
    }

    /// <summary>Field number for the "KitchenTypeIDs" field.</summary>
    public const int KitchenTypeIDsFieldNumber = 2;
    /// <summary>
    /// The codec uses tag 18 (field 2, length-delimited), so kitchen types are written packed; the
    /// casts map each enum to and from its integer value.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.KitchenTypeID> _repeated_kitchenTypeIDs_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::BelvaTro.KitchenTypeID) x);
    private readonly pbc::RepeatedField<global::BelvaTro.KitchenTypeID> kitchenTypeIDs_ = new pbc::RepeatedField<global::BelvaTro.KitchenTypeID>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.KitchenTypeID> KitchenTypeIDs {
      get { return kitchenTypeIDs_; }
    }

    /// <summary>Field number for the "ImprovementTypeIDs" field.</summary>
    public const int ImprovementTypeIDsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited, so improvement ids are written as one packed block of
    /// varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_improvementTypeIDs_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> improvementTypeIDs_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> ImprovementTypeIDs {
      get { return improvementTypeIDs_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Restaurant);
    }

    public bool Equals(Restaurant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TypeID != other.TypeID) return false;
      if(!kitchenTypeIDs_.Equals(other.kitchenTypeIDs_)) return false;
      if(!improvementTypeIDs_.Equals(other.improvementTypeIDs_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A zero TypeID is the unset default and is neither hashed nor written, matching how WriteTo
      // and CalculateSize treat it.
      if (TypeID != 0) hash ^= TypeID.GetHashCode();
      hash ^= kitchenTypeIDs_.GetHashCode();
      hash ^= improvementTypeIDs_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type; when TypeID is 0 nothing is written at all, so
      // readers see the default.
      if (TypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) TypeID);
      }
      kitchenTypeIDs_.WriteTo(output, _repeated_kitchenTypeIDs_codec);
      improvementTypeIDs_.WriteTo(output, _repeated_improvementTypeIDs_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (TypeID != 0) {
        // The 1 is the single tag byte; ComputeEnumSize adds the varint length of the value, e.g.
        // an enum value of 200 needs 2 bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TypeID);
      }
      size += kitchenTypeIDs_.CalculateSize(_repeated_kitchenTypeIDs_codec);
      size += improvementTypeIDs_.CalculateSize(_repeated_improvementTypeIDs_codec);
      return size;
    }

    public void MergeFrom(Restaurant other) {
      if (other == null) {
        return;
      }
      // A zero TypeID in the other message counts as unset and cannot overwrite a nonzero value
      // here.
      if (other.TypeID != 0) {
        TypeID = other.TypeID;
      }
      kitchenTypeIDs_.Add(other.kitchenTypeIDs_);
      improvementTypeIDs_.Add(other.improvementTypeIDs_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The integer read is cast straight to the enum, so numbers that have no named member
            // are still kept as they are.
            typeID_ = (global::BelvaTro.RestaurantTypeID) input.ReadEnum();
            break;
          }
          // Tag 18 is the packed form and tag 16 (field 2, varint) the unpacked one-per-value
          // form; both are accepted and appended to the same list.
          case 18:
          case 16: {
            kitchenTypeIDs_.AddEntriesFrom(input, _repeated_kitchenTypeIDs_codec);
            break;
          }
          // Same pairing as kitchen types: 26 for a packed block, 24 for single varint values of
          // field 3.
          case 26:
          case 24: {
            improvementTypeIDs_.AddEntriesFrom(input, _repeated_improvementTypeIDs_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///餐厅改进措施
  /// </summary>
  public sealed class RestaurantImprovements : pb::IMessage<RestaurantImprovements> {
    private static readonly pb::MessageParser<RestaurantImprovements> _parser = new pb::MessageParser<RestaurantImprovements>(() => new RestaurantImprovements());

    public RestaurantImprovements() {
    }

    /// <summary>
    /// Both fields are plain unsigned integers, so copying them yields a fully independent
    /// instance.
    /// </summary>
    public RestaurantImprovements(RestaurantImprovements other) : this() {
      improvementID_ = other.improvementID_;
      count_ = other.count_;
    }

    public static pb::MessageParser<RestaurantImprovements> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 of InventoryReflection's message list describes this class.
      get { return global::TelteVio.InventoryReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RestaurantImprovements Clone() {
      return new RestaurantImprovements(this);
    }

    /// <summary>Field number for the "ImprovementID" field.</summary>
    public const int ImprovementIDFieldNumber = 1;
    private uint improvementID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ImprovementID {
      get { return improvementID_; }
      set {
        improvementID_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RestaurantImprovements);
    }

    public bool Equals(RestaurantImprovements other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ImprovementID != other.ImprovementID) return false;
      if (Count != other.Count) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only nonzero fields are XORed in, so a message with both fields 0 hashes to 1.
      if (ImprovementID != 0) hash ^= ImprovementID.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 and tag 16 field 2, both varint; zero values are omitted from the output.
      if (ImprovementID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ImprovementID);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Count);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ImprovementID != 0) {
        // For ImprovementID 300 the varint needs 2 bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ImprovementID);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    public void MergeFrom(RestaurantImprovements other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite: with Count 5 here and 0 in the other message, Count stays
      // 5.
      if (other.ImprovementID != 0) {
        ImprovementID = other.ImprovementID;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated tag 8 or 16 in the input simply overwrites the earlier value, so the last
          // one read wins.
          case 8: {
            ImprovementID = input.ReadUInt32();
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
  ///玩家物品栏
  /// </summary>
  public sealed class Inventory : pb::IMessage<Inventory> {
    private static readonly pb::MessageParser<Inventory> _parser = new pb::MessageParser<Inventory>(() => new Inventory());

    public Inventory() {
    }

    public Inventory(Inventory other) : this() {
      // A null Storage stays null; otherwise it is cloned so the copy does not share the nested
      // message.
      Storage = other.storage_ != null ? other.Storage.Clone() : null;
      restaurants_ = other.restaurants_.Clone();
      improvements_ = other.improvements_.Clone();
      lastInventoryUnitID_ = other.lastInventoryUnitID_;
    }

    public static pb::MessageParser<Inventory> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 of InventoryReflection's message list describes this class.
      get { return global::TelteVio.InventoryReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Inventory Clone() {
      return new Inventory(this);
    }

    /// <summary>Field number for the "Storage" field.</summary>
    public const int StorageFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom all check
    /// this before touching it.
    /// </summary>
    private global::TelteVio.Storage storage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Storage Storage {
      get { return storage_; }
      set {
        storage_ = value;
      }
    }

    /// <summary>Field number for the "Restaurants" field.</summary>
    public const int RestaurantsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TelteVio.Restaurant> _repeated_restaurants_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.Restaurant.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.Restaurant> restaurants_ = new pbc::RepeatedField<global::TelteVio.Restaurant>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.Restaurant> Restaurants {
      get { return restaurants_; }
    }

    /// <summary>Field number for the "Improvements" field.</summary>
    public const int ImprovementsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::TelteVio.RestaurantImprovements> _repeated_improvements_codec
        = pb::FieldCodec.ForMessage(26, global::TelteVio.RestaurantImprovements.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.RestaurantImprovements> improvements_ = new pbc::RepeatedField<global::TelteVio.RestaurantImprovements>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.RestaurantImprovements> Improvements {
      get { return improvements_; }
    }

    /// <summary>Field number for the "LastInventoryUnitID" field.</summary>
    public const int LastInventoryUnitIDFieldNumber = 4;
    /// <summary>
    /// Written as a 64-bit varint under tag 32 (field 4) and skipped entirely when 0.
    /// </summary>
    private ulong lastInventoryUnitID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastInventoryUnitID {
      get { return lastInventoryUnitID_; }
      set {
        lastInventoryUnitID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Inventory);
    }

    public bool Equals(Inventory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Storage values as equal and a null against a non-null one as
      // unequal before calling Storage.Equals.
      if (!object.Equals(Storage, other.Storage)) return false;
      if(!restaurants_.Equals(other.restaurants_)) return false;
      if(!improvements_.Equals(other.improvements_)) return false;
      if (LastInventoryUnitID != other.LastInventoryUnitID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A null Storage leaves the hash untouched, the same as if the field were empty.
      if (storage_ != null) {
        hash ^= Storage.GetHashCode();
      }
      hash ^= restaurants_.GetHashCode();
      hash ^= improvements_.GetHashCode();
      if (LastInventoryUnitID != 0UL) hash ^= LastInventoryUnitID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (storage_ != null) {
        // Tag 10 (field 1, length-delimited); WriteMessage writes the nested Storage's length and
        // then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Storage);
      }
      restaurants_.WriteTo(output, _repeated_restaurants_codec);
      improvements_.WriteTo(output, _repeated_improvements_codec);
      if (LastInventoryUnitID != 0UL) {
        // Tag 32 is field 4 with varint wire type, written after the two repeated fields to keep
        // field-number order.
        output.WriteRawTag(32);
        output.WriteUInt64(LastInventoryUnitID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (storage_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested Storage's own CalculateSize;
        // the 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Storage);
      }
      size += restaurants_.CalculateSize(_repeated_restaurants_codec);
      size += improvements_.CalculateSize(_repeated_improvements_codec);
      if (LastInventoryUnitID != 0UL) {
        // A value of 1 adds 1 + 1 = 2 bytes, while values of 2^63 or above need the full 10-byte
        // varint.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastInventoryUnitID);
      }
      return size;
    }

    public void MergeFrom(Inventory other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field into an existing Storage rather than replacing
      // it, creating an empty one first if needed.
      if (other.storage_ != null) {
        if (storage_ == null) {
          Storage = new global::TelteVio.Storage();
        }
        // Storage.MergeFrom appends the other message's entry lists to this one's.
        Storage.MergeFrom(other.Storage);
      }
      restaurants_.Add(other.restaurants_);
      improvements_.Add(other.improvements_);
      // As with the other scalars, a zero LastInventoryUnitID cannot reset a nonzero one.
      if (other.LastInventoryUnitID != 0UL) {
        LastInventoryUnitID = other.LastInventoryUnitID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Several tag 10 records in one input merge into a single Storage instead of the last
            // one replacing the earlier ones.
            if (storage_ == null) {
              Storage = new global::TelteVio.Storage();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into Storage,
            // then returns to this loop.
            input.ReadMessage(Storage);
            break;
          }
          case 18: {
            restaurants_.AddEntriesFrom(input, _repeated_restaurants_codec);
            break;
          }
          case 26: {
            improvements_.AddEntriesFrom(input, _repeated_improvements_codec);
            break;
          }
          // Tag 32 carries field 4 as a varint; a later occurrence overwrites an earlier one.
          case 32: {
            LastInventoryUnitID = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
