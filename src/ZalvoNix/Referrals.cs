/*
 * Holds three unsigned 32-bit referral settings and converts them to and from the protobuf wire
 * format with Google.Protobuf. Each field follows proto3 rules, so a value of 0 counts as unset:
 * it is not written, adds no size, is left out of the hash and is not copied by
 * MergeFrom(Referrals). The shared parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize apply the same per-field checks, so the
 * computed size matches the output.
 */
using pb = global::Google.Protobuf;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591, 0612, 3021
namespace ZalvoNix {
  public sealed class Referrals : pb::IMessage<Referrals>
      , global::System.IEquatable<Referrals>
      , pb::IDeepCloneable<Referrals>
  {
    private static readonly pb::MessageParser<Referrals> _parser = new pb::MessageParser<Referrals>(
        () => new Referrals());

    public const int InviteCodeLengthFieldNumber = 1;

    private uint inviteCodeLength_;

    public const int PushActivationsCountLimitFieldNumber = 2;

    private uint pushActivationsCountLimit_;

    public const int PushOnEachActivationsCountFieldNumber = 3;

    private uint pushOnEachActivationsCount_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Referrals() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Referrals(Referrals other) : this() {
      // All three fields are value types, so the copy shares nothing with other.
      inviteCodeLength_ = other.inviteCodeLength_;
      pushActivationsCountLimit_ = other.pushActivationsCountLimit_;
      pushOnEachActivationsCount_ = other.pushOnEachActivationsCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Referrals> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 3 selects this message from the ConfigGameReflection descriptor's message types and
      // must match its position there.
      get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Referrals Clone() {
      return new Referrals(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint InviteCodeLength {
      get { return inviteCodeLength_; }
      set {
        inviteCodeLength_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint PushActivationsCountLimit {
      get { return pushActivationsCountLimit_; }
      set {
        pushActivationsCountLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint PushOnEachActivationsCount {
      get { return pushOnEachActivationsCount_; }
      set {
        pushOnEachActivationsCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Any other type becomes null through the as cast, so the typed Equals returns false for it.
      return Equals(other as Referrals);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Referrals other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value only; an unset field and one set to 0 compare equal because
      // both hold 0.
      if (InviteCodeLength != other.InviteCodeLength) return false;
      if (PushActivationsCountLimit != other.PushActivationsCountLimit) return false;
      if (PushOnEachActivationsCount != other.PushOnEachActivationsCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: with InviteCodeLength 8 and PushActivationsCountLimit 9, the hash goes 1 ^ 8 = 9,
      // then 9 ^ 9 = 0, since uint.GetHashCode returns the value itself.
      if (InviteCodeLength != 0) hash ^= InviteCodeLength.GetHashCode();
      if (PushActivationsCountLimit != 0) hash ^= PushActivationsCountLimit.GetHashCode();
      if (PushOnEachActivationsCount != 0) hash ^= PushOnEachActivationsCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 encoded as varints (field number << 3 | 0); these
      // tag values must match the cases in MergeFrom(CodedInputStream).
      if (InviteCodeLength != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(InviteCodeLength);
      }
      if (PushActivationsCountLimit != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PushActivationsCountLimit);
      }
      if (PushOnEachActivationsCount != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(PushOnEachActivationsCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (InviteCodeLength != 0) {
        // Each set field costs one tag byte plus its varint: 6 takes 1 byte and 200 takes 2, so
        // InviteCodeLength 6 and PushActivationsCountLimit 200 give 2 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(InviteCodeLength);
      }
      if (PushActivationsCountLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PushActivationsCountLimit);
      }
      if (PushOnEachActivationsCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PushOnEachActivationsCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Referrals other) {
      if (other == null) {
        return;
      }
      // Zero values in other are skipped, so merging never clears a field here; to set a field to
      // 0, assign it directly.
      if (other.InviteCodeLength != 0) {
        InviteCodeLength = other.InviteCodeLength;
      }
      if (other.PushActivationsCountLimit != 0) {
        PushActivationsCountLimit = other.PushActivationsCountLimit;
      }
      if (other.PushOnEachActivationsCount != 0) {
        PushOnEachActivationsCount = other.PushOnEachActivationsCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input; unknown tags are skipped, and a
      // field seen twice keeps the last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            InviteCodeLength = input.ReadUInt32();
            break;
          }
          case 16: {
            PushActivationsCountLimit = input.ReadUInt32();
            break;
          }
          case 24: {
            PushOnEachActivationsCount = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#pragma warning restore 1591, 0612, 3021
