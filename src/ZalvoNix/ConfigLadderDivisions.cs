/*
 * Holds a ladder-division config message: a list of LadderEntry messages plus one unsigned limit.
 * It supports protobuf binary reading, writing, sizing, merging, cloning and value equality.
 * Parsing goes through Parser into MergeFrom(CodedInputStream). Writing pairs CalculateSize with
 * WriteTo, and both must count the same bytes. The list and the limit are the only state, and
 * every comparison, hash and encode path reads both.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  public sealed class ConfigLadderDivisions : pb::IMessage<ConfigLadderDivisions> {
    private static readonly pb::MessageParser<ConfigLadderDivisions> _parser = new pb::MessageParser<ConfigLadderDivisions>(() => new ConfigLadderDivisions());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigLadderDivisions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 picks the second message type in the ladder-divisions descriptor, so this position
      // must match that descriptor's message order.
      get { return global::ZalvoNix.ConfigLadderDivisionsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLadderDivisions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLadderDivisions(ConfigLadderDivisions other) : this() {
      ladderEntries_ = other.ladderEntries_.Clone();
      ladderLimit_ = other.ladderLimit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLadderDivisions Clone() {
      return new ConfigLadderDivisions(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each entry goes out as its own
    /// length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.LadderEntry> _repeated_ladderEntries_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.LadderEntry.Parser);
    /// <summary>
    /// Readonly and set here, so the list is never null; callers change it in place through
    /// LadderEntries and cannot replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.LadderEntry> ladderEntries_ = new pbc::RepeatedField<global::ZalvoNix.LadderEntry>();
    /// <summary>Field number for the "ladder_entries" field.</summary>
    public const int LadderEntriesFieldNumber = 1;
    /// <summary>Field number for the "ladder_limit" field.</summary>
    public const int LadderLimitFieldNumber = 2;
    private uint ladderLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LadderEntry> LadderEntries {
      get { return ladderEntries_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LadderLimit {
      get { return ladderLimit_; }
      set {
        ladderLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigLadderDivisions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigLadderDivisions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same entries in another order
      // make the messages unequal.
      if(!ladderEntries_.Equals(other.ladderEntries_)) return false;
      if (LadderLimit != other.LadderLimit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ladderEntries_.GetHashCode();
      // A zero limit adds nothing, just as zero is left out of the wire form, so equal messages
      // keep equal hashes.
      if (LadderLimit != 0) hash ^= LadderLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      ladderEntries_.WriteTo(output, _repeated_ladderEntries_codec);
      // Zero is the proto3 default and is not written; tag 16 is field 2 with wire type 0
      // (varint).
      if (LadderLimit != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LadderLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += ladderEntries_.CalculateSize(_repeated_ladderEntries_codec);
      if (LadderLimit != 0) {
        // One byte for tag 16 plus the varint length; for example, a limit of 300 needs two varint
        // bytes, giving 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LadderLimit);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigLadderDivisions other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones, never replacing them.
      ladderEntries_.Add(other.ladderEntries_);
      // Only a nonzero limit overwrites, so a merge can never reset the limit to zero.
      if (other.LadderLimit != 0) {
        LadderLimit = other.LadderLimit;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 10: {
            ladderEntries_.AddEntriesFrom(input, _repeated_ladderEntries_codec);
            break;
          }
          // Field 2 as a varint; a later occurrence overwrites an earlier one.
          case 16: {
            LadderLimit = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
