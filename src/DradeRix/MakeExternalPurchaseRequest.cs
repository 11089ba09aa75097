/*
 * Holds a purchase request made of a lot type ID string, a receipt string and a restored flag, and
 * converts it to and from protobuf wire format. Strings are written as UTF-8 with a length prefix
 * and the flag as a one-byte varint. A field is emitted only when it differs from its default, an
 * empty string or false. Parser and MergeFrom(CodedInputStream) rebuild instances from bytes, and
 * MergeFrom(other) overlays only the non-default fields of another instance. The string setters
 * reject null, so every Length check here can assume a value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DradeRix {

  
  public sealed partial class MakeExternalPurchaseRequest : pb::IMessage<MakeExternalPurchaseRequest>
      , pb::IDeepCloneable<MakeExternalPurchaseRequest>
  {
    /// <summary>
    /// Factory creates a fresh request for every parse.
    /// </summary>
    private static readonly pb::MessageParser<MakeExternalPurchaseRequest> _parser = new pb::MessageParser<MakeExternalPurchaseRequest>(() => new MakeExternalPurchaseRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor for Clone; strings are immutable, so the copy shares them, and this() runs
    /// OnConstruction first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseRequest(MakeExternalPurchaseRequest other) : this() {
      lotTypeID_ = other.lotTypeID_;
      receipt_ = other.receipt_;
      isRestored_ = other.isRestored_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MakeExternalPurchaseRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the reflection descriptor's message list, tied to the schema's message
      // order.
      get { return global::DradeRix.CfglReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MakeExternalPurchaseRequest Clone() {
      return new MakeExternalPurchaseRequest(this);
    }

    /// <summary>Field number for the "lotTypeID" field.</summary>
    public const int LotTypeIDFieldNumber = 1;
    private string lotTypeID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LotTypeID {
      get { return lotTypeID_; }
      set {
        // Throws ArgumentNullException on null; the field is cleared by assigning an empty string.
        lotTypeID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "receipt" field.</summary>
    public const int ReceiptFieldNumber = 2;
    private string receipt_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_restored" field.</summary>
    public const int IsRestoredFieldNumber = 3;
    /// <summary>
    /// False is the default, so a false flag is never written and, in MergeFrom(other), never
    /// resets a true flag.
    /// </summary>
    private bool isRestored_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRestored {
      get { return isRestored_; }
      set {
        isRestored_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MakeExternalPurchaseRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MakeExternalPurchaseRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares ordinally, so the comparison is case-sensitive.
      if (LotTypeID != other.LotTypeID) return false;
      if (Receipt != other.Receipt) return false;
      if (IsRestored != other.IsRestored) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed in, so equal messages hash the same. For example, a
      // message with only IsRestored set hashes to 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      if (LotTypeID.Length != 0) hash ^= LotTypeID.GetHashCode();
      if (Receipt.Length != 0) hash ^= Receipt.GetHashCode();
      if (IsRestored != false) hash ^= IsRestored.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (LotTypeID.Length != 0) {
        // Tag 10 = (1 << 3) | 2: field 1, length-delimited; WriteString emits the UTF-8 byte
        // length, then the bytes.
        output.WriteRawTag(10);
        output.WriteString(LotTypeID);
      }
      if (Receipt.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Receipt);
      }
      if (IsRestored != false) {
        // Tag 24 = (3 << 3) | 0: field 3 as a varint; true is the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(IsRestored);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LotTypeID.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes plus their length prefix, not chars. A 4-letter
        // ASCII ID costs 1 + 1 + 4 = 6, while non-ASCII chars take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LotTypeID);
      }
      if (Receipt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Receipt);
      }
      if (IsRestored != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MakeExternalPurchaseRequest other) {
      // A null source is a no-op; only non-empty strings and a true flag are copied over.
      if (other == null) {
        return;
      }
      if (other.LotTypeID.Length != 0) {
        LotTypeID = other.LotTypeID;
      }
      if (other.Receipt.Length != 0) {
        Receipt = other.Receipt;
      }
      if (other.IsRestored != false) {
        IsRestored = other.IsRestored;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0 at end of input; later occurrences of a field replace earlier
      // ones.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The switch matches whole tags, so any other tag is skipped and discarded, including
            // a known field number arriving with an unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            LotTypeID = input.ReadString();
            break;
          }
          case 18: {
            Receipt = input.ReadString();
            break;
          }
          case 24: {
            // Unlike MergeFrom(other), an explicit false on the wire does set the flag back to
            // false.
            IsRestored = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
