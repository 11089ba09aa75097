/*
 * Defines a protobuf response message with no fields that still supports parsing, writing,
 * cloning, merging and comparison. With no state, all instances are equal to each other, every
 * hash is 1, writing emits zero bytes and the computed size is 0.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace ValneVo {
  public sealed class OnWatchingStartedResponse : pb::IMessage<OnWatchingStartedResponse>, pb::IMessage, global::System.IEquatable<OnWatchingStartedResponse>, pb::IDeepCloneable<OnWatchingStartedResponse> {
    private static readonly pb::MessageParser<OnWatchingStartedResponse> _parser = new pb::MessageParser<OnWatchingStartedResponse>(() => new OnWatchingStartedResponse());

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<OnWatchingStartedResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in AdsReflection's message types, the entry right after the request message's
      // index 7.
      get { return AdsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedResponse() {
    }

    /// <summary>
    /// There are no fields to copy, so Clone simply returns a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedResponse(OnWatchingStartedResponse other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public OnWatchingStartedResponse Clone() {
      return new OnWatchingStartedResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as OnWatchingStartedResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(OnWatchingStartedResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance counts as equal to this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing; the message is encoded as zero bytes, which CalculateSize reflects by
    /// returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(OnWatchingStartedResponse other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Every field read is unknown here, so it is skipped and dropped and parsing any input
            // yields an empty message; the loop stops when ReadTag returns 0.
            input.SkipLastField();
            break;
        }
      }
    }
  }
}
