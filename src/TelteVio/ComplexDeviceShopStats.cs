/*
 * Defines a protobuf message that pairs a kitchen type and a complex device type with an unsigned
 * count, described by entry 7 of the stats file descriptor. The three fields are scalar varints
 * under tags 8, 16 and 24. The serializing, hashing and merging methods treat zero as the unset
 * default: WriteTo and CalculateSize skip it, GetHashCode leaves it out, and MergeFrom from
 * another message never copies it. A message with every field zero therefore serializes to zero
 * bytes, and the copy constructor copies all three values, so clones share no state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Message
  public sealed class ComplexDeviceShopStats : pb::IMessage<ComplexDeviceShopStats> {
    private static readonly pb::MessageParser<ComplexDeviceShopStats> _parser = new pb::MessageParser<ComplexDeviceShopStats>(() => new ComplexDeviceShopStats());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComplexDeviceShopStats> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.StatsReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComplexDeviceShopStats() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComplexDeviceShopStats(ComplexDeviceShopStats other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      complexDeviceTypeID_ = other.complexDeviceTypeID_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComplexDeviceShopStats Clone() {
      return new ComplexDeviceShopStats(this);
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 1;
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "ComplexDeviceTypeID" field.</summary>
    public const int ComplexDeviceTypeIDFieldNumber = 2;
    private global::BelvaTro.ComplexDeviceTypeID complexDeviceTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ComplexDeviceTypeID ComplexDeviceTypeID {
      get { return complexDeviceTypeID_; }
      set {
        complexDeviceTypeID_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    /// <summary>
    /// Count is an unsigned 32-bit value, so it is never negative and its varint takes one to five
    /// bytes.
    /// </summary>
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ComplexDeviceShopStats);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComplexDeviceShopStats other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one; any differing value, including zero against non-zero,
      // makes the messages unequal.
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if (ComplexDeviceTypeID != other.ComplexDeviceTypeID) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the non-zero fields, so equal messages give equal hashes
      // because both leave out the same zero fields.
      int hash = 1;
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      if (ComplexDeviceTypeID != 0) hash ^= ComplexDeviceTypeID.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (KitchenTypeID != 0) {
        // Tag 8 is field 1 as a varint; a negative enum value would be written as a ten-byte
        // varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      if (ComplexDeviceTypeID != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ComplexDeviceTypeID);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      if (ComplexDeviceTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ComplexDeviceTypeID);
      }
      if (Count != 0) {
        // Each set field costs one tag byte plus its varint: a Count of 127 costs 2 bytes, and a
        // Count of 300 costs 3 because 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComplexDeviceShopStats other) {
      if (other == null) {
        return;
      }
      // Only non-zero values from the other message overwrite, so a merge can never reset a field
      // back to zero.
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      if (other.ComplexDeviceTypeID != 0) {
        ComplexDeviceTypeID = other.ComplexDeviceTypeID;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and more than once; a later occurrence overwrites the
      // earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including one of these field numbers with an unexpected wire
            // type, are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            complexDeviceTypeID_ = (global::BelvaTro.ComplexDeviceTypeID) input.ReadEnum();
            break;
          }
          case 24: {
            // Count is set through its property here, which has the same effect as the direct
            // field assignments in the enum cases.
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
