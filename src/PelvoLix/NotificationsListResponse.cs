/*
 * Holds two lists of Notification messages, one under field 1 and one under field 2, and converts
 * them to and from the protobuf binary format. WriteTo and CalculateSize walk both lists with the
 * same per-field codecs, so the computed size matches the bytes written. MergeFrom on a stream
 * reads tags until input ends and appends each entry to the matching list. Merging another
 * instance also appends, so the lists grow rather than being replaced. Clone gives the copy its
 * own lists.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace PelvoLix {
  public sealed class NotificationsListResponse : pb::IMessage<NotificationsListResponse> {
    /// <summary>
    /// The parser builds each instance through the parameterless constructor, so parsing always
    /// starts from two empty lists.
    /// </summary>
    private static readonly pb::MessageParser<NotificationsListResponse> _parser = new pb::MessageParser<NotificationsListResponse>(() => new NotificationsListResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationsListResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationsListResponse(NotificationsListResponse other) : this() {
      // Cloning gives the new instance its own lists, so adding or removing entries on one leaves
      // the other unchanged.
      notifications_ = other.notifications_.Clone();
      globalNotifications_ = other.globalNotifications_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotificationsListResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this message among the message types in the reflection descriptor, so it
      // depends on the order in which they are declared there.
      get { return global::PelvoLix.NotificationsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationsListResponse Clone() {
      return new NotificationsListResponse(this);
    }

    /// <summary>Field number for the "notifications" field.</summary>
    public const int NotificationsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::PelvoLix.Notification> _repeated_notifications_codec
        = pb::FieldCodec.ForMessage(10, global::PelvoLix.Notification.Parser);
    private readonly pbc::RepeatedField<global::PelvoLix.Notification> notifications_ = new pbc::RepeatedField<global::PelvoLix.Notification>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelvoLix.Notification> Notifications {
      get { return notifications_; }
    }

    /// <summary>Field number for the "GlobalNotifications" field.</summary>
    public const int GlobalNotificationsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::PelvoLix.Notification> _repeated_globalNotifications_codec
        = pb::FieldCodec.ForMessage(18, global::PelvoLix.Notification.Parser);
    private readonly pbc::RepeatedField<global::PelvoLix.Notification> globalNotifications_ = new pbc::RepeatedField<global::PelvoLix.Notification>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PelvoLix.Notification> GlobalNotifications {
      get { return globalNotifications_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotificationsListResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotificationsListResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared entry by entry in order, so the same notifications in a different
      // order make the two messages unequal.
      if(!notifications_.Equals(other.notifications_)) return false;
      if(!globalNotifications_.Equals(other.globalNotifications_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The two list hashes are combined with XOR, which stays consistent with Equals because both
      // use the same two lists.
      hash ^= notifications_.GetHashCode();
      hash ^= globalNotifications_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All field 1 entries are written before any field 2 entries, and an empty list writes
      // nothing.
      notifications_.WriteTo(output, _repeated_notifications_codec);
      globalNotifications_.WriteTo(output, _repeated_globalNotifications_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This uses the same codecs as WriteTo, so the computed size agrees with the written output.
      size += notifications_.CalculateSize(_repeated_notifications_codec);
      size += globalNotifications_.CalculateSize(_repeated_globalNotifications_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotificationsListResponse other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after the existing ones, and nothing is deduplicated or
      // replaced.
      notifications_.Add(other.notifications_);
      globalNotifications_.Add(other.globalNotifications_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for any other field number are skipped and dropped, so they are not kept for
            // writing back out.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds its message after the entries already present.
            notifications_.AddEntriesFrom(input, _repeated_notifications_codec);
            break;
          }
          case 18: {
            globalNotifications_.AddEntriesFrom(input, _repeated_globalNotifications_codec);
            break;
          }
        }
      }
    }
  }

}
