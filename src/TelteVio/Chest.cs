/*
 * Defines two Google.Protobuf messages: ChestEntry, with three integer fields numbered 1, 3 and 4,
 * and Chests, with a repeated list of ChestEntry (field 1) plus LastChestID (field 2).
 * ChestsReflection builds the file descriptor once, in its static constructor, and each message
 * type looks up its descriptor in it by position. Parser or MergeFrom(CodedInputStream) fills
 * fields from wire tags. CalculateSize and WriteTo emit only non-zero scalars and every list
 * entry, and Clone or the copy constructor produce a separate copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from data/chests.proto</summary>
  public static class ChestsReflection {
    #region Descriptor
    /// <summary>File descriptor for data/chests.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, and passes an empty dependency array. The two type
    /// entries are listed in the order that matches MessageTypes indexes 0 and 1, which the
    /// Descriptor properties below read. Each name array lists a message's properties in
    /// field-number order.
    /// </summary>
    static ChestsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwZGF0YS9jaGVzdHMucHJvdG8SBXBkYXRhIj4KCkNoZXN0RW50cnkSDwoH",
            "Q2hlc3RJRBgBIAEoDRINCgVDb3VudBgDIAEoDRIQCghTZXFJbmRleBgEIAEo",
            "BSJACgZDaGVzdHMSIQoGQ2hlc3RzGAEgAygLMhEucGRhdGEuQ2hlc3RFbnRy",
            "eRITCgtMYXN0Q2hlc3RJRBgCIAEoDUIoWhxnaXptby9nYW1lL3Byb3RvL3Bk",
            "YXRhO3BkYXRhqgIHTVNQRGF0YWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.ChestEntry), global::TelteVio.ChestEntry.Parser, new[]{ "ChestID", "Count", "SeqIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Chests), global::TelteVio.Chests.Parser, new[]{ "Chests_", "LastChestID" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class ChestEntry : pb::IMessage<ChestEntry> {
    private static readonly pb::MessageParser<ChestEntry> _parser = new pb::MessageParser<ChestEntry>(() => new ChestEntry());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChestEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestEntry() {
    }

    // Construct a new ChestEntry object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestEntry(ChestEntry other) : this() {
      // All three fields are value types, so plain assignment gives the copy its own values.
      chestID_ = other.chestID_;
      count_ = other.count_;
      seqIndex_ = other.seqIndex_;
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.ChestsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChestEntry Clone() {
      return new ChestEntry(this);
    }

    /// <summary>Field number for the "ChestID" field.</summary>
    public const int ChestIDFieldNumber = 1;
    private uint chestID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ChestID {
      get { return chestID_; }
      set {
        chestID_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 3;
    private uint count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "SeqIndex" field.</summary>
    public const int SeqIndexFieldNumber = 4;
    /// <summary>
    /// This field is signed, unlike the other two, so it is written with WriteInt32. A negative
    /// value takes ten bytes on the wire, against at most five for the uint fields.
    /// </summary>
    private int seqIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeqIndex {
      get { return seqIndex_; }
      set {
        seqIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChestEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChestEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChestID != other.ChestID) return false;
      if (Count != other.Count) return false;
      if (SeqIndex != other.SeqIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out, so an unset field and one set to 0 hash alike, which keeps the
      // hash consistent with Equals.
      if (ChestID != 0) hash ^= ChestID.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (SeqIndex != 0) hash ^= SeqIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number times 8 plus wire type 0 (varint): 8 for ChestID, 24 for
      // Count and 32 for SeqIndex. A zero field writes nothing, so an entry with all three fields
      // at 0 encodes to no bytes.
      if (ChestID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ChestID);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Count);
      }
      if (SeqIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SeqIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChestID != 0) {
        // Each field costs one tag byte plus its varint length. ChestID 300 gives 1 + 2 = 3 bytes,
        // and ChestID 5 gives 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChestID);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      if (SeqIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChestEntry other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset and never overwrites. Merging {ChestID 7, Count 0}
      // into {ChestID 2, Count 4} gives ChestID 7, Count 4.
      if (other.ChestID != 0) {
        ChestID = other.ChestID;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.SeqIndex != 0) {
        SeqIndex = other.SeqIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // A later occurrence of the same tag overwrites the earlier value. Tag 16 (field 2) has no
        // case here, so it is skipped like any other unknown tag and is not kept for WriteTo.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChestID = input.ReadUInt32();
            break;
          }
          case 24: {
            Count = input.ReadUInt32();
            break;
          }
          case 32: {
            SeqIndex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  public sealed class Chests : pb::IMessage<Chests> {
    private static readonly pb::MessageParser<Chests> _parser = new pb::MessageParser<Chests>(() => new Chests());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chests> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chests() {
    }

    // Construct a new Chests object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chests(Chests other) : this() {
      // The entry list is cloned, so the copy's list can change without touching the source's.
      // LastChestID is a plain value copy.
      chests_ = other.chests_.Clone();
      lastChestID_ = other.lastChestID_;
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.ChestsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chests Clone() {
      return new Chests(this);
    }

    /// <summary>Field number for the "Chests" field.</summary>
    public const int Chests_FieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each ChestEntry is written as its own
    /// tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.ChestEntry> _repeated_chests_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.ChestEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.ChestEntry> chests_ = new pbc::RepeatedField<global::TelteVio.ChestEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.ChestEntry> Chests_ {
      get { return chests_; }
    }

    /// <summary>Field number for the "LastChestID" field.</summary>
    public const int LastChestIDFieldNumber = 2;
    private uint lastChestID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint LastChestID {
      get { return lastChestID_; }
      set {
        lastChestID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Chests);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Chests other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries compare in order, each by ChestEntry.Equals, so the same chests in a different
      // order are unequal.
      if(!chests_.Equals(other.chests_)) return false;
      if (LastChestID != other.LastChestID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= chests_.GetHashCode();
      if (LastChestID != 0) hash ^= LastChestID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // List entries are written before field 2, but MergeFrom(CodedInputStream) accepts the two
      // tags in any order.
      chests_.WriteTo(output, _repeated_chests_codec);
      if (LastChestID != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(LastChestID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs one tag byte, a length varint and its own CalculateSize. An entry with
      // all fields at 0 still costs 2 bytes: tag 10 and length 0.
      size += chests_.CalculateSize(_repeated_chests_codec);
      if (LastChestID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastChestID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Chests other) {
      if (other == null) {
        return;
      }
      // Source entries are appended after the existing ones, with no de-duplication by ChestID.
      // LastChestID follows the same non-zero rule as the scalars in ChestEntry.MergeFrom.
      chests_.Add(other.chests_);
      if (other.LastChestID != 0) {
        LastChestID = other.LastChestID;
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
            // AddEntriesFrom reads one length-delimited ChestEntry per tag-10 occurrence and
            // appends it. A stream holding three such tags adds three entries after any already
            // present.
            chests_.AddEntriesFrom(input, _repeated_chests_codec);
            break;
          }
          case 16: {
            LastChestID = input.ReadUInt32();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
