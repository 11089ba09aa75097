/*
 * Holds a three-field request, an integer exchange type plus two opaque byte payloads for expected
 * price and expected reward, and converts it to and from the protobuf wire format. Parser builds
 * instances from bytes through MergeFrom(CodedInputStream), while WriteTo and CalculateSize emit
 * and measure the same fields. Any field at its default (0 or empty) is skipped, so a request with
 * every field at default serializes to zero bytes. The setters reject null, which lets the size,
 * hash and write checks read Length with no null test. Equality and hashing compare field
 * contents, not references.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  
  public sealed partial class MakeExchangeRequest : pb::IMessage<MakeExchangeRequest>
      , pb::IDeepCloneable<MakeExchangeRequest>
  {
    /// <summary>
    /// Shared by all callers; its factory gives every parse a fresh instance, so parsing never
    /// reuses an earlier message.
    /// </summary>
    private static readonly pb::MessageParser<MakeExchangeRequest> _parser = new pb::MessageParser<MakeExchangeRequest>(() => new MakeExchangeRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeRequest() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook: with no implementing part the C# compiler drops the call, so construction
    /// costs nothing extra.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Copy constructor behind Clone; chaining to this() runs OnConstruction for copies too.
    /// ByteString is immutable, so sharing the payload references means neither copy can change the
    /// other's bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeRequest(MakeExchangeRequest other) : this() {
      exchangeType_ = other.exchangeType_;
      expectedPrice_ = other.expectedPrice_;
      expectedReward_ = other.expectedReward_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MakeExchangeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 is this message's position in the reflection descriptor's message list; it has to
      // stay in step with the schema's declaration order.
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExchangeRequest Clone() {
      return new MakeExchangeRequest(this);
    }

    /// <summary>Field number for the "exchange_type" field.</summary>
    public const int ExchangeTypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: a zero type is never written, and MergeFrom(other) never lets it
    /// override a value.
    /// </summary>
    private int exchangeType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExchangeType {
      get { return exchangeType_; }
      set {
        exchangeType_ = value;
      }
    }

    /// <summary>Field number for the "expected_price" field.</summary>
    public const int ExpectedPriceFieldNumber = 2;
    private pb::ByteString expectedPrice_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString ExpectedPrice {
      get { return expectedPrice_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so this field always holds a
        // ByteString, empty by default.
        expectedPrice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expected_reward" field.</summary>
    public const int ExpectedRewardFieldNumber = 3;
    private pb::ByteString expectedReward_ = pb::ByteString.Empty;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString ExpectedReward {
      get { return expectedReward_; }
      set {
        expectedReward_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MakeExchangeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MakeExchangeRequest other) {
      // Null, or an object of another type cast to null by the object overload, is unequal; the
      // reference check short-circuits self-comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ExchangeType != other.ExchangeType) return false;
      // ByteString's != compares contents byte by byte, not references.
      if (ExpectedPrice != other.ExpectedPrice) return false;
      if (ExpectedReward != other.ExpectedReward) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so messages that are equal under Equals
      // hash the same.
      int hash = 1;
      if (ExchangeType != 0) hash ^= ExchangeType.GetHashCode();
      if (ExpectedPrice.Length != 0) hash ^= ExpectedPrice.GetHashCode();
      if (ExpectedReward.Length != 0) hash ^= ExpectedReward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order and only when non-default. Tag 8 is (field 1 << 3) |
      // wire type 0, a varint.
      if (ExchangeType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ExchangeType);
      }
      if (ExpectedPrice.Length != 0) {
        // Tag 18 = (2 << 3) | 2: field 2, length-delimited, so WriteBytes prefixes the payload
        // with its length.
        output.WriteRawTag(18);
        output.WriteBytes(ExpectedPrice);
      }
      if (ExpectedReward.Length != 0) {
        // Tag 26 = (3 << 3) | 2: field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteBytes(ExpectedReward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ExchangeType != 0) {
        // One tag byte plus the varint: ExchangeType 5 gives 1 + 1 = 2, while a negative value is
        // sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExchangeType);
      }
      if (ExpectedPrice.Length != 0) {
        // ComputeBytesSize includes the length prefix: a 3-byte price costs 1 tag + 1 length + 3 =
        // 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ExpectedPrice);
      }
      if (ExpectedReward.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ExpectedReward);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MakeExchangeRequest other) {
      // A null source is ignored rather than rejected. Only non-default fields overwrite this
      // instance, so a source with type 0 keeps the current type.
      if (other == null) {
        return;
      }
      if (other.ExchangeType != 0) {
        ExchangeType = other.ExchangeType;
      }
      if (other.ExpectedPrice.Length != 0) {
        ExpectedPrice = other.ExpectedPrice;
      }
      if (other.ExpectedReward.Length != 0) {
        ExpectedReward = other.ExpectedReward;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears more
      // than once ends up with its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and discarded, not kept, so serializing again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            ExchangeType = input.ReadInt32();
            break;
          }
          case 18: {
            ExpectedPrice = input.ReadBytes();
            break;
          }
          case 26: {
            ExpectedReward = input.ReadBytes();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
