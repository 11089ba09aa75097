/*
 * Holds a request message with a transaction ID string and two unsigned integers, and converts it
 * to and from the protobuf wire format. WriteTo and CalculateSize go through the same three fields
 * in field-number order. Both skip any field left at its default (empty string or zero), so the
 * reported size matches the bytes written. Parsing goes through the static Parser, which creates
 * an empty instance and fills it through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace ValneVo {
  public sealed class OnWatchingStartedRequest : pb::IMessage<OnWatchingStartedRequest>, pb::IMessage, global::System.IEquatable<OnWatchingStartedRequest>, pb::IDeepCloneable<OnWatchingStartedRequest> {
    private static readonly pb::MessageParser<OnWatchingStartedRequest> _parser = new pb::MessageParser<OnWatchingStartedRequest>(() => new OnWatchingStartedRequest());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<OnWatchingStartedRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 7 of the message types in AdsReflection's file descriptor, so this index has
      // to match this message's position there.
      get { return AdsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedRequest(OnWatchingStartedRequest other) : this() {
      // The fields are a string, which is immutable, and two uints, so copying them is enough to
      // make Clone a full deep copy.
      transactionID_ = other.transactionID_;
      adsTypeID_ = other.adsTypeID_;
      watchResult_ = other.watchResult_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedRequest Clone() {
      return new OnWatchingStartedRequest(this);
    }

    public const int TransactionIDFieldNumber = 1;
    private string transactionID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string TransactionID {
      get { return transactionID_; }
      set {
        // CheckNotNull throws on null, so the field is never null and the Length checks elsewhere
        // can rely on it.
        transactionID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AdsTypeIDFieldNumber = 2;
    private uint adsTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint AdsTypeID {
      get { return adsTypeID_; }
      set {
        adsTypeID_ = value;
      }
    }

    public const int WatchResultFieldNumber = 3;
    private uint watchResult_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public uint WatchResult {
      get { return watchResult_; }
      set {
        watchResult_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as OnWatchingStartedRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(OnWatchingStartedRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransactionID != other.TransactionID) return false;
      if (AdsTypeID != other.AdsTypeID) return false;
      if (WatchResult != other.WatchResult) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed into the seed of 1, so a message with every field at its
      // default hashes to 1.
      if (TransactionID.Length != 0) hash ^= TransactionID.GetHashCode();
      if (AdsTypeID != 0) hash ^= AdsTypeID.GetHashCode();
      if (WatchResult != 0) hash ^= WatchResult.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TransactionID.Length != 0) {
        // Tag 10 is field 1 shifted left three bits plus wire type 2 (length-delimited); likewise
        // 16 and 24 are fields 2 and 3 with wire type 0 (varint).
        output.WriteRawTag(10);
        output.WriteString(TransactionID);
      }
      if (AdsTypeID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(AdsTypeID);
      }
      if (WatchResult != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(WatchResult);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (TransactionID.Length != 0) {
        // Each present field adds one tag byte plus its payload; for example TransactionID "abc"
        // adds 1 + 1 length byte + 3 = 5, and AdsTypeID 300 adds 1 + 2 varint bytes = 3.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionID);
      }
      if (AdsTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AdsTypeID);
      }
      if (WatchResult != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(WatchResult);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(OnWatchingStartedRequest other) {
      if (other == null) {
        return;
      }
      // Empty and zero values in other count as absent, so a merge can set a field but never reset
      // one to its default.
      if (other.TransactionID.Length != 0) {
        TransactionID = other.TransactionID;
      }
      if (other.AdsTypeID != 0) {
        AdsTypeID = other.AdsTypeID;
      }
      if (other.WatchResult != 0) {
        WatchResult = other.WatchResult;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Unknown tags are skipped and not stored, so such fields are lost if the message is
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            TransactionID = input.ReadString();
            break;
          }
          case 16: {
            AdsTypeID = input.ReadUInt32();
            break;
          }
          case 24: {
            WatchResult = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }
}
