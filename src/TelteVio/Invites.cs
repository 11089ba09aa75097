/*
 * Defines Invites, a protobuf message that holds an invite code, its activation count, a referrer
 * ID, a grade ID and a flag for whether the referrer reward was received, and reads and writes it
 * in the protobuf binary format. A message is written with CalculateSize and WriteTo and read back
 * with the stream MergeFrom, which matches the same tag values. Every field left at its default
 * (empty string, zero or false) is skipped when writing, hashing and merging from another message.
 * Descriptor is looked up by position in InvitesReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Invites : pb::IMessage<Invites> {
    /// <summary>
    /// The parser is shared by all callers. Its factory creates an empty Invites, and parsing then
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Invites> _parser = new pb::MessageParser<Invites>(() => new Invites());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invites() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invites(Invites other) : this() {
      inviteCode_ = other.inviteCode_;
      inviteCodeActivationsCount_ = other.inviteCodeActivationsCount_;
      referrerID_ = other.referrerID_;
      gradeID_ = other.gradeID_;
      referrerRewardGotten_ = other.referrerRewardGotten_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Invites> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in InvitesReflection's descriptor. If
      // the message order there changes, this returns a different descriptor.
      get { return global::TelteVio.InvitesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Invites Clone() {
      return new Invites(this);
    }

    /// <summary>Field number for the InviteCode field.</summary>
    public const int InviteCodeFieldNumber = 1;
    /// <summary>
    /// Strings start empty rather than null, so the Length checks below need no null tests. The
    /// setter keeps this rule by throwing on null through CheckNotNull.
    /// </summary>
    private string inviteCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InviteCode {
      get { return inviteCode_; }
      set {
        inviteCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the InviteCodeActivationsCount field.</summary>
    public const int InviteCodeActivationsCountFieldNumber = 2;
    private uint inviteCodeActivationsCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint InviteCodeActivationsCount {
      get { return inviteCodeActivationsCount_; }
      set {
        inviteCodeActivationsCount_ = value;
      }
    }

    /// <summary>Field number for the ReferrerID field.</summary>
    public const int ReferrerIDFieldNumber = 3;
    private string referrerID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReferrerID {
      get { return referrerID_; }
      set {
        referrerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the GradeID field.</summary>
    public const int GradeIDFieldNumber = 4;
    private uint gradeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GradeID {
      get { return gradeID_; }
      set {
        gradeID_ = value;
      }
    }

    /// <summary>Field number for the ReferrerRewardGotten field.</summary>
    public const int ReferrerRewardGottenFieldNumber = 5;
    private bool referrerRewardGotten_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ReferrerRewardGotten {
      get { return referrerRewardGotten_; }
      set {
        referrerRewardGotten_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Invites);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Invites other) {
      // A null argument is never equal. The same instance is equal without any field being
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value in field-number order. Strings are compared with ==, which is
      // ordinal.
      if (InviteCode != other.InviteCode) return false;
      if (InviteCodeActivationsCount != other.InviteCodeActivationsCount) return false;
      if (ReferrerID != other.ReferrerID) return false;
      if (GradeID != other.GradeID) return false;
      if (ReferrerRewardGotten != other.ReferrerRewardGotten) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that are not at their default. A message with
      // all defaults therefore hashes to 1, and equal messages always give equal hashes.
      int hash = 1;
      if (InviteCode.Length != 0) hash ^= InviteCode.GetHashCode();
      if (InviteCodeActivationsCount != 0) hash ^= InviteCodeActivationsCount.GetHashCode();
      if (ReferrerID.Length != 0) hash ^= ReferrerID.GetHashCode();
      if (GradeID != 0) hash ^= GradeID.GetHashCode();
      if (ReferrerRewardGotten != false) hash ^= ReferrerRewardGotten.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each present field is written as a one-byte tag, (field number << 3) | wire type, followed
      // by its value. For example, 10 is field 1 with wire type 2 (a length-delimited string), and
      // 16 is field 2 with wire type 0 (a varint). Defaults are not written, so an all-default
      // message takes zero bytes.
      if (InviteCode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(InviteCode);
      }
      if (InviteCodeActivationsCount != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(InviteCodeActivationsCount);
      }
      if (ReferrerID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ReferrerID);
      }
      if (GradeID != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(GradeID);
      }
      // Tag 40 is field 5 as a varint. A bool is encoded in one byte.
      if (ReferrerRewardGotten != false) {
        output.WriteRawTag(40);
        output.WriteBool(ReferrerRewardGotten);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match what WriteTo emits byte for byte. Each present field costs one tag
      // byte, because field numbers up to 15 fit in one byte, plus its payload. For example,
      // InviteCode "abc" adds 1 + (1 length byte + 3) = 5, and a count of 300 adds 1 + 2, because
      // 300 needs a two-byte varint.
      int size = 0;
      if (InviteCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InviteCode);
      }
      if (InviteCodeActivationsCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InviteCodeActivationsCount);
      }
      if (ReferrerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReferrerID);
      }
      if (GradeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GradeID);
      }
      if (ReferrerRewardGotten != false) {
        // This is one tag byte plus the one byte of the encoded bool.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Invites other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set a field but never clear it. An empty
      // InviteCode or a zero count in other keeps this message's current value.
      if (other.InviteCode.Length != 0) {
        InviteCode = other.InviteCode;
      }
      if (other.InviteCodeActivationsCount != 0) {
        InviteCodeActivationsCount = other.InviteCodeActivationsCount;
      }
      if (other.ReferrerID.Length != 0) {
        ReferrerID = other.ReferrerID;
      }
      if (other.GradeID != 0) {
        GradeID = other.GradeID;
      }
      if (other.ReferrerRewardGotten != false) {
        ReferrerRewardGotten = other.ReferrerRewardGotten;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until ReadTag returns 0 at the end of the input. A field that appears twice
      // in the stream is overwritten, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are read past and discarded, not kept. This includes a known field
            // number sent with a different wire type, because that produces a different tag value.
            input.SkipLastField();
            break;
          case 10: {
            InviteCode = input.ReadString();
            break;
          }
          case 16: {
            InviteCodeActivationsCount = input.ReadUInt32();
            break;
          }
          case 26: {
            ReferrerID = input.ReadString();
            break;
          }
          case 32: {
            GradeID = input.ReadUInt32();
            break;
          }
          case 40: {
            ReferrerRewardGotten = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
