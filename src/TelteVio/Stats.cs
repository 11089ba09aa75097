/*
 * Defines the Stats protocol-buffers message: six uint counters and identifiers, two optional
 * sub-messages (Kitchens, ArenaStats) and five repeated fields, four holding messages and one
 * holding BelvaTro.TutorialStepType values. It follows proto3 presence rules: a uint of 0 and a
 * null sub-message count as absent, so WriteTo, CalculateSize and GetHashCode skip them, while a
 * repeated field is written whenever it is non-empty. WriteTo and CalculateSize walk the fields in
 * the same order and must agree byte for byte. MergeFrom, from a message or a stream, overwrites
 * scalars only with non-zero values, merges sub-messages into existing instances and appends to
 * lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Message
  public sealed class Stats : pb::IMessage<Stats> {
    /// <summary>
    /// Each parse starts from a fresh, empty Stats built by this factory, which MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<Stats> _parser = new pb::MessageParser<Stats>(() => new Stats());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Stats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is the ninth message in StatsReflection's type table, after KitchenStats through
      // ComplexDeviceShopStats; reordering that table breaks this lookup.
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stats(Stats other) : this() {
      // Scalars are copied by value, sub-messages are cloned only when present so null stays null,
      // and every repeated field gets its own cloned list.
      battlesCount_ = other.battlesCount_;
      inBattleTime_ = other.inBattleTime_;
      loginUnixTime_ = other.loginUnixTime_;
      accountCreationTime_ = other.accountCreationTime_;
      Kitchens = other.kitchens_ != null ? other.Kitchens.Clone() : null;
      devices_ = other.devices_.Clone();
      interiorItems_ = other.interiorItems_.Clone();
      ArenaStats = other.arenaStats_ != null ? other.ArenaStats.Clone() : null;
      openChest_ = other.openChest_;
      challenges_ = other.challenges_.Clone();
      complexDevices_ = other.complexDevices_.Clone();
      characterID_ = other.characterID_;
      tutorialProgress_ = other.tutorialProgress_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Stats Clone() {
      // Returns a deep copy through the copy constructor, so changes to the clone's lists or
      // sub-messages do not reach this instance.
      return new Stats(this);
    }

    /// <summary>Field number for the "BattlesCount" field.</summary>
    public const int BattlesCountFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the absent state; an explicit 0 cannot be told apart from an unset
    /// value.
    /// </summary>
    private uint battlesCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BattlesCount {
      get { return battlesCount_; }
      set {
        battlesCount_ = value;
      }
    }

    /// <summary>Field number for the "InBattleTime" field.</summary>
    public const int InBattleTimeFieldNumber = 2;
    private uint inBattleTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InBattleTime {
      get { return inBattleTime_; }
      set {
        inBattleTime_ = value;
      }
    }

    /// <summary>Field number for the "LoginUnixTime" field.</summary>
    public const int LoginUnixTimeFieldNumber = 3;
    private uint loginUnixTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LoginUnixTime {
      get { return loginUnixTime_; }
      set {
        loginUnixTime_ = value;
      }
    }

    /// <summary>Field number for the "AccountCreationTime" field.</summary>
    public const int AccountCreationTimeFieldNumber = 4;
    private uint accountCreationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AccountCreationTime {
      get { return accountCreationTime_; }
      set {
        accountCreationTime_ = value;
      }
    }

    /// <summary>Field number for the "Kitchens" field.</summary>
    public const int KitchensFieldNumber = 5;
    /// <summary>
    /// Null means absent; the getter never creates an instance, so readers must check for null
    /// before using it.
    /// </summary>
    private global::TelteVio.KitchenStats kitchens_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.KitchenStats Kitchens {
      get { return kitchens_; }
      set {
        kitchens_ = value;
      }
    }

    /// <summary>Field number for the "Devices" field.</summary>
    public const int DevicesFieldNumber = 6;
    /// <summary>
    /// Tag 50 = (6 &lt;&lt; 3) | 2: field 6, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.DeviceShopStats> _repeated_devices_codec
        = pb::FieldCodec.ForMessage(50, global::TelteVio.DeviceShopStats.Parser);
    /// <summary>
    /// The list instances are readonly and never null; callers change contents through the
    /// property, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.DeviceShopStats> devices_ = new pbc::RepeatedField<global::TelteVio.DeviceShopStats>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.DeviceShopStats> Devices {
      get { return devices_; }
    }

    /// <summary>Field number for the "InteriorItems" field.</summary>
    public const int InteriorItemsFieldNumber = 7;
    /// <summary>
    /// Tag 58 = (7 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.InteriorItemsShopStats> _repeated_interiorItems_codec
        = pb::FieldCodec.ForMessage(58, global::TelteVio.InteriorItemsShopStats.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.InteriorItemsShopStats> interiorItems_ = new pbc::RepeatedField<global::TelteVio.InteriorItemsShopStats>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.InteriorItemsShopStats> InteriorItems {
      get { return interiorItems_; }
    }

    /// <summary>Field number for the "ArenaStats" field.</summary>
    public const int ArenaStatsFieldNumber = 8;
    private global::TelteVio.ArenaStats arenaStats_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.ArenaStats ArenaStats {
      get { return arenaStats_; }
      set {
        arenaStats_ = value;
      }
    }

    /// <summary>Field number for the "OpenChest" field.</summary>
    public const int OpenChestFieldNumber = 9;
    private uint openChest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OpenChest {
      get { return openChest_; }
      set {
        openChest_ = value;
      }
    }

    /// <summary>Field number for the "Challenges" field.</summary>
    public const int ChallengesFieldNumber = 10;
    /// <summary>
    /// Tag 82 = (10 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.Challenge> _repeated_challenges_codec
        = pb::FieldCodec.ForMessage(82, global::TelteVio.Challenge.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.Challenge> challenges_ = new pbc::RepeatedField<global::TelteVio.Challenge>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.Challenge> Challenges {
      get { return challenges_; }
    }

    /// <summary>Field number for the "ComplexDevices" field.</summary>
    public const int ComplexDevicesFieldNumber = 11;
    /// <summary>
    /// Tag 90 = (11 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.ComplexDeviceShopStats> _repeated_complexDevices_codec
        = pb::FieldCodec.ForMessage(90, global::TelteVio.ComplexDeviceShopStats.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.ComplexDeviceShopStats> complexDevices_ = new pbc::RepeatedField<global::TelteVio.ComplexDeviceShopStats>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ComplexDeviceShopStats> ComplexDevices {
      get { return complexDevices_; }
    }

    /// <summary>Field number for the "CharacterID" field.</summary>
    public const int CharacterIDFieldNumber = 12;
    private uint characterID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CharacterID {
      get { return characterID_; }
      set {
        characterID_ = value;
      }
    }

    /// <summary>Field number for the "TutorialProgress" field.</summary>
    public const int TutorialProgressFieldNumber = 13;
    /// <summary>
    /// Tag 106 = (13 &lt;&lt; 3) | 2 selects the packed form, with all values in one
    /// length-delimited block; the lambdas cast between the enum and int, so ints with no named
    /// member pass through unchanged.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.TutorialStepType> _repeated_tutorialProgress_codec
        = pb::FieldCodec.ForEnum(106, x => (int) x, x => (global::BelvaTro.TutorialStepType) x);
    private readonly pbc::RepeatedField<global::BelvaTro.TutorialStepType> tutorialProgress_ = new pbc::RepeatedField<global::BelvaTro.TutorialStepType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.TutorialStepType> TutorialProgress {
      get { return tutorialProgress_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Stats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Stats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value; sub-messages compare through object.Equals, so two nulls are
      // equal and null never equals an empty instance; lists compare element by element in order.
      if (BattlesCount != other.BattlesCount) return false;
      if (InBattleTime != other.InBattleTime) return false;
      if (LoginUnixTime != other.LoginUnixTime) return false;
      if (AccountCreationTime != other.AccountCreationTime) return false;
      if (!object.Equals(Kitchens, other.Kitchens)) return false;
      if(!devices_.Equals(other.devices_)) return false;
      if(!interiorItems_.Equals(other.interiorItems_)) return false;
      if (!object.Equals(ArenaStats, other.ArenaStats)) return false;
      if (OpenChest != other.OpenChest) return false;
      if(!challenges_.Equals(other.challenges_)) return false;
      if(!complexDevices_.Equals(other.complexDevices_)) return false;
      if (CharacterID != other.CharacterID) return false;
      if(!tutorialProgress_.Equals(other.tutorialProgress_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at 0 are left out and each present value is XORed in; for example, BattlesCount 5
      // alone turns hash 1 into 1 ^ 5 = 4.
      if (BattlesCount != 0) hash ^= BattlesCount.GetHashCode();
      if (InBattleTime != 0) hash ^= InBattleTime.GetHashCode();
      if (LoginUnixTime != 0) hash ^= LoginUnixTime.GetHashCode();
      if (AccountCreationTime != 0) hash ^= AccountCreationTime.GetHashCode();
      // Only a non-null sub-message contributes, which keeps the hash in line with Equals telling
      // null apart from empty.
      if (kitchens_ != null) hash ^= Kitchens.GetHashCode();
      hash ^= devices_.GetHashCode();
      hash ^= interiorItems_.GetHashCode();
      if (arenaStats_ != null) hash ^= ArenaStats.GetHashCode();
      if (OpenChest != 0) hash ^= OpenChest.GetHashCode();
      hash ^= challenges_.GetHashCode();
      hash ^= complexDevices_.GetHashCode();
      if (CharacterID != 0) hash ^= CharacterID.GetHashCode();
      // Lists are folded in even when empty.
      hash ^= tutorialProgress_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 = (1 << 3) | 0, a varint; fields are emitted in field-number order, and zero values
      // are skipped entirely.
      if (BattlesCount != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(BattlesCount);
      }
      if (InBattleTime != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(InBattleTime);
      }
      if (LoginUnixTime != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(LoginUnixTime);
      }
      if (AccountCreationTime != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(AccountCreationTime);
      }
      // Tag 42 = (5 << 3) | 2. WriteMessage writes the sub-message's length followed by its body.
      // Even an empty sub-message is written as the tag and a length of 0, so its presence
      // survives a round trip.
      if (kitchens_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Kitchens);
      }
      // Repeated fields write nothing when empty and otherwise one tagged record per element.
      devices_.WriteTo(output, _repeated_devices_codec);
      interiorItems_.WriteTo(output, _repeated_interiorItems_codec);
      if (arenaStats_ != null) {
        // Tag 66 = (8 << 3) | 2.
        output.WriteRawTag(66);
        output.WriteMessage(ArenaStats);
      }
      if (OpenChest != 0) {
        // Tag 72 = (9 << 3) | 0.
        output.WriteRawTag(72);
        output.WriteUInt32(OpenChest);
      }
      challenges_.WriteTo(output, _repeated_challenges_codec);
      complexDevices_.WriteTo(output, _repeated_complexDevices_codec);
      if (CharacterID != 0) {
        // Tag 96 = (12 << 3) | 0.
        output.WriteRawTag(96);
        output.WriteUInt32(CharacterID);
      }
      // A non-empty enum list is written once as tag 106, a byte length and the packed varints.
      tutorialProgress_.WriteTo(output, _repeated_tutorialProgress_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattlesCount != 0) {
        // Every tag here is below 128, so it costs one byte. The value is a varint, so for example
        // 300 needs 2 bytes and the field totals 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BattlesCount);
      }
      if (InBattleTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InBattleTime);
      }
      if (LoginUnixTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LoginUnixTime);
      }
      if (AccountCreationTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AccountCreationTime);
      }
      // An absent sub-message adds nothing; a present empty one adds 2 bytes, its tag and a zero
      // length, because ComputeMessageSize already counts the length prefix.
      if (kitchens_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Kitchens);
      }
      // Repeated sizes include their own tags and length prefixes, so nothing is added here.
      size += devices_.CalculateSize(_repeated_devices_codec);
      size += interiorItems_.CalculateSize(_repeated_interiorItems_codec);
      if (arenaStats_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArenaStats);
      }
      if (OpenChest != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OpenChest);
      }
      size += challenges_.CalculateSize(_repeated_challenges_codec);
      size += complexDevices_.CalculateSize(_repeated_complexDevices_codec);
      if (CharacterID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CharacterID);
      }
      size += tutorialProgress_.CalculateSize(_repeated_tutorialProgress_codec);
      // Must equal what WriteTo emits, since callers size buffers from this total.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Stats other) {
      if (other == null) {
        return;
      }
      // A 0 in other never overwrites, so a merge cannot reset a counter to zero.
      if (other.BattlesCount != 0) {
        BattlesCount = other.BattlesCount;
      }
      if (other.InBattleTime != 0) {
        InBattleTime = other.InBattleTime;
      }
      if (other.LoginUnixTime != 0) {
        LoginUnixTime = other.LoginUnixTime;
      }
      if (other.AccountCreationTime != 0) {
        AccountCreationTime = other.AccountCreationTime;
      }
      if (other.kitchens_ != null) {
        // Creates an empty target first and then merges field by field, so values already set here
        // survive unless other overrides them.
        if (kitchens_ == null) {
          kitchens_ = new global::TelteVio.KitchenStats();
        }
        Kitchens.MergeFrom(other.Kitchens);
      }
      // Lists are appended, not replaced, and duplicates are kept.
      devices_.Add(other.devices_);
      interiorItems_.Add(other.interiorItems_);
      if (other.arenaStats_ != null) {
        if (arenaStats_ == null) {
          arenaStats_ = new global::TelteVio.ArenaStats();
        }
        ArenaStats.MergeFrom(other.ArenaStats);
      }
      if (other.OpenChest != 0) {
        OpenChest = other.OpenChest;
      }
      challenges_.Add(other.challenges_);
      complexDevices_.Add(other.complexDevices_);
      if (other.CharacterID != 0) {
        CharacterID = other.CharacterID;
      }
      tutorialProgress_.Add(other.tutorialProgress_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so they are dropped when the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of a scalar overwrites an earlier one, so the last value read
            // wins.
            BattlesCount = input.ReadUInt32();
            break;
          }
          case 16: {
            InBattleTime = input.ReadUInt32();
            break;
          }
          case 24: {
            LoginUnixTime = input.ReadUInt32();
            break;
          }
          case 32: {
            AccountCreationTime = input.ReadUInt32();
            break;
          }
          case 42: {
            // Repeated occurrences of field 5 merge into the same instance rather than replacing
            // it.
            if (kitchens_ == null) {
              kitchens_ = new global::TelteVio.KitchenStats();
            }
            // ReadMessage reads a length prefix and merges that many bytes into the existing
            // instance.
            input.ReadMessage(kitchens_);
            break;
          }
          case 50: {
            devices_.AddEntriesFrom(input, _repeated_devices_codec);
            break;
          }
          case 58: {
            interiorItems_.AddEntriesFrom(input, _repeated_interiorItems_codec);
            break;
          }
          case 66: {
            if (arenaStats_ == null) {
              arenaStats_ = new global::TelteVio.ArenaStats();
            }
            input.ReadMessage(arenaStats_);
            break;
          }
          case 72: {
            OpenChest = input.ReadUInt32();
            break;
          }
          case 82: {
            // Each tag-82 record adds one Challenge, in wire order.
            challenges_.AddEntriesFrom(input, _repeated_challenges_codec);
            break;
          }
          case 90: {
            complexDevices_.AddEntriesFrom(input, _repeated_complexDevices_codec);
            break;
          }
          case 96: {
            CharacterID = input.ReadUInt32();
            break;
          }
          // Accepts both encodings: 106 is the packed block, and 104 = (13 << 3) | 0 is a single
          // varint; AddEntriesFrom reads either form.
          case 106:
          case 104: {
            tutorialProgress_.AddEntriesFrom(input, _repeated_tutorialProgress_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
