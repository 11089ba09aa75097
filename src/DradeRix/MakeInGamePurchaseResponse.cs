/*
 * Represents an in-game purchase reply holding two byte payloads, rewards and a diff, and
 * serializes it as a protobuf message. Empty payloads are the default: they are neither written,
 * sized nor hashed, and MergeFrom(other) never copies them. Parser feeds bytes through
 * MergeFrom(CodedInputStream), which routes tags 10 and 18 to the two setters and skips everything
 * else. The setters keep both fields non-null, so every Length test can run unguarded.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  
  public sealed partial class MakeInGamePurchaseResponse : pb::IMessage<MakeInGamePurchaseResponse>
      , pb::IDeepCloneable<MakeInGamePurchaseResponse>
  {
    /// <summary>
    /// The parser's factory produces a fresh empty response per parse, so results never share
    /// state.
    /// </summary>
    private static readonly pb::MessageParser<MakeInGamePurchaseResponse> _parser = new pb::MessageParser<MakeInGamePurchaseResponse>(() => new MakeInGamePurchaseResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeInGamePurchaseResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Backs Clone; both ByteStrings are immutable, so sharing them is enough to keep the copies
    /// independent, and this() runs OnConstruction first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeInGamePurchaseResponse(MakeInGamePurchaseResponse other) : this() {
      rewards_ = other.rewards_;
      pDataDiff_ = other.pDataDiff_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MakeInGamePurchaseResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the reflection descriptor's message list; reordering the schema's messages
      // would need this index changed.
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeInGamePurchaseResponse Clone() {
      return new MakeInGamePurchaseResponse(this);
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 1;
    private pb::ByteString rewards_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Rewards {
      get { return rewards_; }
      set {
        // ArgumentNullException on null; assign ByteString.Empty to clear the payload.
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
      return Equals(other as MakeInGamePurchaseResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MakeInGamePurchaseResponse other) {
      // Null is unequal, and self-comparison short-circuits to true.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Content comparison: equal bytes mean equal fields, whatever the instances.
      if (Rewards != other.Rewards) return false;
      if (PDataDiff != other.PDataDiff) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only non-empty payloads after a seed of 1, so two responses with both payloads
      // empty both hash to 1.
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
        // Tag 10 = (1 << 3) | 2: field 1, length-delimited; field 2 follows with tag 18.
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
      // Tag byte, length varint and payload: a 10-byte rewards blob costs 1 + 1 + 10 = 12 bytes.
      if (Rewards.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Rewards);
      }
      if (PDataDiff.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(PDataDiff);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MakeInGamePurchaseResponse other) {
      // A null source changes nothing, and empty source payloads leave this instance's values as
      // they are.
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
      // Ends when ReadTag returns 0 at end of input; the last occurrence of a field wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and its data discarded.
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
