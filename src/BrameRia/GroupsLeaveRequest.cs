/*
 * Holds a list of group identifiers, with the same layout as GroupsJoinRequest but its own nested
 * Entry type, so entries of one request type cannot be added to the other's list. Field 1 repeats
 * Entry messages, and each Entry holds one GroupID string. WriteTo and CalculateSize go through
 * the repeated-field codec, which frames each Entry as a tag-10 length-delimited record. MergeFrom
 * reads tags until the stream returns 0, appending one Entry per tag-10 record and skipping all
 * others.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BrameRia {

#region Messages
public sealed class GroupsLeaveRequest : pb::IMessage<GroupsLeaveRequest> {
  /// <summary>
  /// The parser is shared, but its factory creates a new empty request for each parse.
  /// </summary>
  private static readonly pb::MessageParser<GroupsLeaveRequest> _parser = new pb::MessageParser<GroupsLeaveRequest>(() => new GroupsLeaveRequest());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveRequest(GroupsLeaveRequest other) : this() {
    // This swaps the empty list made by the field initializer for a clone of the other list, so
    // later changes to either request's list do not affect the other.
    groups_ = other.groups_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GroupsLeaveRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the file descriptor's message list, and a wrong index
    // would make reflection and JSON output describe another type.
    get { return global::BrameRia.GroupsReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveRequest Clone() {
    return new GroupsLeaveRequest(this);
  }

  /// <summary>Field number for the "Groups" field.</summary>
  public const int GroupsFieldNumber = 1;
  /// <summary>
  /// Tag 10 combines field number 1 with wire type 2 (length-delimited), since (1 &lt;&lt; 3) | 2 =
  /// 10.
  /// </summary>
  private static readonly pb::FieldCodec<global::BrameRia.GroupsLeaveRequest.Types.Entry> _repeated_groups_codec
      = pb::FieldCodec.ForMessage(10, global::BrameRia.GroupsLeaveRequest.Types.Entry.Parser);
  /// <summary>
  /// The list is readonly and never null: callers change it through Groups, and an empty list
  /// writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::BrameRia.GroupsLeaveRequest.Types.Entry> groups_ = new pbc::RepeatedField<global::BrameRia.GroupsLeaveRequest.Types.Entry>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::BrameRia.GroupsLeaveRequest.Types.Entry> Groups {
    get { return groups_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GroupsLeaveRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GroupsLeaveRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Entries are compared pairwise in order, so the same groups in another order make two
    // requests unequal.
    if(!groups_.Equals(other.groups_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in the list's hash, so equal requests hash the same.
    hash ^= groups_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // One tag-10 record is written per entry in list order, and nothing is written when the list
    // is empty.
    groups_.WriteTo(output, _repeated_groups_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Each entry costs a tag byte, a length prefix and the Entry's size, so two entries "a" and
    // "bc" give (1 + 1 + 3) + (1 + 1 + 4) = 11 bytes.
    size += groups_.CalculateSize(_repeated_groups_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GroupsLeaveRequest other) {
    if (other == null) {
      return;
    }
    // The other request's entries are appended after the existing ones, so duplicates are kept,
    // not merged.
    groups_.Add(other.groups_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // A tag of 0 means the end of the input or the current limit and stops the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown fields, and field 1 with any wire type other than length-delimited, are
          // skipped without error.
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 record adds one Entry, so the list follows stream order.
          groups_.AddEntriesFrom(input, _repeated_groups_codec);
          break;
        }
      }
    }
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// An Entry is one group reference with a single string field that defaults to empty, not null.
    /// </summary>
    public sealed class Entry : pb::IMessage<Entry> {
      private static readonly pb::MessageParser<Entry> _parser = new pb::MessageParser<Entry>(() => new Entry());

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Entry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Entry(Entry other) : this() {
        groupID_ = other.groupID_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<Entry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // This is the first nested type under the request's descriptor, so it is correct only
        // while the request's descriptor is.
        get { return global::BrameRia.GroupsLeaveRequest.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public Entry Clone() {
        return new Entry(this);
      }

      /// <summary>Field number for the "GroupID" field.</summary>
      public const int GroupIDFieldNumber = 1;
      private string groupID_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string GroupID {
        get { return groupID_; }
        set {
          // Null is rejected with ArgumentNullException, so GroupID is never null and the Length
          // checks need no null test.
          groupID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as Entry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(Entry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (GroupID != other.GroupID) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // An empty GroupID adds nothing, so a default Entry hashes to 1.
        if (GroupID.Length != 0) hash ^= GroupID.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        // An empty GroupID is the default and is omitted, so such an Entry encodes to zero bytes.
        if (GroupID.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(GroupID);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (GroupID.Length != 0) {
          // The size is the tag byte plus the length prefix plus the UTF-8 bytes, so "bc" gives 1
          // + (1 + 2) = 4.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupID);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(Entry other) {
        if (other == null) {
          return;
        }
        // An empty GroupID in the other Entry is ignored, so a merge cannot blank out a value that
        // is already set.
        if (other.GroupID.Length != 0) {
          GroupID = other.GroupID;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              // If field 1 repeats, each read replaces the previous value, so the last one wins.
              GroupID = input.ReadString();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
