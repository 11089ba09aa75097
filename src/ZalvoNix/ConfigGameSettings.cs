/*
 * Holds twenty-nine single configuration values and one list of unsigned integers as a Protocol
 * Buffers message that can be copied, compared, hashed, merged, serialized and parsed. Parsing
 * enters through Parser, which makes an empty instance and fills it with
 * MergeFrom(CodedInputStream). Serializing pairs CalculateSize with WriteTo, and the two must
 * agree byte for byte on which fields appear and how long each is. For every single-valued field,
 * zero or the empty string is the default: such values are not written, add nothing to the hash
 * and are not copied by MergeFrom(ConfigGameSettings). State shared across instances is limited to
 * the static parser and the static codec for the list.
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
  /// Equality, hashing, copying, merging, size counting, writing and reading all walk the same
  /// thirty fields in field-number order, so a field added to one of these methods must be added to
  /// every one of them to keep them consistent.
  /// </summary>
  public sealed class ConfigGameSettings : pb::IMessage<ConfigGameSettings> {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills, so parsed messages never share fields or lists.
    /// </summary>
    private static readonly pb::MessageParser<ConfigGameSettings> _parser = new pb::MessageParser<ConfigGameSettings>(() => new ConfigGameSettings());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigGameSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Binds this class to the message at position 0 of the reflection class's message list, so
      // the descriptor returned depends on that position staying fixed.
      get { return global::ZalvoNix.ConfigGameSettingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameSettings(ConfigGameSettings other) : this() {
      height_ = other.height_;
      width_ = other.width_;
      energyMax_ = other.energyMax_;
      energyRecoveryTime_ = other.energyRecoveryTime_;
      secondToHardExchange_ = other.secondToHardExchange_;
      maxBooksSlots_ = other.maxBooksSlots_;
      maxBooksReading_ = other.maxBooksReading_;
      characterLinearSpeed_ = other.characterLinearSpeed_;
      characterAngularSpeed_ = other.characterAngularSpeed_;
      minEnergyMatchValue_ = other.minEnergyMatchValue_;
      kitchenRecipeLimit_ = other.kitchenRecipeLimit_;
      arenaTickEveryNMilliseconds_ = other.arenaTickEveryNMilliseconds_;
      arenaSleepNMillisecondsBeforeCloseSession_ = other.arenaSleepNMillisecondsBeforeCloseSession_;
      queueTimeGap_ = other.queueTimeGap_;
      customerTimeSpawnAbsoluteGap_ = other.customerTimeSpawnAbsoluteGap_;
      customerTimeSpawnPortionMaxGap_ = other.customerTimeSpawnPortionMaxGap_;
      minimalLevelForQuests_ = other.minimalLevelForQuests_;
      maxTutorialLevel_ = other.maxTutorialLevel_;
      matchmakeWithFriendsWaiting_ = other.matchmakeWithFriendsWaiting_;
      maxPauseAttempts_ = other.maxPauseAttempts_;
      maxPauseTimeSeconds_ = other.maxPauseTimeSeconds_;
      maxConsumableOfferSeconds_ = other.maxConsumableOfferSeconds_;
      maxConsumablePurchaseAttempts_ = other.maxConsumablePurchaseAttempts_;
      consumableQueueTimeIncrease_ = other.consumableQueueTimeIncrease_;
      consumableNapkinTimeIncrease_ = other.consumableNapkinTimeIncrease_;
      minRemainingPauseForConsumableOffer_ = other.minRemainingPauseForConsumableOffer_;
      userAgreementLink_ = other.userAgreementLink_;
      facebookLink_ = other.facebookLink_;
      // Without Clone both instances would hold the same RepeatedField, and an Add or MergeFrom on
      // one would show up in the other.
      surveyRequestLevels_ = other.surveyRequestLevels_.Clone();
      surveyUrl_ = other.surveyUrl_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameSettings Clone() {
      return new ConfigGameSettings(this);
    }

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 1;
    /// <summary>
    /// Field 1 travels as a varint with wire tag 8 (1 &lt;&lt; 3 | 0), the tag that WriteTo emits
    /// and that the reading loop matches in case 8.
    /// </summary>
    private uint height_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 2;
    private uint width_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    /// <summary>Field number for the "energyMax" field.</summary>
    public const int EnergyMaxFieldNumber = 3;
    /// <summary>
    /// Signed int32 written as a plain varint, not zigzag, so a negative value such as -1 costs 10
    /// bytes on the wire, which CalculateSize accounts for through ComputeInt32Size.
    /// </summary>
    private int energyMax_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnergyMax {
      get { return energyMax_; }
      set {
        energyMax_ = value;
      }
    }

    /// <summary>Field number for the "energyRecoveryTime" field.</summary>
    public const int EnergyRecoveryTimeFieldNumber = 4;
    /// <summary>
    /// int64 varint with tag 32 (4 &lt;&lt; 3 | 0); like the int32 fields, any negative value takes
    /// 10 bytes.
    /// </summary>
    private long energyRecoveryTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EnergyRecoveryTime {
      get { return energyRecoveryTime_; }
      set {
        energyRecoveryTime_ = value;
      }
    }

    /// <summary>Field number for the "secondToHardExchange" field.</summary>
    public const int SecondToHardExchangeFieldNumber = 5;
    /// <summary>
    /// A float uses the fixed 32-bit wire type, so its tag is 45 (5 &lt;&lt; 3 | 5) and it always
    /// takes 4 data bytes whatever its value.
    /// </summary>
    private float secondToHardExchange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SecondToHardExchange {
      get { return secondToHardExchange_; }
      set {
        secondToHardExchange_ = value;
      }
    }

    /// <summary>Field number for the "maxBooksSlots" field.</summary>
    public const int MaxBooksSlotsFieldNumber = 6;
    private uint maxBooksSlots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxBooksSlots {
      get { return maxBooksSlots_; }
      set {
        maxBooksSlots_ = value;
      }
    }

    /// <summary>Field number for the "maxBooksReading" field.</summary>
    public const int MaxBooksReadingFieldNumber = 7;
    private uint maxBooksReading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxBooksReading {
      get { return maxBooksReading_; }
      set {
        maxBooksReading_ = value;
      }
    }

    /// <summary>Field number for the "characterLinearSpeed" field.</summary>
    public const int CharacterLinearSpeedFieldNumber = 8;
    private float characterLinearSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CharacterLinearSpeed {
      get { return characterLinearSpeed_; }
      set {
        characterLinearSpeed_ = value;
      }
    }

    /// <summary>Field number for the "characterAngularSpeed" field.</summary>
    public const int CharacterAngularSpeedFieldNumber = 9;
    private float characterAngularSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CharacterAngularSpeed {
      get { return characterAngularSpeed_; }
      set {
        characterAngularSpeed_ = value;
      }
    }

    /// <summary>Field number for the "minEnergyMatchValue" field.</summary>
    public const int MinEnergyMatchValueFieldNumber = 10;
    private int minEnergyMatchValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MinEnergyMatchValue {
      get { return minEnergyMatchValue_; }
      set {
        minEnergyMatchValue_ = value;
      }
    }

    /// <summary>Field number for the "kitchenRecipeLimit" field.</summary>
    public const int KitchenRecipeLimitFieldNumber = 11;
    private uint kitchenRecipeLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint KitchenRecipeLimit {
      get { return kitchenRecipeLimit_; }
      set {
        kitchenRecipeLimit_ = value;
      }
    }

    /// <summary>Field number for the "arenaTickEveryNMilliseconds" field.</summary>
    public const int ArenaTickEveryNMillisecondsFieldNumber = 12;
    private uint arenaTickEveryNMilliseconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ArenaTickEveryNMilliseconds {
      get { return arenaTickEveryNMilliseconds_; }
      set {
        arenaTickEveryNMilliseconds_ = value;
      }
    }

    /// <summary>Field number for the "arenaSleepNMillisecondsBeforeCloseSession" field.</summary>
    public const int ArenaSleepNMillisecondsBeforeCloseSessionFieldNumber = 13;
    private uint arenaSleepNMillisecondsBeforeCloseSession_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ArenaSleepNMillisecondsBeforeCloseSession {
      get { return arenaSleepNMillisecondsBeforeCloseSession_; }
      set {
        arenaSleepNMillisecondsBeforeCloseSession_ = value;
      }
    }

    /// <summary>Field number for the "queueTimeGap" field.</summary>
    public const int QueueTimeGapFieldNumber = 14;
    private uint queueTimeGap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint QueueTimeGap {
      get { return queueTimeGap_; }
      set {
        queueTimeGap_ = value;
      }
    }

    /// <summary>Field number for the "customerTimeSpawnAbsoluteGap" field.</summary>
    public const int CustomerTimeSpawnAbsoluteGapFieldNumber = 15;
    private uint customerTimeSpawnAbsoluteGap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CustomerTimeSpawnAbsoluteGap {
      get { return customerTimeSpawnAbsoluteGap_; }
      set {
        customerTimeSpawnAbsoluteGap_ = value;
      }
    }

    /// <summary>Field number for the "customerTimeSpawnPortionMaxGap" field.</summary>
    public const int CustomerTimeSpawnPortionMaxGapFieldNumber = 16;
    /// <summary>
    /// Field 16 is a fixed 64-bit double. Its tag, 129 (16 &lt;&lt; 3 | 1), is the first in this
    /// message that needs two varint bytes, so from here on tags count as 2 in CalculateSize.
    /// </summary>
    private double customerTimeSpawnPortionMaxGap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double CustomerTimeSpawnPortionMaxGap {
      get { return customerTimeSpawnPortionMaxGap_; }
      set {
        customerTimeSpawnPortionMaxGap_ = value;
      }
    }

    /// <summary>Field number for the "minimalLevelForQuests" field.</summary>
    public const int MinimalLevelForQuestsFieldNumber = 17;
    /// <summary>
    /// From field 16 upward every tag takes two bytes; field 17 gives tag 136 (17 &lt;&lt; 3 | 0),
    /// which is written as the bytes 136, 1.
    /// </summary>
    private uint minimalLevelForQuests_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MinimalLevelForQuests {
      get { return minimalLevelForQuests_; }
      set {
        minimalLevelForQuests_ = value;
      }
    }

    /// <summary>Field number for the "maxTutorialLevel" field.</summary>
    public const int MaxTutorialLevelFieldNumber = 18;
    private uint maxTutorialLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MaxTutorialLevel {
      get { return maxTutorialLevel_; }
      set {
        maxTutorialLevel_ = value;
      }
    }

    /// <summary>Field number for the "matchmakeWithFriendsWaiting" field.</summary>
    public const int MatchmakeWithFriendsWaitingFieldNumber = 19;
    private int matchmakeWithFriendsWaiting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MatchmakeWithFriendsWaiting {
      get { return matchmakeWithFriendsWaiting_; }
      set {
        matchmakeWithFriendsWaiting_ = value;
      }
    }

    /// <summary>Field number for the "maxPauseAttempts" field.</summary>
    public const int MaxPauseAttemptsFieldNumber = 20;
    private int maxPauseAttempts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPauseAttempts {
      get { return maxPauseAttempts_; }
      set {
        maxPauseAttempts_ = value;
      }
    }

    /// <summary>Field number for the "maxPauseTimeSeconds" field.</summary>
    public const int MaxPauseTimeSecondsFieldNumber = 21;
    private int maxPauseTimeSeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxPauseTimeSeconds {
      get { return maxPauseTimeSeconds_; }
      set {
        maxPauseTimeSeconds_ = value;
      }
    }

    /// <summary>Field number for the "maxConsumableOfferSeconds" field.</summary>
    public const int MaxConsumableOfferSecondsFieldNumber = 22;
    private int maxConsumableOfferSeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxConsumableOfferSeconds {
      get { return maxConsumableOfferSeconds_; }
      set {
        maxConsumableOfferSeconds_ = value;
      }
    }

    /// <summary>Field number for the "maxConsumablePurchaseAttempts" field.</summary>
    public const int MaxConsumablePurchaseAttemptsFieldNumber = 23;
    private int maxConsumablePurchaseAttempts_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxConsumablePurchaseAttempts {
      get { return maxConsumablePurchaseAttempts_; }
      set {
        maxConsumablePurchaseAttempts_ = value;
      }
    }

    /// <summary>Field number for the "consumableQueueTimeIncrease" field.</summary>
    public const int ConsumableQueueTimeIncreaseFieldNumber = 24;
    private long consumableQueueTimeIncrease_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ConsumableQueueTimeIncrease {
      get { return consumableQueueTimeIncrease_; }
      set {
        consumableQueueTimeIncrease_ = value;
      }
    }

    /// <summary>Field number for the "consumableNapkinTimeIncrease" field.</summary>
    public const int ConsumableNapkinTimeIncreaseFieldNumber = 25;
    private long consumableNapkinTimeIncrease_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ConsumableNapkinTimeIncrease {
      get { return consumableNapkinTimeIncrease_; }
      set {
        consumableNapkinTimeIncrease_ = value;
      }
    }

    /// <summary>Field number for the "minRemainingPauseForConsumableOffer" field.</summary>
    public const int MinRemainingPauseForConsumableOfferFieldNumber = 26;
    private long minRemainingPauseForConsumableOffer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MinRemainingPauseForConsumableOffer {
      get { return minRemainingPauseForConsumableOffer_; }
      set {
        minRemainingPauseForConsumableOffer_ = value;
      }
    }

    /// <summary>Field number for the "userAgreementLink" field.</summary>
    public const int UserAgreementLinkFieldNumber = 27;
    /// <summary>
    /// Starts as empty rather than null, and the setter rejects null, so the Length checks in
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null string.
    /// </summary>
    private string userAgreementLink_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserAgreementLink {
      get { return userAgreementLink_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the way to clear this value is to
        // assign an empty string, which is then left out of the wire form.
        userAgreementLink_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "facebookLink" field.</summary>
    public const int FacebookLinkFieldNumber = 28;
    private string facebookLink_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FacebookLink {
      get { return facebookLink_; }
      set {
        // Same null rule as UserAgreementLink; tag 226 is 28 << 3 | 2, the length-delimited wire
        // type used for strings.
        facebookLink_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "surveyRequestLevels" field.</summary>
    public const int SurveyRequestLevelsFieldNumber = 29;
    /// <summary>
    /// Codec for field 29 built with tag 234 (29 &lt;&lt; 3 | 2), the length-delimited form, so the
    /// list is written as one packed block: tag, byte length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_surveyRequestLevels_codec
        = pb::FieldCodec.ForUInt32(234);
    /// <summary>
    /// Read-only and exposed without a setter: callers change the list in place through
    /// SurveyRequestLevels, and each instance keeps the same list object for its whole life.
    /// </summary>
    private readonly pbc::RepeatedField<uint> surveyRequestLevels_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> SurveyRequestLevels {
      get { return surveyRequestLevels_; }
    }

    /// <summary>Field number for the "surveyUrl" field.</summary>
    public const int SurveyUrlFieldNumber = 30;
    private string surveyUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SurveyUrl {
      get { return surveyUrl_; }
      set {
        // Same null rule as the other string fields; tag 242 is 30 << 3 | 2.
        surveyUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or an object of another type becomes null through the as cast, and the
      // typed overload turns that into false.
      return Equals(other as ConfigGameSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigGameSettings other) {
      // Rejects null first, then short-cuts on the same reference, then compares fields in
      // field-number order and returns at the first difference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Height != other.Height) return false;
      if (Width != other.Width) return false;
      if (EnergyMax != other.EnergyMax) return false;
      if (EnergyRecoveryTime != other.EnergyRecoveryTime) return false;
      if (SecondToHardExchange != other.SecondToHardExchange) return false;
      if (MaxBooksSlots != other.MaxBooksSlots) return false;
      if (MaxBooksReading != other.MaxBooksReading) return false;
      if (CharacterLinearSpeed != other.CharacterLinearSpeed) return false;
      if (CharacterAngularSpeed != other.CharacterAngularSpeed) return false;
      if (MinEnergyMatchValue != other.MinEnergyMatchValue) return false;
      if (KitchenRecipeLimit != other.KitchenRecipeLimit) return false;
      if (ArenaTickEveryNMilliseconds != other.ArenaTickEveryNMilliseconds) return false;
      if (ArenaSleepNMillisecondsBeforeCloseSession != other.ArenaSleepNMillisecondsBeforeCloseSession) return false;
      if (QueueTimeGap != other.QueueTimeGap) return false;
      if (CustomerTimeSpawnAbsoluteGap != other.CustomerTimeSpawnAbsoluteGap) return false;
      if (CustomerTimeSpawnPortionMaxGap != other.CustomerTimeSpawnPortionMaxGap) return false;
      if (MinimalLevelForQuests != other.MinimalLevelForQuests) return false;
      if (MaxTutorialLevel != other.MaxTutorialLevel) return false;
      if (MatchmakeWithFriendsWaiting != other.MatchmakeWithFriendsWaiting) return false;
      if (MaxPauseAttempts != other.MaxPauseAttempts) return false;
      if (MaxPauseTimeSeconds != other.MaxPauseTimeSeconds) return false;
      if (MaxConsumableOfferSeconds != other.MaxConsumableOfferSeconds) return false;
      if (MaxConsumablePurchaseAttempts != other.MaxConsumablePurchaseAttempts) return false;
      if (ConsumableQueueTimeIncrease != other.ConsumableQueueTimeIncrease) return false;
      if (ConsumableNapkinTimeIncrease != other.ConsumableNapkinTimeIncrease) return false;
      if (MinRemainingPauseForConsumableOffer != other.MinRemainingPauseForConsumableOffer) return false;
      if (UserAgreementLink != other.UserAgreementLink) return false;
      if (FacebookLink != other.FacebookLink) return false;
      // RepeatedField equality compares element by element in order, so [3, 7] and [7, 3] are
      // unequal, while two empty lists are equal.
      if(!surveyRequestLevels_.Equals(other.surveyRequestLevels_)) return false;
      if (SurveyUrl != other.SurveyUrl) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that is not at its default; a default field adds
      // nothing, so instances that Equals treats as equal get the same hash. XOR ignores which
      // field a value came from, so Height = 5 with Width = 0 and Height = 0 with Width = 5 both
      // give 1 ^ 5 = 4.
      int hash = 1;
      if (Height != 0) hash ^= Height.GetHashCode();
      if (Width != 0) hash ^= Width.GetHashCode();
      if (EnergyMax != 0) hash ^= EnergyMax.GetHashCode();
      if (EnergyRecoveryTime != 0L) hash ^= EnergyRecoveryTime.GetHashCode();
      if (SecondToHardExchange != 0F) hash ^= SecondToHardExchange.GetHashCode();
      if (MaxBooksSlots != 0) hash ^= MaxBooksSlots.GetHashCode();
      if (MaxBooksReading != 0) hash ^= MaxBooksReading.GetHashCode();
      if (CharacterLinearSpeed != 0F) hash ^= CharacterLinearSpeed.GetHashCode();
      if (CharacterAngularSpeed != 0F) hash ^= CharacterAngularSpeed.GetHashCode();
      if (MinEnergyMatchValue != 0) hash ^= MinEnergyMatchValue.GetHashCode();
      if (KitchenRecipeLimit != 0) hash ^= KitchenRecipeLimit.GetHashCode();
      if (ArenaTickEveryNMilliseconds != 0) hash ^= ArenaTickEveryNMilliseconds.GetHashCode();
      if (ArenaSleepNMillisecondsBeforeCloseSession != 0) hash ^= ArenaSleepNMillisecondsBeforeCloseSession.GetHashCode();
      if (QueueTimeGap != 0) hash ^= QueueTimeGap.GetHashCode();
      if (CustomerTimeSpawnAbsoluteGap != 0) hash ^= CustomerTimeSpawnAbsoluteGap.GetHashCode();
      if (CustomerTimeSpawnPortionMaxGap != 0D) hash ^= CustomerTimeSpawnPortionMaxGap.GetHashCode();
      if (MinimalLevelForQuests != 0) hash ^= MinimalLevelForQuests.GetHashCode();
      if (MaxTutorialLevel != 0) hash ^= MaxTutorialLevel.GetHashCode();
      if (MatchmakeWithFriendsWaiting != 0) hash ^= MatchmakeWithFriendsWaiting.GetHashCode();
      if (MaxPauseAttempts != 0) hash ^= MaxPauseAttempts.GetHashCode();
      if (MaxPauseTimeSeconds != 0) hash ^= MaxPauseTimeSeconds.GetHashCode();
      if (MaxConsumableOfferSeconds != 0) hash ^= MaxConsumableOfferSeconds.GetHashCode();
      if (MaxConsumablePurchaseAttempts != 0) hash ^= MaxConsumablePurchaseAttempts.GetHashCode();
      if (ConsumableQueueTimeIncrease != 0L) hash ^= ConsumableQueueTimeIncrease.GetHashCode();
      if (ConsumableNapkinTimeIncrease != 0L) hash ^= ConsumableNapkinTimeIncrease.GetHashCode();
      if (MinRemainingPauseForConsumableOffer != 0L) hash ^= MinRemainingPauseForConsumableOffer.GetHashCode();
      if (UserAgreementLink.Length != 0) hash ^= UserAgreementLink.GetHashCode();
      if (FacebookLink.Length != 0) hash ^= FacebookLink.GetHashCode();
      // Mixed in with no emptiness check, unlike the single-valued fields; an empty list still
      // contributes a fixed value, so equal lists always hash alike.
      hash ^= surveyRequestLevels_.GetHashCode();
      if (SurveyUrl.Length != 0) hash ^= SurveyUrl.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON form meant for logs and debugging; it is not the binary form that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number, and each one holding zero, or an empty string, is
      // skipped, so a default instance writes no bytes at all.
      if (Height != 0) {
        // Tag 8 is below 128, so WriteRawTag emits it as the single byte that the reading loop
        // matches in case 8.
        output.WriteRawTag(8);
        output.WriteUInt32(Height);
      }
      if (Width != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Width);
      }
      if (EnergyMax != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EnergyMax);
      }
      if (EnergyRecoveryTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(EnergyRecoveryTime);
      }
      if (SecondToHardExchange != 0F) {
        // 45 = 5 << 3 | 5 marks a fixed 32-bit value; WriteFloat then writes exactly 4 bytes.
        output.WriteRawTag(45);
        output.WriteFloat(SecondToHardExchange);
      }
      if (MaxBooksSlots != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(MaxBooksSlots);
      }
      if (MaxBooksReading != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(MaxBooksReading);
      }
      if (CharacterLinearSpeed != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(CharacterLinearSpeed);
      }
      if (CharacterAngularSpeed != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(CharacterAngularSpeed);
      }
      if (MinEnergyMatchValue != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MinEnergyMatchValue);
      }
      if (KitchenRecipeLimit != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(KitchenRecipeLimit);
      }
      if (ArenaTickEveryNMilliseconds != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(ArenaTickEveryNMilliseconds);
      }
      if (ArenaSleepNMillisecondsBeforeCloseSession != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(ArenaSleepNMillisecondsBeforeCloseSession);
      }
      if (QueueTimeGap != 0) {
        output.WriteRawTag(112);
        output.WriteUInt32(QueueTimeGap);
      }
      if (CustomerTimeSpawnAbsoluteGap != 0) {
        output.WriteRawTag(120);
        output.WriteUInt32(CustomerTimeSpawnAbsoluteGap);
      }
      if (CustomerTimeSpawnPortionMaxGap != 0D) {
        // Tag 129 as a varint is the bytes 0x81, 0x01: the low seven bits (1) with the
        // continuation bit set, then 129 >> 7 = 1.
        output.WriteRawTag(129, 1);
        output.WriteDouble(CustomerTimeSpawnPortionMaxGap);
      }
      if (MinimalLevelForQuests != 0) {
        // Tag 136 (17 << 3) as a varint: the low seven bits (8) with the continuation bit give
        // 136, then 136 >> 7 = 1.
        output.WriteRawTag(136, 1);
        output.WriteUInt32(MinimalLevelForQuests);
      }
      if (MaxTutorialLevel != 0) {
        output.WriteRawTag(144, 1);
        output.WriteUInt32(MaxTutorialLevel);
      }
      if (MatchmakeWithFriendsWaiting != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(MatchmakeWithFriendsWaiting);
      }
      if (MaxPauseAttempts != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(MaxPauseAttempts);
      }
      if (MaxPauseTimeSeconds != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(MaxPauseTimeSeconds);
      }
      if (MaxConsumableOfferSeconds != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(MaxConsumableOfferSeconds);
      }
      if (MaxConsumablePurchaseAttempts != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MaxConsumablePurchaseAttempts);
      }
      if (ConsumableQueueTimeIncrease != 0L) {
        output.WriteRawTag(192, 1);
        output.WriteInt64(ConsumableQueueTimeIncrease);
      }
      if (ConsumableNapkinTimeIncrease != 0L) {
        output.WriteRawTag(200, 1);
        output.WriteInt64(ConsumableNapkinTimeIncrease);
      }
      if (MinRemainingPauseForConsumableOffer != 0L) {
        output.WriteRawTag(208, 1);
        output.WriteInt64(MinRemainingPauseForConsumableOffer);
      }
      if (UserAgreementLink.Length != 0) {
        // Tag 218 is 27 << 3 | 2; WriteString writes a varint byte length followed by the UTF-8
        // bytes of the string.
        output.WriteRawTag(218, 1);
        output.WriteString(UserAgreementLink);
      }
      if (FacebookLink.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(FacebookLink);
      }
      // Written between fields 28 and 30 to keep field order. An empty list writes nothing; the
      // list [2, 300] writes the tag bytes 234, 1, the length 3, then 2 and the two-byte varint
      // for 300.
      surveyRequestLevels_.WriteTo(output, _repeated_surveyRequestLevels_codec);
      if (SurveyUrl.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(SurveyUrl);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, field by field and under the same conditions;
      // a caller that sizes a buffer or a length prefix from this value would otherwise get the
      // wrong length.
      int size = 0;
      if (Height != 0) {
        // One tag byte plus the varint length: Height = 1 adds 1 + 1 = 2, and Height = 300, which
        // encodes as 0xAC 0x02, adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Height);
      }
      if (Width != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Width);
      }
      if (EnergyMax != 0) {
        // ComputeInt32Size returns 10 for any negative value, since negatives are sign-extended to
        // 64 bits before varint encoding; EnergyMax = -1 therefore adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnergyMax);
      }
      if (EnergyRecoveryTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EnergyRecoveryTime);
      }
      if (SecondToHardExchange != 0F) {
        // Floats are fixed width, so no size call is needed: 1 tag byte plus 4 data bytes.
        size += 1 + 4;
      }
      if (MaxBooksSlots != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxBooksSlots);
      }
      if (MaxBooksReading != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxBooksReading);
      }
      if (CharacterLinearSpeed != 0F) {
        size += 1 + 4;
      }
      if (CharacterAngularSpeed != 0F) {
        size += 1 + 4;
      }
      if (MinEnergyMatchValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinEnergyMatchValue);
      }
      if (KitchenRecipeLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(KitchenRecipeLimit);
      }
      if (ArenaTickEveryNMilliseconds != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArenaTickEveryNMilliseconds);
      }
      if (ArenaSleepNMillisecondsBeforeCloseSession != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArenaSleepNMillisecondsBeforeCloseSession);
      }
      if (QueueTimeGap != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueTimeGap);
      }
      if (CustomerTimeSpawnAbsoluteGap != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CustomerTimeSpawnAbsoluteGap);
      }
      if (CustomerTimeSpawnPortionMaxGap != 0D) {
        // Two tag bytes for field 16 plus 8 fixed bytes for the double, 10 in all.
        size += 2 + 8;
      }
      if (MinimalLevelForQuests != 0) {
        // From field 17 onward the tag adds 2 instead of 1, matching the two-byte tags written in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MinimalLevelForQuests);
      }
      if (MaxTutorialLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(MaxTutorialLevel);
      }
      if (MatchmakeWithFriendsWaiting != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MatchmakeWithFriendsWaiting);
      }
      if (MaxPauseAttempts != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxPauseAttempts);
      }
      if (MaxPauseTimeSeconds != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxPauseTimeSeconds);
      }
      if (MaxConsumableOfferSeconds != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxConsumableOfferSeconds);
      }
      if (MaxConsumablePurchaseAttempts != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxConsumablePurchaseAttempts);
      }
      if (ConsumableQueueTimeIncrease != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ConsumableQueueTimeIncrease);
      }
      if (ConsumableNapkinTimeIncrease != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(ConsumableNapkinTimeIncrease);
      }
      if (MinRemainingPauseForConsumableOffer != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MinRemainingPauseForConsumableOffer);
      }
      if (UserAgreementLink.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes; a 20-character ASCII
        // string gives 1 + 20 = 21, plus 2 tag bytes makes 23.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserAgreementLink);
      }
      if (FacebookLink.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FacebookLink);
      }
      // The codec-based size includes the packed block's tag and length prefix and is 0 for an
      // empty list, which is why no condition guards this line.
      size += surveyRequestLevels_.CalculateSize(_repeated_surveyRequestLevels_codec);
      if (SurveyUrl.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SurveyUrl);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigGameSettings other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.EnergyMax != 0) {
        EnergyMax = other.EnergyMax;
      }
      if (other.EnergyRecoveryTime != 0L) {
        EnergyRecoveryTime = other.EnergyRecoveryTime;
      }
      if (other.SecondToHardExchange != 0F) {
        SecondToHardExchange = other.SecondToHardExchange;
      }
      if (other.MaxBooksSlots != 0) {
        MaxBooksSlots = other.MaxBooksSlots;
      }
      if (other.MaxBooksReading != 0) {
        MaxBooksReading = other.MaxBooksReading;
      }
      if (other.CharacterLinearSpeed != 0F) {
        CharacterLinearSpeed = other.CharacterLinearSpeed;
      }
      if (other.CharacterAngularSpeed != 0F) {
        CharacterAngularSpeed = other.CharacterAngularSpeed;
      }
      if (other.MinEnergyMatchValue != 0) {
        MinEnergyMatchValue = other.MinEnergyMatchValue;
      }
      if (other.KitchenRecipeLimit != 0) {
        KitchenRecipeLimit = other.KitchenRecipeLimit;
      }
      if (other.ArenaTickEveryNMilliseconds != 0) {
        ArenaTickEveryNMilliseconds = other.ArenaTickEveryNMilliseconds;
      }
      if (other.ArenaSleepNMillisecondsBeforeCloseSession != 0) {
        ArenaSleepNMillisecondsBeforeCloseSession = other.ArenaSleepNMillisecondsBeforeCloseSession;
      }
      if (other.QueueTimeGap != 0) {
        QueueTimeGap = other.QueueTimeGap;
      }
      if (other.CustomerTimeSpawnAbsoluteGap != 0) {
        CustomerTimeSpawnAbsoluteGap = other.CustomerTimeSpawnAbsoluteGap;
      }
      if (other.CustomerTimeSpawnPortionMaxGap != 0D) {
        CustomerTimeSpawnPortionMaxGap = other.CustomerTimeSpawnPortionMaxGap;
      }
      if (other.MinimalLevelForQuests != 0) {
        MinimalLevelForQuests = other.MinimalLevelForQuests;
      }
      if (other.MaxTutorialLevel != 0) {
        MaxTutorialLevel = other.MaxTutorialLevel;
      }
      if (other.MatchmakeWithFriendsWaiting != 0) {
        MatchmakeWithFriendsWaiting = other.MatchmakeWithFriendsWaiting;
      }
      if (other.MaxPauseAttempts != 0) {
        MaxPauseAttempts = other.MaxPauseAttempts;
      }
      if (other.MaxPauseTimeSeconds != 0) {
        MaxPauseTimeSeconds = other.MaxPauseTimeSeconds;
      }
      if (other.MaxConsumableOfferSeconds != 0) {
        MaxConsumableOfferSeconds = other.MaxConsumableOfferSeconds;
      }
      if (other.MaxConsumablePurchaseAttempts != 0) {
        MaxConsumablePurchaseAttempts = other.MaxConsumablePurchaseAttempts;
      }
      if (other.ConsumableQueueTimeIncrease != 0L) {
        ConsumableQueueTimeIncrease = other.ConsumableQueueTimeIncrease;
      }
      if (other.ConsumableNapkinTimeIncrease != 0L) {
        ConsumableNapkinTimeIncrease = other.ConsumableNapkinTimeIncrease;
      }
      if (other.MinRemainingPauseForConsumableOffer != 0L) {
        MinRemainingPauseForConsumableOffer = other.MinRemainingPauseForConsumableOffer;
      }
      if (other.UserAgreementLink.Length != 0) {
        UserAgreementLink = other.UserAgreementLink;
      }
      if (other.FacebookLink.Length != 0) {
        FacebookLink = other.FacebookLink;
      }
      // Appends rather than replaces: merging other's [1, 2] into this [1] gives [1, 1, 2], and
      // duplicates are kept.
      surveyRequestLevels_.Add(other.surveyRequestLevels_);
      if (other.SurveyUrl.Length != 0) {
        SurveyUrl = other.SurveyUrl;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field number sent with another wire type, are
            // skipped by SkipLastField; their data is not kept, so writing the message out again
            // will not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            Height = input.ReadUInt32();
            break;
          }
          case 16: {
            Width = input.ReadUInt32();
            break;
          }
          case 24: {
            EnergyMax = input.ReadInt32();
            break;
          }
          case 32: {
            EnergyRecoveryTime = input.ReadInt64();
            break;
          }
          case 45: {
            SecondToHardExchange = input.ReadFloat();
            break;
          }
          case 48: {
            MaxBooksSlots = input.ReadUInt32();
            break;
          }
          case 56: {
            MaxBooksReading = input.ReadUInt32();
            break;
          }
          case 69: {
            CharacterLinearSpeed = input.ReadFloat();
            break;
          }
          case 77: {
            CharacterAngularSpeed = input.ReadFloat();
            break;
          }
          case 80: {
            MinEnergyMatchValue = input.ReadInt32();
            break;
          }
          case 88: {
            KitchenRecipeLimit = input.ReadUInt32();
            break;
          }
          case 96: {
            ArenaTickEveryNMilliseconds = input.ReadUInt32();
            break;
          }
          case 104: {
            ArenaSleepNMillisecondsBeforeCloseSession = input.ReadUInt32();
            break;
          }
          case 112: {
            QueueTimeGap = input.ReadUInt32();
            break;
          }
          case 120: {
            CustomerTimeSpawnAbsoluteGap = input.ReadUInt32();
            break;
          }
          case 129: {
            // 129 is the tag value already decoded by ReadTag from the two wire bytes 0x81, 0x01,
            // so it is matched here as one number.
            CustomerTimeSpawnPortionMaxGap = input.ReadDouble();
            break;
          }
          case 136: {
            MinimalLevelForQuests = input.ReadUInt32();
            break;
          }
          case 144: {
            MaxTutorialLevel = input.ReadUInt32();
            break;
          }
          case 152: {
            MatchmakeWithFriendsWaiting = input.ReadInt32();
            break;
          }
          case 160: {
            MaxPauseAttempts = input.ReadInt32();
            break;
          }
          case 168: {
            MaxPauseTimeSeconds = input.ReadInt32();
            break;
          }
          case 176: {
            MaxConsumableOfferSeconds = input.ReadInt32();
            break;
          }
          case 184: {
            MaxConsumablePurchaseAttempts = input.ReadInt32();
            break;
          }
          case 192: {
            ConsumableQueueTimeIncrease = input.ReadInt64();
            break;
          }
          case 200: {
            ConsumableNapkinTimeIncrease = input.ReadInt64();
            break;
          }
          case 208: {
            MinRemainingPauseForConsumableOffer = input.ReadInt64();
            break;
          }
          case 218: {
            // Goes through the property setter, so the null check there applies; an empty string
            // on the wire simply sets the field to empty.
            UserAgreementLink = input.ReadString();
            break;
          }
          case 226: {
            FacebookLink = input.ReadString();
            break;
          }
          // Both encodings of field 29 are accepted: 234 (29 << 3 | 2) is a packed block of
          // varints and 232 (29 << 3 | 0) is one unpacked varint. AddEntriesFrom reads either form
          // and appends, so lists written in either style parse to the same values.
          case 234:
          case 232: {
            surveyRequestLevels_.AddEntriesFrom(input, _repeated_surveyRequestLevels_codec);
            break;
          }
          case 242: {
            // Field 30 with tag 242; if it appears more than once in the input, the last string
            // read is kept.
            SurveyUrl = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
