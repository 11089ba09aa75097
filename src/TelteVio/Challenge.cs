/*
 * Defines a protobuf message that holds one kitchen type enum and a list of unsigned level
 * indexes, described by entry 6 of the stats file descriptor. Instances come from the shared
 * parser or the constructors, are filled by MergeFrom from another message or a coded stream, and
 * are written back with CalculateSize and WriteTo, which must agree on what they emit. Writing,
 * sizing, hashing and merging all treat a zero kitchen type as unset.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Message
  /// <summary>
  /// Challenges
  /// </summary>
  public sealed class Challenge : pb::IMessage<Challenge> {
    /// <summary>
    /// The parser creates each new instance through the parameterless constructor and then merges
    /// stream data into it.
    /// </summary>
    private static readonly pb::MessageParser<Challenge> _parser = new pb::MessageParser<Challenge>(() => new Challenge());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Challenge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge(Challenge other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      // The list is cloned, so the copy and the source can change their level indexes
      // independently; the enum is a value and is copied by assignment.
      levelIndexes_ = other.levelIndexes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Challenge Clone() {
      return new Challenge(this);
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 2;
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "LevelIndexes" field.</summary>
    public const int LevelIndexesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with the length-delimited wire type, so the list is written packed:
    /// indexes 1 and 2 become the tag, a length of 2, then bytes 1 and 2, four bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_levelIndexes_codec
        = pb::FieldCodec.ForUInt32(26);
    /// <summary>
    /// The list is readonly and has no setter, so callers change its contents in place rather than
    /// replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<uint> levelIndexes_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> LevelIndexes {
      get { return levelIndexes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Challenge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Challenge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenTypeID != other.KitchenTypeID) return false;
      // List equality depends on order, so [1,2] and [2,1] make two messages unequal.
      if(!levelIndexes_.Equals(other.levelIndexes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      hash ^= levelIndexes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 16 is field 2 as a varint; a zero kind is left out, so a default message writes no
      // bytes for it.
      if (KitchenTypeID != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) KitchenTypeID);
      }
      levelIndexes_.WriteTo(output, _repeated_levelIndexes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != 0) {
        // One tag byte plus the enum's varint, so a value of 5 gives 2 bytes; this must match what
        // WriteTo emits for the same state.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      size += levelIndexes_.CalculateSize(_repeated_levelIndexes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Challenge other) {
      if (other == null) {
        return;
      }
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      // Level indexes are appended, not replaced, so merging [1] into a message that holds [1]
      // leaves [1,1].
      levelIndexes_.Add(other.levelIndexes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // There is no store for unknown fields, so anything skipped here is lost on a later
            // write.
            input.SkipLastField();
            break;
          case 16: {
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          // Both the packed form (26) and the one-value-per-tag varint form (24) of field 3 are
          // accepted, and either one reads into the same list.
          case 26:
          case 24: {
            levelIndexes_.AddEntriesFrom(input, _repeated_levelIndexes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
