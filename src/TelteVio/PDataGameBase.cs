/*
 * A Protocol Buffers message that holds eighteen optional sub-messages. Each one lives in a
 * private field that stays null until it is assigned, merged or read from the wire. Presence
 * depends only on null: WriteTo and CalculateSize handle only non-null fields, in ascending
 * field-number order, and the two must agree byte for byte. MergeFrom from a stream creates a
 * missing sub-message on demand and reads into it, so repeated occurrences of a field add up
 * rather than replace each other. Clone, Equals, GetHashCode and MergeFrom walk the same eighteen
 * fields and recurse into each sub-message's own implementation.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TelteVio {

  /// <summary>
  /// сообщение, содержащее все данные игрока
  /// </summary>
  public sealed class PDataGameBase : pb::IMessage<PDataGameBase> {
    /// <summary>
    /// One shared parser whose factory makes a fresh empty instance for every parse, which is then
    /// filled from the input. A parsed message therefore has exactly the fields found on the wire
    /// set and all others null.
    /// </summary>
    private static readonly pb::MessageParser<PDataGameBase> _parser = new pb::MessageParser<PDataGameBase>(() => new PDataGameBase());

    /// <summary>
    /// Leaves all eighteen backing fields null, so a new instance counts as having no fields
    /// present and serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataGameBase() {
    }

    /// <summary>
    /// Deep copy: each non-null sub-message is cloned, so later changes to the copy's sub-messages
    /// leave the source untouched, and null fields stay null. The presence test reads the backing
    /// field, and the value is read through the property, which returns the same reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataGameBase(PDataGameBase other) : this() {
      // Assigning through the property here has the same effect as writing the field, since the
      // setter only stores the reference.
      ChangedFields = other.changedFields_ != null ? other.ChangedFields.Clone() : null;
      Version = other.version_ != null ? other.Version.Clone() : null;
      Invites = other.invites_ != null ? other.Invites.Clone() : null;
      Ads = other.ads_ != null ? other.Ads.Clone() : null;
      Stats = other.stats_ != null ? other.Stats.Clone() : null;
      Inventory = other.inventory_ != null ? other.Inventory.Clone() : null;
      Kitchens = other.kitchens_ != null ? other.Kitchens.Clone() : null;
      Chests = other.chests_ != null ? other.Chests.Clone() : null;
      BattleResults = other.battleResults_ != null ? other.BattleResults.Clone() : null;
      Tokens = other.tokens_ != null ? other.Tokens.Clone() : null;
      Energy = other.energy_ != null ? other.Energy.Clone() : null;
      Recipes = other.recipes_ != null ? other.Recipes.Clone() : null;
      Offers = other.offers_ != null ? other.Offers.Clone() : null;
      Achievements = other.achievements_ != null ? other.Achievements.Clone() : null;
      Missions = other.missions_ != null ? other.Missions.Clone() : null;
      Quests = other.quests_ != null ? other.Quests.Clone() : null;
      Events = other.events_ != null ? other.Events.Clone() : null;
      DailyLevels = other.dailyLevels_ != null ? other.DailyLevels.Clone() : null;
    }

    /// <summary>
    /// Exposes the single static parser, so every caller shares one instance and its factory.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PDataGameBase> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the message type at index 0 of the file descriptor held by PdataGameBaseReflection,
    /// so this type must be the first message declared in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.PdataGameBaseReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static property, so reflection through
    /// IMessage and static access return the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Goes through the copy constructor, so the result shares no sub-message instances with this
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataGameBase Clone() {
      return new PDataGameBase(this);
    }

    /// <summary>Field number for the "ChangedFields" field.</summary>
    public const int ChangedFieldsFieldNumber = 1;
    /// <summary>
    /// Backing field whose null value means the field is absent; every method below tests the
    /// backing field directly instead of going through the property.
    /// </summary>
    private global::TelteVio.ChangedFields changedFields_;
    /// <summary>
    ///данные, пришедшие с сервера в случае конфликта
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.ChangedFields ChangedFields {
      // Returns the stored reference rather than a copy, so changes made through it alter this
      // message directly.
      get { return changedFields_; }
      // Stores the given reference with no copy and no null check. Assigning null clears the
      // field, so it is neither written nor counted; a non-null instance stays shared with whoever
      // passed it in.
      set {
        changedFields_ = value;
      }
    }

    /// <summary>Field number for the "Version" field.</summary>
    public const int VersionFieldNumber = 2;
    private global::TelteVio.Version version_;
    /// <summary>
    ///дата в секундах изменения файла, фиксируется сервером
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Version Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "Invites" field.</summary>
    public const int InvitesFieldNumber = 3;
    private global::TelteVio.Invites invites_;
    /// <summary>
    ///приглашения семье, друзьям
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Invites Invites {
      get { return invites_; }
      set {
        invites_ = value;
      }
    }

    /// <summary>Field number for the "Ads" field.</summary>
    public const int AdsFieldNumber = 4;
    private global::TelteVio.Ads ads_;
    /// <summary>
    ///данные по просмотру рекламы
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Ads Ads {
      get { return ads_; }
      set {
        ads_ = value;
      }
    }

    /// <summary>Field number for the "Stats" field.</summary>
    public const int StatsFieldNumber = 5;
    private global::TelteVio.Stats stats_;
    /// <summary>
    ///статистика пользовтеля
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Stats Stats {
      get { return stats_; }
      set {
        stats_ = value;
      }
    }

    /// <summary>Field number for the "Inventory" field.</summary>
    public const int InventoryFieldNumber = 6;
    private global::TelteVio.Inventory inventory_;
    /// <summary>
    ///инвентарь игрока
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Inventory Inventory {
      get { return inventory_; }
      set {
        inventory_ = value;
      }
    }

    /// <summary>Field number for the "Kitchens" field.</summary>
    public const int KitchensFieldNumber = 7;
    /// <summary>
    /// The type is KitchenSpace even though the property is named Kitchens, and MergeFrom creates a
    /// KitchenSpace when the field is missing.
    /// </summary>
    private global::TelteVio.KitchenSpace kitchens_;
    /// <summary>
    ///кухни игрока 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.KitchenSpace Kitchens {
      get { return kitchens_; }
      set {
        kitchens_ = value;
      }
    }

    /// <summary>Field number for the "Chests" field.</summary>
    public const int ChestsFieldNumber = 8;
    private global::TelteVio.Chests chests_;
    /// <summary>
    ///сундуки и случайные бонусы
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Chests Chests {
      get { return chests_; }
      set {
        chests_ = value;
      }
    }

    /// <summary>Field number for the "BattleResults" field.</summary>
    public const int BattleResultsFieldNumber = 9;
    private global::TelteVio.BattleResults battleResults_;
    /// <summary>
    ///результаты боев
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.BattleResults BattleResults {
      get { return battleResults_; }
      set {
        battleResults_ = value;
      }
    }

    /// <summary>Field number for the "Tokens" field.</summary>
    public const int TokensFieldNumber = 10;
    private global::TelteVio.Tokens tokens_;
    /// <summary>
    ///очки боевой кухни
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Tokens Tokens {
      get { return tokens_; }
      set {
        tokens_ = value;
      }
    }

    /// <summary>Field number for the "Energy" field.</summary>
    public const int EnergyFieldNumber = 11;
    private global::TelteVio.Energy energy_;
    /// <summary>
    ///энергия время
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Energy Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    /// <summary>Field number for the "Recipes" field.</summary>
    public const int RecipesFieldNumber = 12;
    /// <summary>
    /// The type is RecipesList even though the property is named Recipes, and both MergeFrom
    /// overloads create a RecipesList when the field is missing.
    /// </summary>
    private global::TelteVio.RecipesList recipes_;
    /// <summary>
    ///список рецептов
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.RecipesList Recipes {
      get { return recipes_; }
      set {
        recipes_ = value;
      }
    }

    /// <summary>Field number for the "Offers" field.</summary>
    public const int OffersFieldNumber = 13;
    private global::TelteVio.Offers offers_;
    /// <summary>
    ///предложения по платежам
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Offers Offers {
      get { return offers_; }
      set {
        offers_ = value;
      }
    }

    /// <summary>Field number for the "Achievements" field.</summary>
    public const int AchievementsFieldNumber = 14;
    private global::TelteVio.Achievements achievements_;
    /// <summary>
    ///достижения
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Achievements Achievements {
      get { return achievements_; }
      set {
        achievements_ = value;
      }
    }

    /// <summary>Field number for the "Missions" field.</summary>
    public const int MissionsFieldNumber = 15;
    private global::TelteVio.Missions missions_;
    /// <summary>
    ///миссии
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Missions Missions {
      get { return missions_; }
      set {
        missions_ = value;
      }
    }

    /// <summary>Field number for the "Quests" field.</summary>
    public const int QuestsFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first with a number above 15, so its wire tag needs two bytes; WriteTo and
    /// CalculateSize treat fields 16 to 18 differently for that reason.
    /// </summary>
    private global::TelteVio.Quests quests_;
    /// <summary>
    ///квесты
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Quests Quests {
      get { return quests_; }
      set {
        quests_ = value;
      }
    }

    /// <summary>Field number for the "Events" field.</summary>
    public const int EventsFieldNumber = 17;
    private global::TelteVio.Events events_;
    /// <summary>
    ///ивенты
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Events Events {
      get { return events_; }
      set {
        events_ = value;
      }
    }

    /// <summary>Field number for the "DailyLevels" field.</summary>
    public const int DailyLevelsFieldNumber = 18;
    private global::TelteVio.DailyLevels dailyLevels_;
    /// <summary>
    ///данные по ежедневным ивентам
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.DailyLevels DailyLevels {
      get { return dailyLevels_; }
      set {
        dailyLevels_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any object that is not a PDataGameBase into null, which the typed overload
    /// then reports as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PDataGameBase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PDataGameBase other) {
      // A null argument is never equal, even to a message with no fields set.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal to itself without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals gives true when both sides are null, false when only one is null,
      // and otherwise calls the sub-message's own Equals. An absent field is therefore not equal
      // to an empty but present sub-message. The checks stop at the first mismatch.
      if (!object.Equals(ChangedFields, other.ChangedFields)) return false;
      if (!object.Equals(Version, other.Version)) return false;
      if (!object.Equals(Invites, other.Invites)) return false;
      if (!object.Equals(Ads, other.Ads)) return false;
      if (!object.Equals(Stats, other.Stats)) return false;
      if (!object.Equals(Inventory, other.Inventory)) return false;
      if (!object.Equals(Kitchens, other.Kitchens)) return false;
      if (!object.Equals(Chests, other.Chests)) return false;
      if (!object.Equals(BattleResults, other.BattleResults)) return false;
      if (!object.Equals(Tokens, other.Tokens)) return false;
      if (!object.Equals(Energy, other.Energy)) return false;
      if (!object.Equals(Recipes, other.Recipes)) return false;
      if (!object.Equals(Offers, other.Offers)) return false;
      if (!object.Equals(Achievements, other.Achievements)) return false;
      if (!object.Equals(Missions, other.Missions)) return false;
      if (!object.Equals(Quests, other.Quests)) return false;
      if (!object.Equals(Events, other.Events)) return false;
      if (!object.Equals(DailyLevels, other.DailyLevels)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash, so a message with every field null
      // hashes to 1. Absent fields add nothing, which fits Equals, where equal messages have the
      // same non-null fields with equal values.
      int hash = 1;
      if (changedFields_ != null) hash ^= ChangedFields.GetHashCode();
      if (version_ != null) hash ^= Version.GetHashCode();
      if (invites_ != null) hash ^= Invites.GetHashCode();
      if (ads_ != null) hash ^= Ads.GetHashCode();
      if (stats_ != null) hash ^= Stats.GetHashCode();
      if (inventory_ != null) hash ^= Inventory.GetHashCode();
      if (kitchens_ != null) hash ^= Kitchens.GetHashCode();
      if (chests_ != null) hash ^= Chests.GetHashCode();
      if (battleResults_ != null) hash ^= BattleResults.GetHashCode();
      if (tokens_ != null) hash ^= Tokens.GetHashCode();
      if (energy_ != null) hash ^= Energy.GetHashCode();
      if (recipes_ != null) hash ^= Recipes.GetHashCode();
      if (offers_ != null) hash ^= Offers.GetHashCode();
      if (achievements_ != null) hash ^= Achievements.GetHashCode();
      if (missions_ != null) hash ^= Missions.GetHashCode();
      if (quests_ != null) hash ^= Quests.GetHashCode();
      if (events_ != null) hash ^= Events.GetHashCode();
      if (dailyLevels_ != null) hash ^= DailyLevels.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, meant for logging
      // and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-null field as a tag followed by a length-prefixed sub-message, in ascending
    /// field order, and skips null fields entirely. Each tag is the field number shifted left three
    /// bits OR wire type 2 (length-delimited): field 1 gives 1*8+2 = 10, field 2 gives 18, and so
    /// on to field 15, which gives 122.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (changedFields_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the sub-message's length as a varint followed by its bytes, so the
        // reader knows where this field ends.
        output.WriteMessage(ChangedFields);
      }
      if (version_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Version);
      }
      if (invites_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Invites);
      }
      if (ads_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Ads);
      }
      if (stats_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Stats);
      }
      if (inventory_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Inventory);
      }
      if (kitchens_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Kitchens);
      }
      if (chests_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Chests);
      }
      if (battleResults_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(BattleResults);
      }
      if (tokens_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Tokens);
      }
      if (energy_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Energy);
      }
      if (recipes_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Recipes);
      }
      if (offers_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Offers);
      }
      if (achievements_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Achievements);
      }
      if (missions_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(Missions);
      }
      if (quests_ != null) {
        // Field 16's tag is 16*8+2 = 130, which does not fit in one varint byte. The low seven
        // bits are 2, and with the continuation bit set that gives 130; the remaining bits,
        // 130>>7, give 1. That produces the bytes (130, 1).
        output.WriteRawTag(130, 1);
        output.WriteMessage(Quests);
      }
      if (events_ != null) {
        // Field 17: 17*8+2 = 138. The low seven bits are 10; 10|128 = 138, and the next byte is
        // 138>>7 = 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(Events);
      }
      if (dailyLevels_ != null) {
        // Field 18: 18*8+2 = 146. The low seven bits are 18; 18|128 = 146, and the next byte is 1.
        output.WriteRawTag(146, 1);
        output.WriteMessage(DailyLevels);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Counts exactly the bytes WriteTo would produce. For each present field that is its tag
      // bytes plus ComputeMessageSize, which covers both the length prefix and the sub-message
      // body. An all-null message has size 0.
      int size = 0;
      if (changedFields_ != null) {
        // Each one-byte tag for fields 1 to 15 adds 1 here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChangedFields);
      }
      if (version_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (invites_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Invites);
      }
      if (ads_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ads);
      }
      if (stats_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats);
      }
      if (inventory_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Inventory);
      }
      if (kitchens_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Kitchens);
      }
      if (chests_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chests);
      }
      if (battleResults_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BattleResults);
      }
      if (tokens_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tokens);
      }
      if (energy_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Energy);
      }
      if (recipes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Recipes);
      }
      if (offers_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Offers);
      }
      if (achievements_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Achievements);
      }
      if (missions_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Missions);
      }
      if (quests_ != null) {
        // Fields 16 to 18 add 2 for their two-byte tags, matching the raw tags written in WriteTo.
        // If these constants and the written tags disagreed, the length prefix of any enclosing
        // message would be wrong.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Quests);
      }
      if (events_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Events);
      }
      if (dailyLevels_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DailyLevels);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PDataGameBase other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only fields present in other are touched, and fields absent in other leave this message's
      // values as they were. A missing target is created empty first and then merged into
      // recursively, so this message never takes other's sub-message reference itself, and
      // sub-fields already set here survive unless other sets them too.
      if (other.changedFields_ != null) {
        if (changedFields_ == null) {
          changedFields_ = new global::TelteVio.ChangedFields();
        }
        ChangedFields.MergeFrom(other.ChangedFields);
      }
      if (other.version_ != null) {
        if (version_ == null) {
          version_ = new global::TelteVio.Version();
        }
        Version.MergeFrom(other.Version);
      }
      if (other.invites_ != null) {
        if (invites_ == null) {
          invites_ = new global::TelteVio.Invites();
        }
        Invites.MergeFrom(other.Invites);
      }
      if (other.ads_ != null) {
        if (ads_ == null) {
          ads_ = new global::TelteVio.Ads();
        }
        Ads.MergeFrom(other.Ads);
      }
      if (other.stats_ != null) {
        if (stats_ == null) {
          stats_ = new global::TelteVio.Stats();
        }
        Stats.MergeFrom(other.Stats);
      }
      if (other.inventory_ != null) {
        if (inventory_ == null) {
          inventory_ = new global::TelteVio.Inventory();
        }
        Inventory.MergeFrom(other.Inventory);
      }
      if (other.kitchens_ != null) {
        if (kitchens_ == null) {
          kitchens_ = new global::TelteVio.KitchenSpace();
        }
        Kitchens.MergeFrom(other.Kitchens);
      }
      if (other.chests_ != null) {
        if (chests_ == null) {
          chests_ = new global::TelteVio.Chests();
        }
        Chests.MergeFrom(other.Chests);
      }
      if (other.battleResults_ != null) {
        if (battleResults_ == null) {
          battleResults_ = new global::TelteVio.BattleResults();
        }
        BattleResults.MergeFrom(other.BattleResults);
      }
      if (other.tokens_ != null) {
        if (tokens_ == null) {
          tokens_ = new global::TelteVio.Tokens();
        }
        Tokens.MergeFrom(other.Tokens);
      }
      if (other.energy_ != null) {
        if (energy_ == null) {
          energy_ = new global::TelteVio.Energy();
        }
        Energy.MergeFrom(other.Energy);
      }
      if (other.recipes_ != null) {
        if (recipes_ == null) {
          recipes_ = new global::TelteVio.RecipesList();
        }
        Recipes.MergeFrom(other.Recipes);
      }
      if (other.offers_ != null) {
        if (offers_ == null) {
          offers_ = new global::TelteVio.Offers();
        }
        Offers.MergeFrom(other.Offers);
      }
      if (other.achievements_ != null) {
        if (achievements_ == null) {
          achievements_ = new global::TelteVio.Achievements();
        }
        Achievements.MergeFrom(other.Achievements);
      }
      if (other.missions_ != null) {
        if (missions_ == null) {
          missions_ = new global::TelteVio.Missions();
        }
        Missions.MergeFrom(other.Missions);
      }
      if (other.quests_ != null) {
        if (quests_ == null) {
          quests_ = new global::TelteVio.Quests();
        }
        Quests.MergeFrom(other.Quests);
      }
      if (other.events_ != null) {
        if (events_ == null) {
          events_ = new global::TelteVio.Events();
        }
        Events.MergeFrom(other.Events);
      }
      if (other.dailyLevels_ != null) {
        if (dailyLevels_ == null) {
          dailyLevels_ = new global::TelteVio.DailyLevels();
        }
        DailyLevels.MergeFrom(other.DailyLevels);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length-limited region when
      // this message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // A tag this type does not know is skipped together with its payload and not stored
          // anywhere, so WriteTo does not emit it when the message is written out again.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 with wire type 2. ReadMessage fills the existing instance, so if the
          // field appears twice on the wire, the second copy merges into the first instead of
          // replacing it.
          case 10: {
            if (changedFields_ == null) {
              changedFields_ = new global::TelteVio.ChangedFields();
            }
            input.ReadMessage(changedFields_);
            break;
          }
          case 18: {
            if (version_ == null) {
              version_ = new global::TelteVio.Version();
            }
            input.ReadMessage(version_);
            break;
          }
          case 26: {
            if (invites_ == null) {
              invites_ = new global::TelteVio.Invites();
            }
            input.ReadMessage(invites_);
            break;
          }
          case 34: {
            if (ads_ == null) {
              ads_ = new global::TelteVio.Ads();
            }
            input.ReadMessage(ads_);
            break;
          }
          case 42: {
            if (stats_ == null) {
              stats_ = new global::TelteVio.Stats();
            }
            input.ReadMessage(stats_);
            break;
          }
          case 50: {
            if (inventory_ == null) {
              inventory_ = new global::TelteVio.Inventory();
            }
            input.ReadMessage(inventory_);
            break;
          }
          case 58: {
            if (kitchens_ == null) {
              kitchens_ = new global::TelteVio.KitchenSpace();
            }
            input.ReadMessage(kitchens_);
            break;
          }
          case 66: {
            if (chests_ == null) {
              chests_ = new global::TelteVio.Chests();
            }
            input.ReadMessage(chests_);
            break;
          }
          case 74: {
            if (battleResults_ == null) {
              battleResults_ = new global::TelteVio.BattleResults();
            }
            input.ReadMessage(battleResults_);
            break;
          }
          case 82: {
            if (tokens_ == null) {
              tokens_ = new global::TelteVio.Tokens();
            }
            input.ReadMessage(tokens_);
            break;
          }
          case 90: {
            if (energy_ == null) {
              energy_ = new global::TelteVio.Energy();
            }
            input.ReadMessage(energy_);
            break;
          }
          case 98: {
            if (recipes_ == null) {
              recipes_ = new global::TelteVio.RecipesList();
            }
            input.ReadMessage(recipes_);
            break;
          }
          case 106: {
            if (offers_ == null) {
              offers_ = new global::TelteVio.Offers();
            }
            input.ReadMessage(offers_);
            break;
          }
          case 114: {
            if (achievements_ == null) {
              achievements_ = new global::TelteVio.Achievements();
            }
            input.ReadMessage(achievements_);
            break;
          }
          case 122: {
            if (missions_ == null) {
              missions_ = new global::TelteVio.Missions();
            }
            input.ReadMessage(missions_);
            break;
          }
          // The tag is read as one full varint value, so the two bytes (130, 1) written for field
          // 16 come back as 130 here.
          case 130: {
            if (quests_ == null) {
              quests_ = new global::TelteVio.Quests();
            }
            input.ReadMessage(quests_);
            break;
          }
          // Field 17 arrives as 138, decoded from the two bytes (138, 1).
          case 138: {
            if (events_ == null) {
              events_ = new global::TelteVio.Events();
            }
            input.ReadMessage(events_);
            break;
          }
          // Field 18 arrives as 146, decoded from the two bytes (146, 1).
          case 146: {
            if (dailyLevels_ == null) {
              dailyLevels_ = new global::TelteVio.DailyLevels();
            }
            input.ReadMessage(dailyLevels_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
