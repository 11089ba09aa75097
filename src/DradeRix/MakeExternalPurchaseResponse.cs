/*
 * Carries a reply made of two opaque byte payloads, rewards and a diff, and moves it to and from
 * protobuf wire format without interpreting the bytes. WriteTo and CalculateSize both skip empty
 * payloads, and they must keep identical conditions for the computed size to match the bytes
 * written. Parser yields empty instances that MergeFrom(CodedInputStream) fills tag by tag, and
 * Clone copies through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  
  public sealed partial class MakeExternalPurchaseResponse : pb::IMessage<MakeExternalPurchaseResponse>
      , pb::IDeepCloneable<MakeExternalPurchaseResponse>
  {
    /// <summary>
    /// One parser for all callers; each parse gets a new instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<MakeExternalPurchaseResponse> _parser = new pb::MessageParser<MakeExternalPurchaseResponse>(() => new MakeExternalPurchaseResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clone's copy constructor; the immutable ByteStrings are shared rather than duplicated, and
    /// this() runs OnConstruction first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseResponse(MakeExternalPurchaseResponse other) : this() {
      rewards_ = other.rewards_;
      pDataDiff_ = other.pDataDiff_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MakeExternalPurchaseResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the reflection descriptor's message list; it must track the schema's
      // message order.
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseResponse Clone() {
      return new MakeExternalPurchaseResponse(this);
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    private pb::ByteString rewards_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Rewards {
      get { return rewards_; }
      set {
        // Null throws ArgumentNullException, which keeps the field non-null for the Length checks
        // below.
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
      return Equals(other as MakeExternalPurchaseResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MakeExternalPurchaseResponse other) {
      // Returns false for null, and true at once for the same instance, before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares payload contents, not references.
      if (Rewards != other.Rewards) return false;
      if (PDataDiff != other.PDataDiff) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1; an empty payload contributes nothing, consistent with Equals.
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
        // Tag 10 means field 1 with wire type 2, length-delimited; tag 18 below is field 2 with
        // the same wire type.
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
        // Mirrors WriteTo's conditions: tag byte plus length varint plus payload. An empty payload
        // costs 0, and a 1-byte one costs 1 + 1 + 1 = 3.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Rewards);
      }
      if (PDataDiff.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(PDataDiff);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MakeExternalPurchaseResponse other) {
      // Null is ignored; empty payloads in the source never clear values here.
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
      // Stops when ReadTag returns 0 at end of input; a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not retained.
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
