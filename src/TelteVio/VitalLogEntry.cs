/*
 * Holds one log record of ten scalar fields, numeric IDs and amounts, an event type, a time value
 * and two strings, and moves it to and from the protobuf binary format. WriteTo, CalculateSize and
 * the field-by-field MergeFrom share one rule: a number equal to zero or a string of length zero
 * counts as unset, is not written, and does not overwrite anything when merged. Reading a stream
 * goes tag by tag through the property setters, so the string setters' null check also applies to
 * parsed data. Equals compares all ten fields, while GetHashCode XORs only the set ones, which
 * keeps equal entries at equal hashes.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  public sealed class VitalLogEntry : pb::IMessage<VitalLogEntry>
  {
    private static readonly pb::MessageParser<VitalLogEntry> _parser = new pb::MessageParser<VitalLogEntry>(() => new VitalLogEntry());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VitalLogEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the VitalLogsReflection descriptor, whose type list places VitalLogEntry
      // before VitalLogs.
      get { return global::TelteVio.VitalLogsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogEntry(VitalLogEntry other) : this() {
      // Copies all ten fields; strings are immutable, so the copy and the source can hold the same
      // string objects.
      transactionID_ = other.transactionID_;
      eventType_ = other.eventType_;
      partnerID_ = other.partnerID_;
      unitTypeID_ = other.unitTypeID_;
      valueTypeID_ = other.valueTypeID_;
      valueItemID_ = other.valueItemID_;
      valueAmount_ = other.valueAmount_;
      remainingValueAmount_ = other.remainingValueAmount_;
      time_ = other.time_;
      application_ = other.application_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VitalLogEntry Clone() {
      return new VitalLogEntry(this);
    }

    /// <summary>Field number for the "TransactionID" field.</summary>
    public const int TransactionIDFieldNumber = 1;
    private ulong transactionID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong TransactionID {
      get { return transactionID_; }
      set {
        transactionID_ = value;
      }
    }

    /// <summary>Field number for the "EventType" field.</summary>
    public const int EventTypeFieldNumber = 2;
    private uint eventType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "PartnerID" field.</summary>
    public const int PartnerIDFieldNumber = 3;
    private ulong partnerID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong PartnerID {
      get { return partnerID_; }
      set {
        partnerID_ = value;
      }
    }

    /// <summary>Field number for the "UnitTypeID" field.</summary>
    public const int UnitTypeIDFieldNumber = 4;
    private uint unitTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint UnitTypeID {
      get { return unitTypeID_; }
      set {
        unitTypeID_ = value;
      }
    }

    /// <summary>Field number for the "ValueTypeID" field.</summary>
    public const int ValueTypeIDFieldNumber = 5;
    private uint valueTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ValueTypeID {
      get { return valueTypeID_; }
      set {
        valueTypeID_ = value;
      }
    }

    /// <summary>Field number for the "ValueItemID" field.</summary>
    public const int ValueItemIDFieldNumber = 6;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null, so the .Length tests below
    /// always have a string to read.
    /// </summary>
    private string valueItemID_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueItemID {
      get { return valueItemID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        valueItemID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ValueAmount" field.</summary>
    public const int ValueAmountFieldNumber = 7;
    /// <summary>
    /// The only signed field; CalculateSize shows what a negative value costs on the wire.
    /// </summary>
    private int valueAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ValueAmount {
      get { return valueAmount_; }
      set {
        valueAmount_ = value;
      }
    }

    /// <summary>Field number for the "RemainingValueAmount" field.</summary>
    public const int RemainingValueAmountFieldNumber = 8;
    private uint remainingValueAmount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RemainingValueAmount {
      get { return remainingValueAmount_; }
      set {
        remainingValueAmount_ = value;
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 9;
    private uint time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "Application" field.</summary>
    public const int ApplicationFieldNumber = 10;
    private string application_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Application {
      get { return application_; }
      set {
        application_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VitalLogEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VitalLogEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransactionID != other.TransactionID) return false;
      if (EventType != other.EventType) return false;
      if (PartnerID != other.PartnerID) return false;
      if (UnitTypeID != other.UnitTypeID) return false;
      if (ValueTypeID != other.ValueTypeID) return false;
      // String comparison here is by value, not by reference.
      if (ValueItemID != other.ValueItemID) return false;
      if (ValueAmount != other.ValueAmount) return false;
      if (RemainingValueAmount != other.RemainingValueAmount) return false;
      if (Time != other.Time) return false;
      if (Application != other.Application) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field enters the XOR only when set, so an entry with every field at its default
      // hashes to 1.
      if (TransactionID != 0UL) hash ^= TransactionID.GetHashCode();
      if (EventType != 0) hash ^= EventType.GetHashCode();
      if (PartnerID != 0UL) hash ^= PartnerID.GetHashCode();
      if (UnitTypeID != 0) hash ^= UnitTypeID.GetHashCode();
      if (ValueTypeID != 0) hash ^= ValueTypeID.GetHashCode();
      if (ValueItemID.Length != 0) hash ^= ValueItemID.GetHashCode();
      if (ValueAmount != 0) hash ^= ValueAmount.GetHashCode();
      if (RemainingValueAmount != 0) hash ^= RemainingValueAmount.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (Application.Length != 0) hash ^= Application.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are the field number shifted left by 3 plus the wire type: 8, 16, 24, 32 and 40 are
      // fields 1 to 5 as varints (wire type 0).
      if (TransactionID != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(TransactionID);
      }
      if (EventType != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(EventType);
      }
      if (PartnerID != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(PartnerID);
      }
      if (UnitTypeID != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(UnitTypeID);
      }
      if (ValueTypeID != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(ValueTypeID);
      }
      if (ValueItemID.Length != 0) {
        // Tag 50 is field 6 with wire type 2 (6 << 3 | 2), written as a length prefix followed by
        // the UTF-8 bytes.
        output.WriteRawTag(50);
        output.WriteString(ValueItemID);
      }
      if (ValueAmount != 0) {
        // Tag 56 is field 7 as a varint; a negative int32 is sign-extended to 64 bits before
        // encoding.
        output.WriteRawTag(56);
        output.WriteInt32(ValueAmount);
      }
      if (RemainingValueAmount != 0) {
        // Tags 64 and 72 are fields 8 and 9 as varints.
        output.WriteRawTag(64);
        output.WriteUInt32(RemainingValueAmount);
      }
      if (Time != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Time);
      }
      if (Application.Length != 0) {
        // Tag 82 is field 10 as a length-delimited string (10 << 3 | 2).
        output.WriteRawTag(82);
        output.WriteString(Application);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransactionID != 0UL) {
        // Each set field costs one tag byte, since every tag here is below 128, plus its payload:
        // TransactionID = 1 costs 2 bytes, and the largest ulong takes a 10-byte varint, so 11.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(TransactionID);
      }
      if (EventType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EventType);
      }
      if (PartnerID != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PartnerID);
      }
      if (UnitTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UnitTypeID);
      }
      if (ValueTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ValueTypeID);
      }
      if (ValueItemID.Length != 0) {
        // A string costs its varint length prefix plus its UTF-8 bytes: ValueItemID "abc" gives 1
        // tag + 1 length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueItemID);
      }
      if (ValueAmount != 0) {
        // ComputeInt32Size returns 10 for any negative value, so ValueAmount = -5 costs 11 bytes
        // while 5 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ValueAmount);
      }
      if (RemainingValueAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RemainingValueAmount);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Time);
      }
      if (Application.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Application);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VitalLogEntry other) {
      // A null source leaves this entry unchanged.
      if (other == null) {
        return;
      }
      // Only set fields of other overwrite; zero numbers and empty strings in other cannot clear
      // values here.
      if (other.TransactionID != 0UL) {
        TransactionID = other.TransactionID;
      }
      if (other.EventType != 0) {
        EventType = other.EventType;
      }
      if (other.PartnerID != 0UL) {
        PartnerID = other.PartnerID;
      }
      if (other.UnitTypeID != 0) {
        UnitTypeID = other.UnitTypeID;
      }
      if (other.ValueTypeID != 0) {
        ValueTypeID = other.ValueTypeID;
      }
      if (other.ValueItemID.Length != 0) {
        ValueItemID = other.ValueItemID;
      }
      if (other.ValueAmount != 0) {
        ValueAmount = other.ValueAmount;
      }
      if (other.RemainingValueAmount != 0) {
        RemainingValueAmount = other.RemainingValueAmount;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.Application.Length != 0) {
        Application = other.Application;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, ending the loop; a repeated tag overwrites
      // with the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so they disappear when the entry is written
            // out again.
            input.SkipLastField();
            break;
          case 8: {
            TransactionID = input.ReadUInt64();
            break;
          }
          case 16: {
            EventType = input.ReadUInt32();
            break;
          }
          case 24: {
            PartnerID = input.ReadUInt64();
            break;
          }
          case 32: {
            UnitTypeID = input.ReadUInt32();
            break;
          }
          case 40: {
            ValueTypeID = input.ReadUInt32();
            break;
          }
          case 50: {
            // Goes through the setter, so parsed strings also pass the null check.
            ValueItemID = input.ReadString();
            break;
          }
          case 56: {
            // Reads back into int32 the 64-bit varint that WriteInt32 produces for negative
            // values.
            ValueAmount = input.ReadInt32();
            break;
          }
          case 64: {
            RemainingValueAmount = input.ReadUInt32();
            break;
          }
          case 72: {
            Time = input.ReadUInt32();
            break;
          }
          case 82: {
            Application = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
