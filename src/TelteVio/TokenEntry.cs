/*
 * Holds one entry of three numeric fields, the enum-typed TokenTypeID and the unsigned Expired and
 * Count, and converts it to and from the protobuf binary wire format. CalculateSize and WriteTo
 * walk the fields in the same order under the same nonzero tests, so a field left at zero takes no
 * bytes and reads back as zero. MergeFrom(CodedInputStream) reads tags until the stream reports 0,
 * while MergeFrom(TokenEntry) overlays only the other entry's nonzero fields. Equals, GetHashCode
 * and the copy constructor all cover the same three fields, so a new field must be added to each
 * of them.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  public sealed class TokenEntry : pb::IMessage<TokenEntry>
  {
    /// <summary>
    /// Shared parser: the lambda builds an empty entry, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TokenEntry> _parser = new pb::MessageParser<TokenEntry>(() => new TokenEntry());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TokenEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the message list of the TokensReflection descriptor; Tokens reads position
      // 1, so these indexes depend on that list's order.
      get { return global::TelteVio.TokensReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenEntry(TokenEntry other) : this() {
      // All three fields are value types, so the copy shares no state with the source.
      tokenTypeID_ = other.tokenTypeID_;
      expired_ = other.expired_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TokenEntry Clone() {
      return new TokenEntry(this);
    }

    /// <summary>Field number for the "TokenTypeID" field.</summary>
    public const int TokenTypeIDFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is also the value every nonzero test below treats as unset.
    /// </summary>
    private global::BelvaTro.TokenTypeID tokenTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.TokenTypeID TokenTypeID {
      get { return tokenTypeID_; }
      set {
        tokenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "Expired" field.</summary>
    public const int ExpiredFieldNumber = 2;
    private uint expired_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Expired {
      get { return expired_; }
      set {
        expired_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TokenEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TokenEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TokenTypeID != other.TokenTypeID) return false;
      if (Expired != other.Expired) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields equal to 0 are left out of the XOR, just as WriteTo leaves them out, so an entry
      // with all fields at 0 hashes to 1.
      if (TokenTypeID != 0) hash ^= TokenTypeID.GetHashCode();
      if (Expired != 0) hash ^= Expired.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint; the enum goes out as its int
      // value.
      if (TokenTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) TokenTypeID);
      }
      // Tag 16 is field 2 as a varint (2 << 3 | 0), and 24 below is field 3 the same way.
      if (Expired != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Expired);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TokenTypeID != 0) {
        // Each set field costs one tag byte plus its varint length: Expired = 300 needs two varint
        // bytes, giving 3, and Count = 1 gives 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TokenTypeID);
      }
      if (Expired != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Expired);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TokenEntry other) {
      // A null source leaves this entry unchanged.
      if (other == null) {
        return;
      }
      // A zero in other never overwrites, so merging cannot reset a field to 0; assign the
      // property directly for that.
      if (other.TokenTypeID != 0) {
        TokenTypeID = other.TokenTypeID;
      }
      if (other.Expired != 0) {
        Expired = other.Expired;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a tag that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed are skipped and not stored, so writing the entry out again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            tokenTypeID_ = (global::BelvaTro.TokenTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            Expired = input.ReadUInt32();
            break;
          }
          case 24: {
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
