/*
 * Protocol Buffers message classes for one arena result record. ArenaStats holds an optional
 * LastArenaStats sub-message and a repeated list of HelperStats entries. Each class can copy,
 * compare, size, write and parse itself. WriteTo emits only fields that differ from their
 * defaults, in ascending field-number order, and CalculateSize checks the same conditions so its
 * byte count matches what WriteTo emits. Parsing goes through each class's static Parser or
 * MergeFrom(CodedInputStream), which reads tags until the input ends and routes each one to a
 * field, recursing into nested messages; the only shared state is the static readonly parsers and
 * codecs.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace TelteVio {
#region Messages
/// <summary>
/// 雇主竞技场结算消息
/// </summary>
public sealed class ArenaStats : pb::IMessage<ArenaStats>
{
    /// <summary>
    /// Shared parser whose factory creates an empty ArenaStats for each parse; the library then
    /// fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ArenaStats> _parser = new pb::MessageParser<ArenaStats>(() => new ArenaStats());

    /// <summary>Field number for the "LastArenaStats" field.</summary>
    public const int LastArenaStatsFieldNumber = 1;

    /// <summary>
    /// Null means the sub-message is absent. WriteTo then omits field 1, CalculateSize adds nothing
    /// for it, and GetHashCode skips it.
    /// </summary>
    private global::TelteVio.ArenaStats.Types.LastArenaStats lastArenaStats_;

    /// <summary>Field number for the "HelperStats" field.</summary>
    public const int HelperStatsFieldNumber = 2;
    /// <summary>
    /// Element codec for field 2. Tag 18 is (2 &lt;&lt; 3) | 2, meaning field number 2 with the
    /// length-delimited wire type. HelperStats.Parser builds each element when reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.ArenaStats.Types.HelperStats> _repeated_helperStats_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.ArenaStats.Types.HelperStats.Parser);
    /// <summary>
    /// Readonly, so outside the copy constructor the list instance is never replaced; callers
    /// change entries through the HelperStats getter instead.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.ArenaStats.Types.HelperStats> helperStats_ = new pbc::RepeatedField<global::TelteVio.ArenaStats.Types.HelperStats>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaStats() {
    }

    /// <summary>
    /// The copy clones both the sub-message and the list, so later edits to either object do not
    /// show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaStats(ArenaStats other) : this() {
      // A null sub-message stays null in the copy rather than becoming an empty instance, which
      // keeps field 1 absent there too.
      lastArenaStats_ = other.lastArenaStats_ != null ? other.lastArenaStats_.Clone() : null;
      helperStats_ = other.helperStats_.Clone();
    }

    /// <summary>
    /// Static entry point for parsing bytes or streams into a new ArenaStats.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArenaStats> Parser { get { return _parser; } }

    /// <summary>
    /// The descriptor is found by position: this message is entry 5 of the top-level message types
    /// in StatsReflection.Descriptor, so the index depends on that descriptor's message order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy through the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaStats Clone() {
      return new ArenaStats(this);
    }

    /// <summary>
    /// Assigning null clears the field and makes it absent again. There is no null check here,
    /// unlike the bytes setter in LastArenaStats.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.ArenaStats.Types.LastArenaStats LastArenaStats {
      get { return lastArenaStats_; }
      set {
        lastArenaStats_ = value;
      }
    }

    /// <summary>
    /// Getter only, so the list itself can't be swapped, only mutated. A reference taken from here
    /// stays tied to this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ArenaStats.Types.HelperStats> HelperStats {
      get { return helperStats_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArenaStats);
    }

    /// <summary>
    /// Value equality. The reference checks handle null and self first. The sub-message is then
    /// compared with object.Equals, which treats two nulls as equal and null against non-null as
    /// different. The lists are compared element by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenaStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(LastArenaStats, other.LastArenaStats)) return false;
      if(!helperStats_.Equals(other.helperStats_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part. The sub-message adds nothing when null, so two
      // messages that Equals accepts always get the same hash.
      int hash = 1;
      if (lastArenaStats_ != null) hash ^= LastArenaStats.GetHashCode();
      hash ^= helperStats_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces a JSON rendering for logs and debugging; it is not a wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field 1 is written before field 2. Tag 10 is (1 &lt;&lt; 3) | 2, and WriteMessage puts the
    /// sub-message's byte length in front of its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (lastArenaStats_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(LastArenaStats);
      }
      // Writes one tag-18 record per element, in list order. An empty list writes nothing.
      helperStats_.WriteTo(output, _repeated_helperStats_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (lastArenaStats_ != null) {
        // The leading 1 is the one-byte tag 10. ComputeMessageSize counts the length prefix plus
        // the sub-message's own size, so a 5-byte sub-message costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastArenaStats);
      }
      size += helperStats_.CalculateSize(_repeated_helperStats_codec);
      return size;
    }

    /// <summary>
    /// Merges other into this object without clearing anything first. A present sub-message in
    /// other is merged field by field into ours, and ours is created first if absent. A null other
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenaStats other) {
      if (other == null) {
        return;
      }
      if (other.lastArenaStats_ != null) {
        if (lastArenaStats_ == null) {
          // Created first so the following merge has a target; setting it through the property
          // also marks field 1 as present.
          LastArenaStats = new global::TelteVio.ArenaStats.Types.LastArenaStats();
        }
        LastArenaStats.MergeFrom(other.LastArenaStats);
      }
      // Helper entries are appended after ours rather than replacing them. With 2 entries here and
      // 3 in other, the list ends with 5.
      helperStats_.Add(other.helperStats_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the data, merging into the current values
    /// rather than starting fresh. This class keeps no store for unrecognised tags, so their data
    /// is skipped and dropped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1, length-delimited. ReadMessage merges into the existing sub-message,
          // so if field 1 appears twice, fields present in the later occurrence overwrite those
          // from the earlier one.
          case 10: {
            if (lastArenaStats_ == null) {
              LastArenaStats = new global::TelteVio.ArenaStats.Types.LastArenaStats();
            }
            input.ReadMessage(LastArenaStats);
            break;
          }
          // Each tag-18 occurrence parses one HelperStats and appends it to the list.
          case 18: {
            helperStats_.AddEntriesFrom(input, _repeated_helperStats_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ArenaStats message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// 雇主竞技场数据
      /// </summary>
      public sealed class LastArenaStats : pb::IMessage<LastArenaStats>
      {
        /// <summary>
        /// Shared parser that creates an empty LastArenaStats and fills it from the input.
        /// </summary>
        private static readonly pb::MessageParser<LastArenaStats> _parser = new pb::MessageParser<LastArenaStats>(() => new LastArenaStats());

        /// <summary>Field number for the "RestaurantTypeID" field.</summary>
        public const int RestaurantTypeIDFieldNumber = 1;

        /// <summary>
        /// Each enum field defaults to its zero member. A field holding that default is never
        /// written and never copied by MergeFrom.
        /// </summary>
        private global::BelvaTro.RestaurantTypeID restaurantTypeID_ = global::BelvaTro.RestaurantTypeID.EmptyRestaurant;

        /// <summary>Field number for the "KitchenTypeID" field.</summary>
        public const int KitchenTypeIDFieldNumber = 2;

        private global::BelvaTro.KitchenTypeID kitchenTypeID_ = global::BelvaTro.KitchenTypeID.KitchenNone;

        /// <summary>Field number for the "IsOwner" field.</summary>
        public const int IsOwnerFieldNumber = 3;

        private bool isOwner_;

        /// <summary>Field number for the "IsVictory" field.</summary>
        public const int IsVictoryFieldNumber = 4;

        private bool isVictory_;

        /// <summary>Field number for the "SmilesCount" field.</summary>
        public const int SmilesCountFieldNumber = 5;

        private uint smilesCount_;

        /// <summary>Field number for the "ArenaLevelType" field.</summary>
        public const int ArenaLevelTypeFieldNumber = 6;

        /// <summary>
        /// The default here is Reserved, the zero member, so it is never written and an unset level
        /// type reads as Reserved.
        /// </summary>
        private global::BelvaTro.ArenaLevelType arenaLevelType_ = global::BelvaTro.ArenaLevelType.Reserved;

        /// <summary>Field number for the "LevelID" field.</summary>
        public const int LevelIDFieldNumber = 7;

        private uint levelID_;

        /// <summary>Field number for the "MatchTypeID" field.</summary>
        public const int MatchTypeIDFieldNumber = 8;

        private global::BelvaTro.MatchTypeID matchTypeID_ = global::BelvaTro.MatchTypeID.MatchTypeReserved;

        /// <summary>Field number for the "CustomersServed" field.</summary>
        public const int CustomersServedFieldNumber = 9;

        private uint customersServed_;

        /// <summary>Field number for the "SoldRecipes" field.</summary>
        public const int SoldRecipesFieldNumber = 10;
        /// <summary>
        /// Map codec for field 10. Tag 82 is (10 &lt;&lt; 3) | 2. Each map entry travels as its own
        /// length-delimited record, with the key under tag 8 (field 1, varint) and the value under
        /// tag 16 (field 2, varint).
        /// </summary>
        private static readonly pbc::MapField<int, uint>.Codec _map_soldRecipes_codec
            = new pbc::MapField<int, uint>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForUInt32(16), 82);
        /// <summary>
        /// Readonly and exposed only through the getter-only SoldRecipes property. An empty map
        /// adds no bytes.
        /// </summary>
        private readonly pbc::MapField<int, uint> soldRecipes_ = new pbc::MapField<int, uint>();

        /// <summary>Field number for the "EarnedGold" field.</summary>
        public const int EarnedGoldFieldNumber = 11;

        private uint earnedGold_;

        /// <summary>Field number for the "EventTypeID" field.</summary>
        public const int EventTypeIDFieldNumber = 12;

        private global::BelvaTro.SpecialCoopEventType eventTypeID_ = global::BelvaTro.SpecialCoopEventType.Reserved;

        /// <summary>Field number for the "EventID" field.</summary>
        public const int EventIDFieldNumber = 13;

        private uint eventID_;

        /// <summary>Field number for the "EventSlotEntity" field.</summary>
        public const int EventSlotEntityFieldNumber = 14;

        /// <summary>
        /// Starts as ByteString.Empty rather than null, so the Length checks in WriteTo,
        /// CalculateSize, GetHashCode and MergeFrom always have an object to read.
        /// </summary>
        private pb::ByteString eventSlotEntity_ = pb::ByteString.Empty;

        /// <summary>Field number for the "NeedAddChallenge" field.</summary>
        public const int NeedAddChallengeFieldNumber = 15;

        private bool needAddChallenge_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LastArenaStats() {
        }

        /// <summary>
        /// Scalars and enums are copied directly and only the map is cloned. The ByteString
        /// reference is shared, and since ByteString is immutable, neither copy can change the
        /// other's bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LastArenaStats(LastArenaStats other) : this() {
          restaurantTypeID_ = other.restaurantTypeID_;
          kitchenTypeID_ = other.kitchenTypeID_;
          isOwner_ = other.isOwner_;
          isVictory_ = other.isVictory_;
          smilesCount_ = other.smilesCount_;
          arenaLevelType_ = other.arenaLevelType_;
          levelID_ = other.levelID_;
          matchTypeID_ = other.matchTypeID_;
          customersServed_ = other.customersServed_;
          soldRecipes_ = other.soldRecipes_.Clone();
          earnedGold_ = other.earnedGold_;
          eventTypeID_ = other.eventTypeID_;
          eventID_ = other.eventID_;
          eventSlotEntity_ = other.eventSlotEntity_;
          needAddChallenge_ = other.needAddChallenge_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<LastArenaStats> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 among ArenaStats' nested types, and HelperStats uses index 1. Both positions
          // depend on the order of nested types in that descriptor.
          get { return global::TelteVio.ArenaStats.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Deep copy; the map is cloned and the bytes are shared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public LastArenaStats Clone() {
          return new LastArenaStats(this);
        }

        /// <summary>
        /// Any int cast to this enum is stored, including numbers with no named member, and such
        /// values are written back unchanged as their number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.RestaurantTypeID RestaurantTypeID {
          get { return restaurantTypeID_; }
          set {
            restaurantTypeID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.KitchenTypeID KitchenTypeID {
          get { return kitchenTypeID_; }
          set {
            kitchenTypeID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsOwner {
          get { return isOwner_; }
          set {
            isOwner_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsVictory {
          get { return isVictory_; }
          set {
            isVictory_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SmilesCount {
          get { return smilesCount_; }
          set {
            smilesCount_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.ArenaLevelType ArenaLevelType {
          get { return arenaLevelType_; }
          set {
            arenaLevelType_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint LevelID {
          get { return levelID_; }
          set {
            levelID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.MatchTypeID MatchTypeID {
          get { return matchTypeID_; }
          set {
            matchTypeID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CustomersServed {
          get { return customersServed_; }
          set {
            customersServed_ = value;
          }
        }

        /// <summary>
        /// Getter only; callers add, change or remove recipe counts in place through this map.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<int, uint> SoldRecipes {
          get { return soldRecipes_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint EarnedGold {
          get { return earnedGold_; }
          set {
            earnedGold_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.SpecialCoopEventType EventTypeID {
          get { return eventTypeID_; }
          set {
            eventTypeID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint EventID {
          get { return eventID_; }
          set {
            eventID_ = value;
          }
        }

        /// <summary>
        /// CheckNotNull throws ArgumentNullException when given null, so use ByteString.Empty to
        /// clear the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pb::ByteString EventSlotEntity {
          get { return eventSlotEntity_; }
          set {
            eventSlotEntity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool NeedAddChallenge {
          get { return needAddChallenge_; }
          set {
            needAddChallenge_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as LastArenaStats);
        }

        /// <summary>
        /// Compares all fifteen fields. The map is compared by its keys and values, and the bytes
        /// are compared by content through ByteString's equality operator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(LastArenaStats other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (RestaurantTypeID != other.RestaurantTypeID) return false;
          if (KitchenTypeID != other.KitchenTypeID) return false;
          if (IsOwner != other.IsOwner) return false;
          if (IsVictory != other.IsVictory) return false;
          if (SmilesCount != other.SmilesCount) return false;
          if (ArenaLevelType != other.ArenaLevelType) return false;
          if (LevelID != other.LevelID) return false;
          if (MatchTypeID != other.MatchTypeID) return false;
          if (CustomersServed != other.CustomersServed) return false;
          if (!SoldRecipes.Equals(other.SoldRecipes)) return false;
          if (EarnedGold != other.EarnedGold) return false;
          if (EventTypeID != other.EventTypeID) return false;
          if (EventID != other.EventID) return false;
          if (EventSlotEntity != other.EventSlotEntity) return false;
          if (NeedAddChallenge != other.NeedAddChallenge) return false;
          return true;
        }

        /// <summary>
        /// A field contributes only when it differs from its default, matching the WriteTo
        /// conditions, so a message parsed back from its own bytes gets the same hash. Because
        /// parts are XORed, equal parts cancel out. With IsOwner and IsVictory both true, each adds
        /// true.GetHashCode() = 1, and 1 ^ 1 leaves the hash as if neither were set, so matching
        /// hashes still need Equals to decide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) hash ^= RestaurantTypeID.GetHashCode();
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
          if (IsOwner != false) hash ^= IsOwner.GetHashCode();
          if (IsVictory != false) hash ^= IsVictory.GetHashCode();
          if (SmilesCount != 0) hash ^= SmilesCount.GetHashCode();
          if (ArenaLevelType != global::BelvaTro.ArenaLevelType.Reserved) hash ^= ArenaLevelType.GetHashCode();
          if (LevelID != 0) hash ^= LevelID.GetHashCode();
          if (MatchTypeID != global::BelvaTro.MatchTypeID.MatchTypeReserved) hash ^= MatchTypeID.GetHashCode();
          if (CustomersServed != 0) hash ^= CustomersServed.GetHashCode();
          hash ^= SoldRecipes.GetHashCode();
          if (EarnedGold != 0) hash ^= EarnedGold.GetHashCode();
          if (EventTypeID != global::BelvaTro.SpecialCoopEventType.Reserved) hash ^= EventTypeID.GetHashCode();
          if (EventID != 0) hash ^= EventID.GetHashCode();
          if (EventSlotEntity.Length != 0) hash ^= EventSlotEntity.GetHashCode();
          if (NeedAddChallenge != false) hash ^= NeedAddChallenge.GetHashCode();
          return hash;
        }

        /// <summary>
        /// JSON text for diagnostics, covering only fields that differ from their defaults plus the
        /// map.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Fields are written in field-number order, each as a one-byte tag, (number &lt;&lt; 3) |
        /// wire type, followed by its value. For example, SmilesCount is field 5 varint with tag
        /// 40, and a count of 300 follows as two varint bytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
            output.WriteRawTag(8);
            output.WriteEnum((int) RestaurantTypeID);
          }
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            output.WriteRawTag(16);
            output.WriteEnum((int) KitchenTypeID);
          }
          if (IsOwner != false) {
            output.WriteRawTag(24);
            output.WriteBool(IsOwner);
          }
          if (IsVictory != false) {
            output.WriteRawTag(32);
            output.WriteBool(IsVictory);
          }
          if (SmilesCount != 0) {
            output.WriteRawTag(40);
            output.WriteUInt32(SmilesCount);
          }
          if (ArenaLevelType != global::BelvaTro.ArenaLevelType.Reserved) {
            output.WriteRawTag(48);
            output.WriteEnum((int) ArenaLevelType);
          }
          if (LevelID != 0) {
            output.WriteRawTag(56);
            output.WriteUInt32(LevelID);
          }
          if (MatchTypeID != global::BelvaTro.MatchTypeID.MatchTypeReserved) {
            output.WriteRawTag(64);
            output.WriteEnum((int) MatchTypeID);
          }
          if (CustomersServed != 0) {
            output.WriteRawTag(72);
            output.WriteUInt32(CustomersServed);
          }
          // The map is written at its field-number position, between fields 9 and 11, as one
          // tag-82 record per key; an empty map writes nothing.
          soldRecipes_.WriteTo(output, _map_soldRecipes_codec);
          if (EarnedGold != 0) {
            output.WriteRawTag(88);
            output.WriteUInt32(EarnedGold);
          }
          if (EventTypeID != global::BelvaTro.SpecialCoopEventType.Reserved) {
            output.WriteRawTag(96);
            output.WriteEnum((int) EventTypeID);
          }
          if (EventID != 0) {
            output.WriteRawTag(104);
            output.WriteUInt32(EventID);
          }
          // Only non-empty bytes are written. Tag 114 is field 14, length-delimited, and it is
          // followed by the length and then the bytes.
          if (EventSlotEntity.Length != 0) {
            output.WriteRawTag(114);
            output.WriteBytes(EventSlotEntity);
          }
          if (NeedAddChallenge != false) {
            output.WriteRawTag(120);
            output.WriteBool(NeedAddChallenge);
          }
        }

        /// <summary>
        /// This must stay in step with WriteTo, because each condition here mirrors a write there
        /// and a mismatch would give wrong length prefixes. Each leading 1 is the one-byte tag:
        /// every field number here is at most 15, so the largest tag, (15 &lt;&lt; 3) | 0 = 120,
        /// still fits below 128, while a field numbered 16 would need a two-byte tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RestaurantTypeID);
          }
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
          }
          if (IsOwner != false) {
            // A bool costs one tag byte plus one value byte.
            size += 1 + 1;
          }
          if (IsVictory != false) {
            size += 1 + 1;
          }
          if (SmilesCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SmilesCount);
          }
          if (ArenaLevelType != global::BelvaTro.ArenaLevelType.Reserved) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArenaLevelType);
          }
          if (LevelID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelID);
          }
          if (MatchTypeID != global::BelvaTro.MatchTypeID.MatchTypeReserved) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MatchTypeID);
          }
          if (CustomersServed != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CustomersServed);
          }
          size += soldRecipes_.CalculateSize(_map_soldRecipes_codec);
          if (EarnedGold != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EarnedGold);
          }
          if (EventTypeID != global::BelvaTro.SpecialCoopEventType.Reserved) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventTypeID);
          }
          if (EventID != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventID);
          }
          if (EventSlotEntity.Length != 0) {
            // ComputeBytesSize includes the length prefix, so 3 bytes of data cost 1 + 1 + 3 = 5
            // bytes with the tag.
            size += 1 + pb::CodedOutputStream.ComputeBytesSize(EventSlotEntity);
          }
          if (NeedAddChallenge != false) {
            size += 1 + 1;
          }
          return size;
        }

        /// <summary>
        /// Copies each field of other that is set to a non-default value. A default in other never
        /// clears a value here: if this IsVictory is true and other's is false, it stays true.
        /// Merging a null other does nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(LastArenaStats other) {
          if (other == null) {
            return;
          }
          if (other.RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
            RestaurantTypeID = other.RestaurantTypeID;
          }
          if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            KitchenTypeID = other.KitchenTypeID;
          }
          if (other.IsOwner != false) {
            IsOwner = other.IsOwner;
          }
          if (other.IsVictory != false) {
            IsVictory = other.IsVictory;
          }
          if (other.SmilesCount != 0) {
            SmilesCount = other.SmilesCount;
          }
          if (other.ArenaLevelType != global::BelvaTro.ArenaLevelType.Reserved) {
            ArenaLevelType = other.ArenaLevelType;
          }
          if (other.LevelID != 0) {
            LevelID = other.LevelID;
          }
          if (other.MatchTypeID != global::BelvaTro.MatchTypeID.MatchTypeReserved) {
            MatchTypeID = other.MatchTypeID;
          }
          if (other.CustomersServed != 0) {
            CustomersServed = other.CustomersServed;
          }
          // Entries of other's map are added into this map without clearing it first.
          soldRecipes_.Add(other.soldRecipes_);
          if (other.EarnedGold != 0) {
            EarnedGold = other.EarnedGold;
          }
          if (other.EventTypeID != global::BelvaTro.SpecialCoopEventType.Reserved) {
            EventTypeID = other.EventTypeID;
          }
          if (other.EventID != 0) {
            EventID = other.EventID;
          }
          if (other.EventSlotEntity.Length != 0) {
            EventSlotEntity = other.EventSlotEntity;
          }
          if (other.NeedAddChallenge != false) {
            NeedAddChallenge = other.NeedAddChallenge;
          }
        }

        /// <summary>
        /// Reads until tag 0. Each known scalar tag assigns its field, so a field repeated in the
        /// input keeps its last value, while tag 82 adds one map entry per occurrence. Unrecognised
        /// tags are skipped and not kept.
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
                // ReadEnum returns a raw int, and the cast keeps numbers with no named member
                // instead of rejecting them.
                RestaurantTypeID = (global::BelvaTro.RestaurantTypeID) input.ReadEnum();
                break;
              }
              case 16: {
                KitchenTypeID = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
                break;
              }
              case 24: {
                IsOwner = input.ReadBool();
                break;
              }
              case 32: {
                IsVictory = input.ReadBool();
                break;
              }
              case 40: {
                SmilesCount = input.ReadUInt32();
                break;
              }
              case 48: {
                ArenaLevelType = (global::BelvaTro.ArenaLevelType) input.ReadEnum();
                break;
              }
              case 56: {
                LevelID = input.ReadUInt32();
                break;
              }
              case 64: {
                MatchTypeID = (global::BelvaTro.MatchTypeID) input.ReadEnum();
                break;
              }
              case 72: {
                CustomersServed = input.ReadUInt32();
                break;
              }
              case 82: {
                soldRecipes_.AddEntriesFrom(input, _map_soldRecipes_codec);
                break;
              }
              case 88: {
                EarnedGold = input.ReadUInt32();
                break;
              }
              case 96: {
                EventTypeID = (global::BelvaTro.SpecialCoopEventType) input.ReadEnum();
                break;
              }
              case 104: {
                EventID = input.ReadUInt32();
                break;
              }
              case 114: {
                // Replaces rather than appends, so a second field-14 record overwrites the first.
                EventSlotEntity = input.ReadBytes();
                break;
              }
              case 120: {
                NeedAddChallenge = input.ReadBool();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// 帮手数据
      /// </summary>
      public sealed class HelperStats : pb::IMessage<HelperStats>
      {
        /// <summary>
        /// Shared parser; ArenaStats' list codec uses it to build each element of HelperStats.
        /// </summary>
        private static readonly pb::MessageParser<HelperStats> _parser = new pb::MessageParser<HelperStats>(() => new HelperStats());

        /// <summary>Field number for the "KitchenTypeID" field.</summary>
        public const int KitchenTypeIDFieldNumber = 1;

        private global::BelvaTro.KitchenTypeID kitchenTypeID_ = global::BelvaTro.KitchenTypeID.KitchenNone;

        /// <summary>Field number for the "SmilesCount" field.</summary>
        public const int SmilesCountFieldNumber = 2;

        private uint smilesCount_;

        /// <summary>Field number for the "VictoryCount" field.</summary>
        public const int VictoryCountFieldNumber = 3;

        private uint victoryCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HelperStats() {
        }

        /// <summary>
        /// All three fields are value types, so copying them one by one gives a fully separate
        /// instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HelperStats(HelperStats other) : this() {
          kitchenTypeID_ = other.kitchenTypeID_;
          smilesCount_ = other.smilesCount_;
          victoryCount_ = other.victoryCount_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<HelperStats> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::TelteVio.ArenaStats.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>
        /// Copy through the copy constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HelperStats Clone() {
          return new HelperStats(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.KitchenTypeID KitchenTypeID {
          get { return kitchenTypeID_; }
          set {
            kitchenTypeID_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SmilesCount {
          get { return smilesCount_; }
          set {
            smilesCount_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint VictoryCount {
          get { return victoryCount_; }
          set {
            victoryCount_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as HelperStats);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(HelperStats other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the three fields in declaration order and stops at the first difference.
          if (KitchenTypeID != other.KitchenTypeID) return false;
          if (SmilesCount != other.SmilesCount) return false;
          if (VictoryCount != other.VictoryCount) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Fields at their defaults add nothing, so an all-default HelperStats hashes to exactly
          // 1.
          int hash = 1;
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
          if (SmilesCount != 0) hash ^= SmilesCount.GetHashCode();
          if (VictoryCount != 0) hash ^= VictoryCount.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tags 8, 16 and 24 are fields 1 to 3 with the varint wire type. An all-default entry
          // writes zero bytes, yet ArenaStats still emits it as tag 18 with length 0, so the list
          // keeps its count.
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            output.WriteRawTag(8);
            output.WriteEnum((int) KitchenTypeID);
          }
          if (SmilesCount != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(SmilesCount);
          }
          if (VictoryCount != 0) {
            output.WriteRawTag(24);
            output.WriteUInt32(VictoryCount);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Each term is one tag byte plus the varint length of the value; for instance, a
          // VictoryCount of 200 takes 1 + 2 = 3 bytes.
          int size = 0;
          if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
          }
          if (SmilesCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SmilesCount);
          }
          if (VictoryCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(VictoryCount);
          }
          return size;
        }

        /// <summary>
        /// Non-default values of other overwrite ours; counts are replaced, not summed. With ours
        /// at VictoryCount 4, an other holding 2 gives 2, and an other holding 0 leaves 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(HelperStats other) {
          if (other == null) {
            return;
          }
          if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
            KitchenTypeID = other.KitchenTypeID;
          }
          if (other.SmilesCount != 0) {
            SmilesCount = other.SmilesCount;
          }
          if (other.VictoryCount != 0) {
            VictoryCount = other.VictoryCount;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Loops until the end of the input. A field that appears more than once keeps its last
          // value, and unrecognised tags are skipped.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                KitchenTypeID = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
                break;
              }
              case 16: {
                SmilesCount = input.ReadUInt32();
                break;
              }
              case 24: {
                VictoryCount = input.ReadUInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

#endregion

}


#pragma warning restore 1591, 0612, 3021, 8981
