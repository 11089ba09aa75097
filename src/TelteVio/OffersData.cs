/*
 * Describes offers as protobuf messages. OfferEntry pairs a name string with an unsigned update
 * value, and Offers keeps two repeated lists of OfferEntry, one for active and one for finished
 * entries. OffersReflection builds the schema descriptor once, from embedded bytes, in its static
 * constructor, and each message's Descriptor takes its entry from it by position. Data goes out
 * through WriteTo and CalculateSize and comes in through MergeFrom, all using the same tags. Empty
 * strings, zero values and empty lists produce no bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from pdata/offers.proto</summary>
  public static class OffersReflection {

    #region Descriptor
    /// <summary>File descriptor for pdata/offers.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first used. It decodes the embedded base64 bytes and builds
    /// the FileDescriptor with no dependencies. The type-info order, OfferEntry then Offers, fixes
    /// the MessageTypes indices 0 and 1 used by the classes below.
    /// </summary>
    static OffersReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwZGF0YS9vZmZlcnMucHJvdG8SBXBkYXRhIjMKCk9mZmVyRW50cnkSEQoJ",
            "T2ZmZXJOYW1lGAEgASgJEhIKCkxhc3RVcGRhdGUYAiABKA0iXAoGT2ZmZXJz",
            "EicKDEFjdGl2ZU9mZmVycxgBIAMoCzIRLnBkYXRhLk9mZmVyRW50cnkSKQoO",
            "RmluaXNoZWRPZmZlcnMYAiADKAsyES5wZGF0YS5PZmZlckVudHJ5QihaHGdp",
            "em1vL2dhbWUvcHJvdG8vcGRhdGE7cGRhdGGqAgdNU1BEYXRhYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.OfferEntry), global::TelteVio.OfferEntry.Parser, new[]{ "OfferName", "LastUpdate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Offers), global::TelteVio.Offers.Parser, new[]{ "ActiveOffers", "FinishedOffers" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// One offer, identified by a name string and carrying an unsigned update value.
  /// </summary>
  public sealed class OfferEntry : pb::IMessage<OfferEntry> {
    private static readonly pb::MessageParser<OfferEntry> _parser = new pb::MessageParser<OfferEntry>(() => new OfferEntry());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OfferEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches OfferEntry's position in the type-info list above.
      get { return global::TelteVio.OffersReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferEntry(OfferEntry other) : this() {
      // Strings are immutable, so sharing the reference still gives an independent copy.
      offerName_ = other.offerName_;
      lastUpdate_ = other.lastUpdate_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferEntry Clone() {
      return new OfferEntry(this);
    }

    /// <summary>Field number for the "OfferName" field.</summary>
    public const int OfferNameFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks below need no null test.
    /// </summary>
    private string offerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OfferName {
      get { return offerName_; }
      set {
        // Null is rejected with an exception, so OfferName is never null. Use an empty string for
        // no name.
        offerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LastUpdate" field.</summary>
    public const int LastUpdateFieldNumber = 2;
    private uint lastUpdate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastUpdate {
      get { return lastUpdate_; }
      set {
        lastUpdate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OfferEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OfferEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Names compare ordinally by exact characters, so case differences make entries unequal.
      if (OfferName != other.OfferName) return false;
      if (LastUpdate != other.LastUpdate) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty name and a zero LastUpdate add nothing, so a default entry hashes to 1.
      if (OfferName.Length != 0) hash ^= OfferName.GetHashCode();
      if (LastUpdate != 0) hash ^= LastUpdate.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OfferName.Length != 0) {
        // Tag 10 is field 1 as length-delimited: a length varint followed by the UTF-8 bytes. Tag
        // 16 below is field 2 as a varint.
        output.WriteRawTag(10);
        output.WriteString(OfferName);
      }
      if (LastUpdate != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LastUpdate);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OfferName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc" is 1
        // + 3 = 4, and with the tag byte it adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OfferName);
      }
      if (LastUpdate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastUpdate);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OfferEntry other) {
      if (other == null) {
        return;
      }
      // An empty name in other does not clear this one, and a zero LastUpdate does not reset it.
      if (other.OfferName.Length != 0) {
        OfferName = other.OfferName;
      }
      if (other.LastUpdate != 0) {
        LastUpdate = other.LastUpdate;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. A repeated tag overwrites the earlier value, and unknown
      // tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            OfferName = input.ReadString();
            break;
          }
          case 16: {
            LastUpdate = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds two separate lists of OfferEntry, active and finished, which differ only in field
  /// number.
  /// </summary>
  public sealed class Offers : pb::IMessage<Offers> {
    private static readonly pb::MessageParser<Offers> _parser = new pb::MessageParser<Offers>(() => new Offers());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Offers> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches Offers' position in the type-info list of OffersReflection.
      get { return global::TelteVio.OffersReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Offers() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Offers(Offers other) : this() {
      // Each list is cloned, so edits to either list on the copy leave the source lists unchanged.
      activeOffers_ = other.activeOffers_.Clone();
      finishedOffers_ = other.finishedOffers_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Offers Clone() {
      return new Offers(this);
    }

    /// <summary>Field number for the "ActiveOffers" field.</summary>
    public const int ActiveOffersFieldNumber = 1;
    /// <summary>
    /// Active entries use tag 10 (field 1) and finished entries use tag 18 (field 2). The tag alone
    /// decides which list a parsed record joins.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.OfferEntry> _repeated_activeOffers_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.OfferEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.OfferEntry> activeOffers_ = new pbc::RepeatedField<global::TelteVio.OfferEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.OfferEntry> ActiveOffers {
      get { return activeOffers_; }
    }

    /// <summary>Field number for the "FinishedOffers" field.</summary>
    public const int FinishedOffersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::TelteVio.OfferEntry> _repeated_finishedOffers_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.OfferEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.OfferEntry> finishedOffers_ = new pbc::RepeatedField<global::TelteVio.OfferEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.OfferEntry> FinishedOffers {
      get { return finishedOffers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Offers);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Offers other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match entry by entry and in order.
      if(!activeOffers_.Equals(other.activeOffers_)) return false;
      if(!finishedOffers_.Equals(other.finishedOffers_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= activeOffers_.GetHashCode();
      hash ^= finishedOffers_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All active entries are written before all finished ones. Parsing routes each record by its
      // tag, so it does not depend on this order.
      activeOffers_.WriteTo(output, _repeated_activeOffers_codec);
      finishedOffers_.WriteTo(output, _repeated_finishedOffers_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += activeOffers_.CalculateSize(_repeated_activeOffers_codec);
      size += finishedOffers_.CalculateSize(_repeated_finishedOffers_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Offers other) {
      if (other == null) {
        return;
      }
      // Appends other's entries to the end of each list. Nothing is deduplicated by name.
      activeOffers_.Add(other.activeOffers_);
      finishedOffers_.Add(other.finishedOffers_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record parses one OfferEntry and appends it to ActiveOffers.
            activeOffers_.AddEntriesFrom(input, _repeated_activeOffers_codec);
            break;
          }
          case 18: {
            finishedOffers_.AddEntriesFrom(input, _repeated_finishedOffers_codec);
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
