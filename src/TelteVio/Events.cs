/*
 * Defines the Events protocol-buffers message, which holds only an ordered list of EventSlotEntity
 * messages as field 1. Reading, writing and sizing all go through one static codec bound to tag
 * 10, so they stay consistent on the wire. MergeFrom appends rather than replaces, and Clone,
 * Equals and GetHashCode all work on the list's contents.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  #region Messages
  public sealed partial class Events : pb::IMessage<Events> {
    private static readonly pb::MessageParser<Events> _parser = new pb::MessageParser<Events>(() => new Events());
    private readonly pbc::RepeatedField<global::TelteVio.EventSlotEntity> slots_ = new pbc::RepeatedField<global::TelteVio.EventSlotEntity>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Events() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Events(Events other) : this() {
      // RepeatedField.Clone gives the copy its own list and clones each message element, so later
      // edits to either message do not show in the other.
      slots_ = other.slots_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Events> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 2 in the owning file descriptor's message list; it must stay in step with the
      // order in which SpecialCoopEventsReflection registers its messages.
      get { return global::TelteVio.SpecialCoopEventsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Events Clone() {
      return new Events(this);
    }

    /// <summary>Field number for the "Slots" field.</summary>
    public const int SlotsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (field 1 &lt;&lt; 3) | wire type 2, the length-delimited form that every embedded
    /// message uses.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.EventSlotEntity> _repeated_slots_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.EventSlotEntity.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.EventSlotEntity> Slots {
      get { return slots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Events);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Events other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements pairwise in order, so the same
      // slots in another order make the messages unequal.
      if(!slots_.Equals(other.slots_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= slots_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes at all; each element is written as tag 10, a length prefix
      // and its body.
      slots_.WriteTo(output, _repeated_slots_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += slots_.CalculateSize(_repeated_slots_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Events other) {
      if (other == null) {
        return;
      }
      // Appends other's slots after the existing ones; nothing is deduplicated or replaced.
      slots_.Add(other.slots_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields other than tag 10 are skipped and not kept, so they are lost when the message
            // is written again.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one slot, in the order read, until ReadTag returns 0 at end
            // of input.
            slots_.AddEntriesFrom(input, _repeated_slots_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
