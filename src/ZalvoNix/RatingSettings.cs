/*
 * Holds two numeric rating settings, a signed 64-bit step and an unsigned 32-bit interval, and
 * converts them to and from the protobuf wire format. A value of 0 means unset: WriteTo and
 * CalculateSize skip it, GetHashCode leaves it out and MergeFrom(RatingSettings) does not copy it,
 * so an empty instance serializes to zero bytes. The shared parser builds an empty instance and
 * fills it from MergeFrom(CodedInputStream), where the last value for each field wins.
 */
using pb = global::Google.Protobuf;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591, 0612, 3021
namespace ZalvoNix {
  public sealed class RatingSettings : pb::IMessage<RatingSettings>
      , global::System.IEquatable<RatingSettings>
      , pb::IDeepCloneable<RatingSettings>
  {
    private static readonly pb::MessageParser<RatingSettings> _parser = new pb::MessageParser<RatingSettings>(
        () => new RatingSettings());

    public const int RatingStepFieldNumber = 1;

    private long ratingStep_;

    public const int RecalcRatingDistributionIntervalInMinFieldNumber = 2;

    private uint recalcRatingDistributionIntervalInMin_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RatingSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RatingSettings(RatingSettings other) : this() {
      ratingStep_ = other.ratingStep_;
      recalcRatingDistributionIntervalInMin_ = other.recalcRatingDistributionIntervalInMin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RatingSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 5 picks this message out of the ConfigGameReflection descriptor's message types and
      // must match its position there.
      get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RatingSettings Clone() {
      return new RatingSettings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long RatingStep {
      get { return ratingStep_; }
      set {
        ratingStep_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint RecalcRatingDistributionIntervalInMin {
      get { return recalcRatingDistributionIntervalInMin_; }
      set {
        recalcRatingDistributionIntervalInMin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RatingSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RatingSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields are compared by value; since 0 is the default, a fresh instance equals one
      // whose fields were explicitly set to 0.
      if (RatingStep != other.RatingStep) return false;
      if (RecalcRatingDistributionIntervalInMin != other.RecalcRatingDistributionIntervalInMin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: with RatingStep 5 and the interval 0, long.GetHashCode(5) is 5, so the result is
      // 1 ^ 5 = 4.
      if (RatingStep != 0L) hash ^= RatingStep.GetHashCode();
      if (RecalcRatingDistributionIntervalInMin != 0) hash ^= RecalcRatingDistributionIntervalInMin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and tag 16 below is field 2 as a varint (field number << 3 |
      // 0).
      if (RatingStep != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(RatingStep);
      }
      if (RecalcRatingDistributionIntervalInMin != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RecalcRatingDistributionIntervalInMin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (RatingStep != 0L) {
        // Negative steps cost the most: an int64 of -1 is written as a 10-byte varint, so it adds
        // 1 + 10 = 11 bytes, while a step of 100 adds 1 + 1 = 2. The checks here must match
        // WriteTo so the computed size equals the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RatingStep);
      }
      if (RecalcRatingDistributionIntervalInMin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecalcRatingDistributionIntervalInMin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RatingSettings other) {
      if (other == null) {
        return;
      }
      // Only nonzero values from other overwrite this instance, so a merge cannot set either field
      // back to 0; assign the property directly for that.
      if (other.RatingStep != 0L) {
        RatingStep = other.RatingStep;
      }
      if (other.RecalcRatingDistributionIntervalInMin != 0) {
        RecalcRatingDistributionIntervalInMin = other.RecalcRatingDistributionIntervalInMin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input, skipping unknown tags so input
      // with additional fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RatingStep = input.ReadInt64();
            break;
          }
          case 16: {
            RecalcRatingDistributionIntervalInMin = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#pragma warning restore 1591, 0612, 3021
