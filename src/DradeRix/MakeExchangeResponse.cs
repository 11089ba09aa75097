/*
 * Carries two opaque byte payloads, a rewards blob and a diff blob, and reads and writes them in
 * protobuf wire format. Parser creates empty instances and fills them through
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo agree on which fields to emit, namely
 * only non-empty ones. The payload contents are never interpreted here, and an instance with both
 * payloads empty serializes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  
  public sealed partial class MakeExchangeResponse : pb::IMessage<MakeExchangeResponse>
      , pb::IDeepCloneable<MakeExchangeResponse>
  {
    /// <summary>
    /// Static parser whose factory yields a new empty response for every parse.
    /// </summary>
    private static readonly pb::MessageParser<MakeExchangeResponse> _parser = new pb::MessageParser<MakeExchangeResponse>(() => new MakeExchangeResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Used by Clone. The two ByteString references are shared, and since ByteString is immutable a
    /// clone and its source cannot alter each other's payloads; this() runs the OnConstruction hook
    /// first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeResponse(MakeExchangeResponse other) : this() {
      rewards_ = other.rewards_;
      pDataDiff_ = other.pDataDiff_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MakeExchangeResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the reflection descriptor's message list; this must match the schema's
      // message order.
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeResponse Clone() {
      return new MakeExchangeResponse(this);
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    private pb::ByteString rewards_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Rewards {
      get { return rewards_; }
      set {
        // Null is refused with ArgumentNullException; a field is cleared by assigning
        // ByteString.Empty instead.
        rewards_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "p_data_diff" field.</summary>
    public const int PDataDiffFieldNumber = 2;
    private pb::ByteString pDataDiff_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString PDataDiff {
      get { return pDataDiff_; }
      set {
        pDataDiff_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MakeExchangeResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MakeExchangeResponse other) {
      // A null argument is never equal; comparing an instance with itself returns early.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString equality is by content, so two separately parsed responses with identical bytes
      // compare equal.
      if (Rewards != other.Rewards) return false;
      if (PDataDiff != other.PDataDiff) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Empty payloads add nothing to the hash, which matches Equals treating two empty fields as
      // equal.
      int hash = 1;
      if (Rewards.Length != 0) hash ^= Rewards.GetHashCode();
      if (PDataDiff.Length != 0) hash ^= PDataDiff.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Rewards.Length != 0) {
        // Tag 10 = (1 << 3) | 2: field 1, length-delimited; tag 18 below is field 2 with the same
        // wire type.
        output.WriteRawTag(10);
        output.WriteBytes(Rewards);
      }
      if (PDataDiff.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(PDataDiff);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Rewards.Length != 0) {
        // Each present field costs one tag byte plus its length varint and its bytes: a 200-byte
        // rewards blob needs a two-byte length varint, so 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Rewards);
      }
      if (PDataDiff.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(PDataDiff);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MakeExchangeResponse other) {
      // An empty payload in the source leaves this instance's value untouched, so this merge
      // cannot clear a field.
      if (other == null) {
        return;
      }
      if (other.Rewards.Length != 0) {
        Rewards = other.Rewards;
      }
      if (other.PDataDiff.Length != 0) {
        PDataDiff = other.PDataDiff;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input; a repeated tag overwrites the earlier
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and lost.
            input.SkipLastField();
            break;
          case 10: {
            Rewards = input.ReadBytes();
            break;
          }
          case 18: {
            PDataDiff = input.ReadBytes();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
