/*
 * Defines an empty reply message that serialises to zero bytes and discards every field when
 * parsed. Equality, hashing and size have no state to depend on, so all instances act alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BrameRia {

#region Messages
public sealed class GroupsLeaveResponse : pb::IMessage<GroupsLeaveResponse> {
  private static readonly pb::MessageParser<GroupsLeaveResponse> _parser = new pb::MessageParser<GroupsLeaveResponse>(() => new GroupsLeaveResponse());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveResponse(GroupsLeaveResponse other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GroupsLeaveResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the file descriptor's message list, so the index must
    // track that list's order.
    get { return global::BrameRia.GroupsReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GroupsLeaveResponse Clone() {
    return new GroupsLeaveResponse(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GroupsLeaveResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GroupsLeaveResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields, any two non-null instances count as equal.
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // A fixed hash of 1 is consistent with all instances being equal.
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // The size is always 0, since WriteTo writes no bytes.
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GroupsLeaveResponse other) {
    // Beyond the null check there is nothing to merge, so this instance is never changed.
    if (other == null) {
      return;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Every tag falls to the default branch, so all input fields are skipped and lost
          // without error.
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
