/*
 * Holds a single map from string keys to 64-bit integers and converts it to and from the protobuf
 * wire format with Google.Protobuf. A shared parser creates an empty instance and then fills it
 * through MergeFrom(CodedInputStream). WriteTo and CalculateSize both walk the map with the same
 * codec, so the computed size matches the bytes written. Equality, hashing and cloning all go
 * through the map's contents. Callers change the data by editing the map returned from
 * NotificationsLifeTimes, which is never replaced except in the copy constructor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591, 0612, 3021
namespace ZalvoNix {
  public sealed class NotificationsSettings : pb::IMessage<NotificationsSettings>
      , global::System.IEquatable<NotificationsSettings>
      , pb::IDeepCloneable<NotificationsSettings>
  {
    private static readonly pb::MessageParser<NotificationsSettings> _parser = new pb::MessageParser<NotificationsSettings>(
        () => new NotificationsSettings());

    public const int NotificationsLifeTimesFieldNumber = 1;

    /// <summary>
    /// Each map entry is written as a nested message under tag 10 (field 1, wire type 2, since 1
    /// &lt;&lt; 3 | 2 = 10). Inside it, the key sits under tag 10 and the value is a varint under
    /// tag 16 (field 2, 2 &lt;&lt; 3 | 0).
    /// </summary>
    private static readonly pbc::MapField<string, long>.Codec _map_notificationsLifeTimes_codec
        = new pbc::MapField<string, long>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt64(16), 10);

    private readonly pbc::MapField<string, long> notificationsLifeTimes_
        = new pbc::MapField<string, long>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotificationsSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotificationsSettings(NotificationsSettings other) : this() {
      // Cloning gives the copy its own map, so later edits to either instance do not show in the
      // other.
      notificationsLifeTimes_ = other.notificationsLifeTimes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotificationsSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 6 is this message's position in the ConfigGameReflection descriptor's message list
      // and must stay in step with it.
      get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotificationsSettings Clone() {
      return new NotificationsSettings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, long> NotificationsLifeTimes {
      get { return notificationsLifeTimes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NotificationsSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotificationsSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField compares keys and values, not references, so two separately built maps with the
      // same entries are equal.
      if (!NotificationsLifeTimes.Equals(other.NotificationsLifeTimes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= NotificationsLifeTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      notificationsLifeTimes_.WriteTo(output, _map_notificationsLifeTimes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += notificationsLifeTimes_.CalculateSize(_map_notificationsLifeTimes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotificationsSettings other) {
      if (other == null) {
        return;
      }
      // A null other was already ignored above; here other's entries are added into this map and
      // other itself is not modified.
      notificationsLifeTimes_.Add(other.notificationsLifeTimes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; tags this type does not
      // know are skipped, so input with extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            notificationsLifeTimes_.AddEntriesFrom(input, _map_notificationsLifeTimes_codec);
            break;
          }
        }
      }
    }

  }

}

#pragma warning restore 1591, 0612, 3021
