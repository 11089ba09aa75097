/*
 * Wraps an ordered list of VitalLogEntry records, field 1, together with one TransactionID, field
 * 2, and converts the pair to and from protobuf binary form. The list is serialized through a
 * static codec as one length-delimited record per entry, while the ID follows the same rule as the
 * entry fields, where zero means unset. Merging another VitalLogs appends its entries and
 * overwrites the ID only when the other ID is nonzero.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  public sealed class VitalLogs : pb::IMessage<VitalLogs>
  {
    private static readonly pb::MessageParser<VitalLogs> _parser = new pb::MessageParser<VitalLogs>(() => new VitalLogs());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VitalLogs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the VitalLogsReflection descriptor, matching the second type registered
      // there.
      get { return global::TelteVio.VitalLogsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogs(VitalLogs other) : this() {
      // The list is cloned so the copy does not hold the source's list object; the ID is copied by
      // value.
      logs_ = other.logs_.Clone();
      transactionID_ = other.transactionID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogs Clone() {
      return new VitalLogs(this);
    }

    /// <summary>Field number for the "Logs" field.</summary>
    public const int LogsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, and each record is parsed with VitalLogEntry.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.VitalLogEntry> _repeated_logs_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.VitalLogEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.VitalLogEntry> logs_ = new pbc::RepeatedField<global::TelteVio.VitalLogEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.VitalLogEntry> Logs {
      get { return logs_; }
    }

    /// <summary>Field number for the "TransactionID" field.</summary>
    public const int TransactionIDFieldNumber = 2;
    private ulong transactionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TransactionID {
      get { return transactionID_; }
      set {
        transactionID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VitalLogs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VitalLogs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries must match in count and in order.
      if(!logs_.Equals(other.logs_)) return false;
      if (TransactionID != other.TransactionID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list always enters the hash; the ID enters only when nonzero.
      hash ^= logs_.GetHashCode();
      if (TransactionID != 0UL) hash ^= TransactionID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All entries are written first, then the ID under tag 16 (field 2, varint), which is left
      // out when 0.
      logs_.WriteTo(output, _repeated_logs_codec);
      if (TransactionID != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(TransactionID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, over all entries, the tag byte, the length prefix and the entry size; an empty list
      // adds 0.
      size += logs_.CalculateSize(_repeated_logs_codec);
      if (TransactionID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TransactionID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VitalLogs other) {
      if (other == null) {
        return;
      }
      // Appends without removing duplicates; existing entries stay ahead of the added ones.
      logs_.Add(other.logs_);
      if (other.TransactionID != 0UL) {
        TransactionID = other.TransactionID;
      }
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
            // Each tag 10 record appends one entry; entry records and the ID tag may arrive in any
            // order.
            logs_.AddEntriesFrom(input, _repeated_logs_codec);
            break;
          }
          case 16: {
            // A later ID tag overwrites an earlier one.
            TransactionID = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
