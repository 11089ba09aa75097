/*
 * Defines two proto3 messages: EventSlot pairs an event type with two lists of unsigned integers,
 * and ConfigSpecialCoopEventsSlots holds a list of EventSlot. Each class reads itself from a
 * CodedInputStream by switching on wire tags, writes itself back with matching tags, and reports
 * its encoded size before writing. Parsing the outer message hands each length-delimited entry to
 * EventSlot.Parser, so the outer message relies on the inner one's MergeFrom. Merging appends
 * lists and overwrites the event type only when the source's value is nonzero.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace ZalvoNix {
  public sealed class EventSlot : pb::IMessage<EventSlot> {
    private static readonly pb::MessageParser<EventSlot> _parser = new pb::MessageParser<EventSlot>(() => new EventSlot());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlot() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlot(EventSlot other) : this() {
      eventTypeID_ = other.eventTypeID_;
      // Repeated fields are cloned rather than shared, so adding to the copy's lists leaves the
      // source untouched; the enum is a value type and is copied directly.
      eventSeq_ = other.eventSeq_.Clone();
      startTimes_ = other.startTimes_.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventSlot> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position among the message types of the file descriptor and must
      // follow the order in which that file declares its messages.
      get { return global::ZalvoNix.ConfigSpecialCoopEventsSlotsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventSlot Clone() {
      return new EventSlot(this);
    }

    public const int EventTypeIDFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, and at zero the field is left out of the wire form, the hash and
    /// merges.
    /// </summary>
    private global::BelvaTro.SpecialCoopEventType eventTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.SpecialCoopEventType EventTypeID {
      get { return eventTypeID_; }
      set {
        eventTypeID_ = value;
      }
    }

    public const int EventSeqFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so this codec writes the whole list
    /// packed into one length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_eventSeq_codec
        = pb::FieldCodec.ForUInt32(18);
    private readonly pbc::RepeatedField<uint> eventSeq_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> EventSeq {
      get { return eventSeq_; }
    }

    public const int StartTimesFieldNumber = 3;
    /// <summary>
    /// Uses the same scheme for field 3: 3 &lt;&lt; 3 | 2 gives 26, the packed tag.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_startTimes_codec
        = pb::FieldCodec.ForUInt32(26);
    private readonly pbc::RepeatedField<uint> startTimes_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<uint> StartTimes {
      get { return startTimes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventSlot);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventSlot other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventTypeID != other.EventTypeID) return false;
      // Lists are compared element by element in order, so [1, 2] and [2, 1] are unequal.
      if(!eventSeq_.Equals(other.eventSeq_)) return false;
      if(!startTimes_.Equals(other.startTimes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each part; a zero event type is skipped, just as WriteTo
      // omits it.
      if (EventTypeID != 0) hash ^= EventTypeID.GetHashCode();
      hash ^= eventSeq_.GetHashCode();
      hash ^= startTimes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EventTypeID != 0) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0). Because a zero value writes nothing, a
        // default slot with empty lists encodes to zero bytes.
        output.WriteRawTag(8);
        output.WriteEnum((int) EventTypeID);
      }
      // Empty lists write nothing, and fields are written in field-number order.
      eventSeq_.WriteTo(output, _repeated_eventSeq_codec);
      startTimes_.WriteTo(output, _repeated_startTimes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EventTypeID != 0) {
        // Counts one byte for tag 8 plus the varint size of the value; for example, an event type
        // of 3 adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EventTypeID);
      }
      size += eventSeq_.CalculateSize(_repeated_eventSeq_codec);
      size += startTimes_.CalculateSize(_repeated_startTimes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventSlot other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot be told apart from unset, so it never overwrites a value
      // already held here.
      if (other.EventTypeID != 0) {
        EventTypeID = other.EventTypeID;
      }
      // Lists are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
      eventSeq_.Add(other.eventSeq_);
      startTimes_.Add(other.startTimes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so fields this class does not define are lost
            // if the message is written back.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast without a range check, so a number with no named enum member
            // is kept as it is.
            eventTypeID_ = (global::BelvaTro.SpecialCoopEventType) input.ReadEnum();
            break;
          }
          case 18:
          // Accepts both encodings: 18 is the packed form and 16 (2 << 3 | 0) is a single unpacked
          // value, and AddEntriesFrom handles each.
          case 16: {
            eventSeq_.AddEntriesFrom(input, _repeated_eventSeq_codec);
            break;
          }
          case 26:
          // 26 and 24 are the packed and unpacked tags of field 3, read the same way as field 2.
          case 24: {
            startTimes_.AddEntriesFrom(input, _repeated_startTimes_codec);
            break;
          }
        }
      }
    }

  }

  public sealed class ConfigSpecialCoopEventsSlots : pb::IMessage<ConfigSpecialCoopEventsSlots> {
    private static readonly pb::MessageParser<ConfigSpecialCoopEventsSlots> _parser = new pb::MessageParser<ConfigSpecialCoopEventsSlots>(() => new ConfigSpecialCoopEventsSlots());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSpecialCoopEventsSlots() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSpecialCoopEventsSlots(ConfigSpecialCoopEventsSlots other) : this() {
      // Clones the list so the copy and the source do not share it.
      eventSlots_ = other.eventSlots_.Clone();
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigSpecialCoopEventsSlots> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type in the same file descriptor, declared after EventSlot.
      get { return global::ZalvoNix.ConfigSpecialCoopEventsSlotsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigSpecialCoopEventsSlots Clone() {
      return new ConfigSpecialCoopEventsSlots(this);
    }

    public const int EventSlotsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each slot is written as its own
    /// length-delimited record and read back through EventSlot.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.EventSlot> _repeated_eventSlots_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.EventSlot.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.EventSlot> eventSlots_ = new pbc::RepeatedField<global::ZalvoNix.EventSlot>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.EventSlot> EventSlots {
      get { return eventSlots_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigSpecialCoopEventsSlots);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigSpecialCoopEventsSlots other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Slots are compared in order using EventSlot.Equals, so the same slots in a different order
      // are unequal.
      if(!eventSlots_.Equals(other.eventSlots_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= eventSlots_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      eventSlots_.WriteTo(output, _repeated_eventSlots_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += eventSlots_.CalculateSize(_repeated_eventSlots_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigSpecialCoopEventsSlots other) {
      if (other == null) {
        return;
      }
      // Appends the other message's slots after the existing ones; slots are not matched up or
      // merged with each other.
      eventSlots_.Add(other.eventSlots_);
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
            // Each tag-10 record is one slot, so slots spread across the input accumulate in
            // arrival order.
            eventSlots_.AddEntriesFrom(input, _repeated_eventSlots_codec);
            break;
          }
        }
      }
    }

  }
}
