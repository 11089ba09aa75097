/*
 * Registers the protobuf schema for ladder divisions and defines LadderEntry, a message with three
 * unsigned counts, a string id and an optional nested Reward, each read and written in the
 * protobuf wire format. The static constructor of ConfigLadderDivisionsReflection builds the file
 * descriptor from embedded bytes once, using ConfigRewardReflection's descriptor as a dependency.
 * LadderEntry.Descriptor returns position 0 of that descriptor. Zero numbers, an empty string and
 * a null Reward all mean "not set", and WriteTo, CalculateSize, GetHashCode and MergeFrom all skip
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_ladder_divisions.proto</summary>
  public static class ConfigLadderDivisionsReflection {
    #region Descriptor
    /// <summary>File descriptor for config/config_ladder_divisions.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ConfigLadderDivisionsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRjb25maWcvY29uZmlnX2xhZGRlcl9kaXZpc2lvbnMucHJvdG8SC2NvbmZp",
            "Z19nYW1lGhNjb25maWdfcmV3YXJkLnByb3RvIoEBCgtMYWRkZXJFbnRyeRIQ",
            "CghEaXZpc2lvbhgBIAEoDRIQCghQZXJjZW50cxgCIAEoDRIXCg9NaW5QbGF5",
            "ZXJzQ291bnQYAyABKA0SEAoIVUlEYXRhSUQYBCABKAkSIwoGUmV3YXJkGAUg",
            "ASgLMhMuY29uZmlnX2dhbWUuUmV3YXJkIl0KFUNvbmZpZ0xhZGRlckRpdmlz",
            "aW9ucxIvCg1MYWRkZXJFbnRyaWVzGAEgAygLMhguY29uZmlnX2dhbWUuTGFk",
            "ZGVyRW50cnkSEwoLTGFkZGVyTGltaXQYAiABKA1CNFojZ2l6bW8vZ2FtZS9w",
            "cm90by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3Rv",
            "Mw=="));
      // The dependency descriptor is passed in and built first. The type entries are matched to
      // the schema's messages in order, which makes LadderEntry index 0 and ConfigLadderDivisions
      // index 1. Each name array has to follow the field order of its message.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalvoNix.ConfigRewardReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.LadderEntry), global::ZalvoNix.LadderEntry.Parser, new[]{ "Division", "Percents", "MinPlayersCount", "UIDataID", "Reward" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigLadderDivisions), global::ZalvoNix.ConfigLadderDivisions.Parser, new[]{ "LadderEntries", "LadderLimit" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LadderEntry : pb::IMessage<LadderEntry>
  {
    /// <summary>
    /// Parser starts from an empty LadderEntry and merges the input into it, so fields missing from
    /// the input keep their defaults.
    /// </summary>
    private static readonly pb::MessageParser<LadderEntry> _parser = new pb::MessageParser<LadderEntry>(() => new LadderEntry());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LadderEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LadderEntry(LadderEntry other) : this() {
      division_ = other.division_;
      percents_ = other.percents_;
      minPlayersCount_ = other.minPlayersCount_;
      uIDataID_ = other.uIDataID_;
      // Scalars and the immutable string are copied directly. Reward is cloned so the copy can
      // change without affecting the source, and a null Reward stays null.
      reward_ = other.reward_ != null ? other.reward_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LadderEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigLadderDivisionsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LadderEntry Clone() {
      return new LadderEntry(this);
    }

    /// <summary>Field number for the "Division" field.</summary>
    public const int DivisionFieldNumber = 1;
    private uint division_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Division {
      get { return division_; }
      set {
        division_ = value;
      }
    }

    /// <summary>Field number for the "Percents" field.</summary>
    public const int PercentsFieldNumber = 2;
    private uint percents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Percents {
      get { return percents_; }
      set {
        percents_ = value;
      }
    }

    /// <summary>Field number for the "MinPlayersCount" field.</summary>
    public const int MinPlayersCountFieldNumber = 3;
    private uint minPlayersCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MinPlayersCount {
      get { return minPlayersCount_; }
      set {
        minPlayersCount_ = value;
      }
    }

    /// <summary>Field number for the "UIDataID" field.</summary>
    public const int UIDataIDFieldNumber = 4;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null, so later checks can use
    /// Length without a null test.
    /// </summary>
    private string uIDataID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UIDataID {
      get { return uIDataID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so to clear the field, assign an
        // empty string.
        uIDataID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 5;
    /// <summary>
    /// Null means no reward is set; unlike the numeric fields, it has no zero default.
    /// </summary>
    private global::ZalvoNix.Reward reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LadderEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LadderEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Division != other.Division) return false;
      if (Percents != other.Percents) return false;
      if (MinPlayersCount != other.MinPlayersCount) return false;
      if (UIDataID != other.UIDataID) return false;
      // object.Equals treats two null rewards as equal and otherwise calls Reward's own Equals.
      if (!object.Equals(Reward, other.Reward)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing only non-default fields keeps the hash the same for any two
      // messages that Equals treats as equal.
      int hash = 1;
      if (Division != 0) hash ^= Division.GetHashCode();
      if (Percents != 0) hash ^= Percents.GetHashCode();
      if (MinPlayersCount != 0) hash ^= MinPlayersCount.GetHashCode();
      if (UIDataID.Length != 0) hash ^= UIDataID.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number shifted left three bits, combined with the wire type: Division
      // is 1 << 3 | 0 = 8, UIDataID is 4 << 3 | 2 = 34, Reward is 5 << 3 | 2 = 42. Fields are
      // written in field-number order.
      if (Division != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Division);
      }
      if (Percents != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Percents);
      }
      if (MinPlayersCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MinPlayersCount);
      }
      if (UIDataID.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(UIDataID);
      }
      if (reward_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Reward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each tag takes one byte because every field number is below 16, and values are varints, so
      // Division = 300 adds 1 + 2 = 3 bytes. The total has to match WriteTo, because a containing
      // message writes it as this entry's length prefix.
      if (Division != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Division);
      }
      if (Percents != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Percents);
      }
      if (MinPlayersCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinPlayersCount);
      }
      if (UIDataID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UIDataID);
      }
      if (reward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LadderEntry other) {
      if (other == null) {
        return;
      }
      // In other, a zero or empty value means unset, so merging can never reset a field here to 0
      // or "".
      if (other.Division != 0) {
        Division = other.Division;
      }
      if (other.Percents != 0) {
        Percents = other.Percents;
      }
      if (other.MinPlayersCount != 0) {
        MinPlayersCount = other.MinPlayersCount;
      }
      if (other.UIDataID.Length != 0) {
        UIDataID = other.UIDataID;
      }
      if (other.reward_ != null) {
        // The two rewards are merged field by field rather than one replacing the other. If this
        // entry has no reward yet, an empty one is created first.
        if (reward_ == null) {
          reward_ = new global::ZalvoNix.Reward();
        }
        Reward.MergeFrom(other.Reward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unknown tags are skipped and
      // not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Division = input.ReadUInt32();
            break;
          }
          case 16: {
            Percents = input.ReadUInt32();
            break;
          }
          case 24: {
            MinPlayersCount = input.ReadUInt32();
            break;
          }
          case 34: {
            UIDataID = input.ReadString();
            break;
          }
          // A Reward that appears more than once in the input is merged into the one already read,
          // so later occurrences combine with earlier ones rather than overwrite them.
          case 42: {
            if (reward_ == null) {
              reward_ = new global::ZalvoNix.Reward();
            }
            input.ReadMessage(reward_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
