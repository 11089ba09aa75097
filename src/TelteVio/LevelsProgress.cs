/*
 * Holds five scalar progress fields as a protobuf message that can be cloned, compared, hashed,
 * sized, written to the binary wire format and read back from it. Every field defaults to zero,
 * and a zero field is not written, hashed or merged, so a zero value and an absent field mean the
 * same thing. CalculateSize and WriteTo test the same conditions in the same field order, which
 * keeps the computed size equal to the bytes actually written. The static Parser creates empty
 * instances that MergeFrom(CodedInputStream) then fills from input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Messages
  public sealed class LevelsProgress : pb::IMessage<LevelsProgress> {
    private static readonly pb::MessageParser<LevelsProgress> _parser = new pb::MessageParser<LevelsProgress>(() => new LevelsProgress());

    #region Constructors
    public LevelsProgress() {}

    /// <summary>
    /// All five fields are value types, so the new instance shares no state with the source and
    /// later changes to either do not affect the other.
    /// </summary>
    public LevelsProgress(LevelsProgress other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      lastLevelIndex_ = other.lastLevelIndex_;
      kitchenForm_ = other.kitchenForm_;
      trophies_ = other.trophies_;
      updateTime_ = other.updateTime_;
    }

    public static pb::MessageParser<LevelsProgress> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position from the message list of StatsReflection's file
      // descriptor.
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LevelsProgress Clone() {
      return new LevelsProgress(this);
    }

    #endregion

    #region Properties

    public const int KitchenTypeIDFieldNumber = 1;
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    public const int LastLevelIndexFieldNumber = 2;
    private uint lastLevelIndex_;
    public uint LastLevelIndex {
      get { return lastLevelIndex_; }
      set {
        lastLevelIndex_ = value;
      }
    }

    public const int KitchenFormFieldNumber = 3;
    private global::BelvaTro.KitchenFormID kitchenForm_ = 0;
    public global::BelvaTro.KitchenFormID KitchenForm {
      get { return kitchenForm_; }
      set {
        kitchenForm_ = value;
      }
    }

    public const int TrophiesFieldNumber = 4;
    private uint trophies_;
    public uint Trophies {
      get { return trophies_; }
      set {
        trophies_ = value;
      }
    }

    public const int UpdateTimeFieldNumber = 5;
    private long updateTime_;
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    #endregion

    #region Methods
    public override bool Equals(object other) {
      return Equals(other as LevelsProgress);
    }
    /// <summary>
    /// A null argument returns false and the same instance returns true at once; otherwise every
    /// field must match.
    /// </summary>
    public bool Equals(LevelsProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if (LastLevelIndex != other.LastLevelIndex) return false;
      if (KitchenForm != other.KitchenForm) return false;
      if (Trophies != other.Trophies) return false;
      if (UpdateTime != other.UpdateTime) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starting from 1 and XOR-ing only non-zero fields means an all-zero message hashes to 1,
      // and any two messages that Equals accepts get the same hash.
      int hash = 1;
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      if (LastLevelIndex != 0) hash ^= LastLevelIndex.GetHashCode();
      if (KitchenForm != 0) hash ^= KitchenForm.GetHashCode();
      if (Trophies != 0) hash ^= Trophies.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is the field number shifted left by three with wire type 0 (varint), so field
    /// 1 gives 8 and field 5 gives 40.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (KitchenTypeID != 0) {
        // Zero-valued fields are skipped, so an all-zero message writes no bytes.
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      if (LastLevelIndex != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LastLevelIndex);
      }
      if (KitchenForm != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) KitchenForm);
      }
      if (Trophies != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Trophies);
      }
      if (UpdateTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(UpdateTime);
      }
    }

    /// <summary>
    /// Each field number is below 16, so its tag fits in one byte, which the added 1 counts. For
    /// example, LastLevelIndex = 300 adds 1 + 2 = 3 bytes, because 300 needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      if (LastLevelIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastLevelIndex);
      }
      if (KitchenForm != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenForm);
      }
      if (Trophies != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Trophies);
      }
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Because only non-zero values are copied, merging cannot reset a
    /// field to zero: merging Trophies = 0 into Trophies = 7 leaves 7.
    /// </summary>
    public void MergeFrom(LevelsProgress other) {
      if (other == null) {
        return;
      }
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      if (other.LastLevelIndex != 0) {
        LastLevelIndex = other.LastLevelIndex;
      }
      if (other.KitchenForm != 0) {
        KitchenForm = other.KitchenForm;
      }
      if (other.Trophies != 0) {
        Trophies = other.Trophies;
      }
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A repeated tag overwrites the
      // earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known field numbers arriving with a different wire type, are read
            // past and discarded rather than kept.
            input.SkipLastField();
            break;
          case 8: {
            // The enum cases assign the backing field directly while the others use the property,
            // which has the same effect here because each setter only stores the value.
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            LastLevelIndex = input.ReadUInt32();
            break;
          }
          case 24: {
            kitchenForm_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
            break;
          }
          case 32: {
            Trophies = input.ReadUInt32();
            break;
          }
          case 40: {
            UpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
