/*
 * Defines two protobuf messages and the file descriptor that describes them. InternalInvoice pairs
 * an invoice ID with a CreatedAt number. Invoices holds a list of InternalInvoice, a list of
 * external invoice ID strings and a BoughtRegularLots count. InvoicesReflection builds the
 * descriptor once from embedded serialized bytes, and each message's Descriptor property indexes
 * into it by position. Both messages serialize through CalculateSize and WriteTo and parse through
 * MergeFrom(CodedInputStream). Invoices hands its lists to RepeatedField with static codecs, which
 * use InternalInvoice's parser and writer for each element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information of the invoices messages.</summary>
  public static class InvoicesReflection {
    #region Descriptor
    /// <summary>File descriptor for the invoices messages.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// This is assigned only in the static constructor. That constructor runs before the first
    /// access to Descriptor, so readers never see null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static InvoicesReflection() {
      // The base64 text is a serialized descriptor, decoded here to bytes. Any edit to it changes
      // or breaks the schema parsed from it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwZGF0YS9pbnZvaWNlcy5wcm90bxIFcGRhdGEiNwoPSW50ZXJuYWxJbnZv",
            "aWNlEhEKCUludm9pY2VJRBgBIAEoCRIRCglDcmVhdGVkQXQYAiABKA0icwoI",
            "SW52b2ljZXMSMAoQSW50ZXJuYWxJbnZvaWNlcxgBIAMoCzIWLnBkYXRhLklu",
            "dGVybmFsSW52b2ljZRIaChJFeHRlcm5hbEludm9pY2VJRHMYAiADKAkSGQoR",
            "Qm91Z2h0UmVndWxhckxvdHMYAyABKA0q5gEKDU9wZXJhdGlvblR5cGUSGwoX",
            "T3BlcmF0aW9uVHlwZV9BZGRSZXdhcmQQABIcChhPcGVyYXRpb25UeXBlX0Ry",
            "YXdSZXdhcmQQARIcChhPcGVyYXRpb25UeXBlX0FjY2VwdFRhc2sQAhIeChpP",
            "cGVyYXRpb25UeXBlX0NvbXBsZXRlVGFzaxADEhoKFk9wZXJhdGlvblR5cGVf",
            "U2tpcFRhc2sQBBIcChhPcGVyYXRpb25UeXBlX1JlbW92ZVRhc2sQBRIiCh5P",
            "cGVyYXRpb25UeXBlX1NraXBUYXNrQ29vbGRvd24QBkIoWhxnaXptby9nYW1l",
            "L3Byb3RvL3BkYXRhO3BkYXRhqgIHTVNQRGF0YWIGcHJvdG8z"));
      // Builds the descriptor with no dependency files and binds CLR types to it. The enum
      // OperationType comes first, then InternalInvoice and Invoices, each with its parser and its
      // property names in field order. The message order matches the indexes the Descriptor
      // properties use: 0 for InternalInvoice and 1 for Invoices. The trailing nulls declare no
      // oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TelteVio.OperationType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.InternalInvoice), global::TelteVio.InternalInvoice.Parser, new[]{ "InvoiceID", "CreatedAt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Invoices), global::TelteVio.Invoices.Parser, new[]{ "InternalInvoices", "ExternalInvoiceIDs", "BoughtRegularLots" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class InternalInvoice : pb::IMessage<InternalInvoice> {
    /// <summary>
    /// The shared parser creates an empty InternalInvoice and fills it through
    /// MergeFrom(CodedInputStream). The Invoices list codec also uses this parser for each element.
    /// </summary>
    private static readonly pb::MessageParser<InternalInvoice> _parser = new pb::MessageParser<InternalInvoice>(() => new InternalInvoice());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InternalInvoice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InternalInvoice(InternalInvoice other) : this() {
      // Both fields are immutable values, so copying them gives an independent message.
      invoiceID_ = other.invoiceID_;
      createdAt_ = other.createdAt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InternalInvoice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type registered in InvoicesReflection.
      get { return global::TelteVio.InvoicesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InternalInvoice Clone() {
      return new InternalInvoice(this);
    }

    /// <summary>Field number for the InvoiceID field.</summary>
    public const int InvoiceIDFieldNumber = 1;
    /// <summary>
    /// This starts empty and can never be null, because the setter rejects null. Length checks
    /// elsewhere rely on this.
    /// </summary>
    private string invoiceID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvoiceID {
      get { return invoiceID_; }
      set {
        invoiceID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the CreatedAt field.</summary>
    public const int CreatedAtFieldNumber = 2;
    /// <summary>
    /// Zero is the default and counts as unset: it is not written, hashed or merged.
    /// </summary>
    private uint createdAt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CreatedAt {
      get { return createdAt_; }
      set {
        createdAt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InternalInvoice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InternalInvoice other) {
      // Null is never equal, and the same instance is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InvoiceID != other.InvoiceID) return false;
      if (CreatedAt != other.CreatedAt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, which keeps it consistent with
      // Equals.
      int hash = 1;
      if (InvoiceID.Length != 0) hash ^= InvoiceID.GetHashCode();
      if (CreatedAt != 0) hash ^= CreatedAt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1, length-delimited, and tag 16 is field 2, a varint. When this message is
      // nested inside Invoices, these bytes sit inside that message's length-prefixed tag-10
      // entry.
      if (InvoiceID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(InvoiceID);
      }
      if (CreatedAt != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(CreatedAt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match WriteTo. For example, an 8-character ASCII InvoiceID adds 1 + 1 + 8
      // = 10, and CreatedAt 1000 adds 1 + 2 = 3 because it needs a two-byte varint, for a total of
      // 13.
      int size = 0;
      if (InvoiceID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvoiceID);
      }
      if (CreatedAt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CreatedAt);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InternalInvoice other) {
      // A null source is ignored. Only a non-empty ID or a non-zero CreatedAt overwrites, so a
      // merge cannot reset a field to its default.
      if (other == null) {
        return;
      }
      if (other.InvoiceID.Length != 0) {
        InvoiceID = other.InvoiceID;
      }
      if (other.CreatedAt != 0) {
        CreatedAt = other.CreatedAt;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. A repeated scalar field keeps its last
      // value, and unknown tags are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            InvoiceID = input.ReadString();
            break;
          }
          case 16: {
            CreatedAt = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Invoices : pb::IMessage<Invoices> {
    private static readonly pb::MessageParser<Invoices> _parser = new pb::MessageParser<Invoices>(() => new Invoices());
    /// <summary>
    /// The codec for field 1 uses tag 10. Each element is written as its own tag plus a
    /// length-prefixed InternalInvoice and read back through InternalInvoice.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.InternalInvoice> _repeated_internalInvoices_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.InternalInvoice.Parser);
    /// <summary>
    /// The codec for field 2 uses tag 18, which is (2 &lt;&lt; 3) | 2. Each string is written as
    /// its own length-delimited entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_externalInvoiceIDs_codec
        = pb::FieldCodec.ForString(18);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invoices() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invoices(Invoices other) : this() {
      // The lists are cloned, so the copy does not share list instances with the source. Cloning a
      // RepeatedField of messages also clones each InternalInvoice, so editing an element in the
      // copy leaves the source unchanged.
      internalInvoices_ = other.internalInvoices_.Clone();
      externalInvoiceIDs_ = other.externalInvoiceIDs_.Clone();
      boughtRegularLots_ = other.boughtRegularLots_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Invoices> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.InvoicesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invoices Clone() {
      return new Invoices(this);
    }

    /// <summary>Field number for the InternalInvoices field.</summary>
    public const int InternalInvoicesFieldNumber = 1;
    /// <summary>
    /// The list is readonly and never null. The property has no setter, so callers change its
    /// contents instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::TelteVio.InternalInvoice> internalInvoices_ = new pbc::RepeatedField<global::TelteVio.InternalInvoice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.InternalInvoice> InternalInvoices {
      get { return internalInvoices_; }
    }

    /// <summary>Field number for the ExternalInvoiceIDs field.</summary>
    public const int ExternalInvoiceIDsFieldNumber = 2;
    private readonly pbc::RepeatedField<string> externalInvoiceIDs_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> ExternalInvoiceIDs {
      get { return externalInvoiceIDs_; }
    }

    /// <summary>Field number for the BoughtRegularLots field.</summary>
    public const int BoughtRegularLotsFieldNumber = 3;
    private uint boughtRegularLots_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint BoughtRegularLots {
      get { return boughtRegularLots_; }
      set {
        boughtRegularLots_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Invoices);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Invoices other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they hold equal elements in the same order, with each element
      // compared by its own Equals.
      if(!internalInvoices_.Equals(other.internalInvoices_)) return false;
      if(!externalInvoiceIDs_.Equals(other.externalInvoiceIDs_)) return false;
      if (BoughtRegularLots != other.BoughtRegularLots) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike the scalar field, the list hashes are XORed in even when the lists are empty.
      hash ^= internalInvoices_.GetHashCode();
      hash ^= externalInvoiceIDs_.GetHashCode();
      if (BoughtRegularLots != 0) hash ^= BoughtRegularLots.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The lists are written first, with one tagged entry per element; an empty list writes
      // nothing. BoughtRegularLots follows as tag 24, which is field 3 as a varint.
      internalInvoices_.WriteTo(output, _repeated_internalInvoices_codec);
      externalInvoiceIDs_.WriteTo(output, _repeated_externalInvoiceIDs_codec);
      if (BoughtRegularLots != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(BoughtRegularLots);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list adds the tag and payload of every element. For example, external IDs "a" and
      // "bc" add (1 + 1 + 1) + (1 + 1 + 2) = 7.
      size += internalInvoices_.CalculateSize(_repeated_internalInvoices_codec);
      size += externalInvoiceIDs_.CalculateSize(_repeated_externalInvoiceIDs_codec);
      if (BoughtRegularLots != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BoughtRegularLots);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Invoices other) {
      if (other == null) {
        return;
      }
      // Lists are appended to, not replaced. Merging a message with two internal invoices into one
      // that has one leaves three. The count still follows the rule that only a non-zero value
      // overwrites.
      internalInvoices_.Add(other.internalInvoices_);
      externalInvoiceIDs_.Add(other.externalInvoiceIDs_);
      if (other.BoughtRegularLots != 0) {
        BoughtRegularLots = other.BoughtRegularLots;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. Unrecognised tags are skipped and not
      // kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry adds one more InternalInvoice. List entries accumulate across the
            // whole stream instead of the last one winning.
            internalInvoices_.AddEntriesFrom(input, _repeated_internalInvoices_codec);
            break;
          }
          case 18: {
            // Each tag-18 entry appends one string, in stream order.
            externalInvoiceIDs_.AddEntriesFrom(input, _repeated_externalInvoiceIDs_codec);
            break;
          }
          case 24: {
            // This is a scalar field, so a later occurrence overwrites an earlier one.
            BoughtRegularLots = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
