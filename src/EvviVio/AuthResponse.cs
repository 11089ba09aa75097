/*
 * Holds the result of an authentication call as a protobuf message with a user ID, session, device
 * and link tokens, and a new-device flag, and converts it to and from the protobuf binary wire
 * format. Parser creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * Writers call CalculateSize to size a buffer and then WriteTo, so both methods must skip exactly
 * the same fields. A field holding its default value ("" or false) is not written, hashed or
 * merged. On the wire, an unset field and a field set to its default therefore look the same.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace EvviVio {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AuthResponse : pb::IMessage<AuthResponse> {
    /// <summary>
    /// The parser is shared, and its factory gives each parse a fresh empty instance, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<AuthResponse> _parser = new pb::MessageParser<AuthResponse>(() => new AuthResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuthResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuthResponse(AuthResponse other) : this() {
      // Strings are immutable, so copying the references is enough to make Clone's result
      // independent of the source.
      userID_ = other.userID_;
      sessionToken_ = other.sessionToken_;
      deviceToken_ = other.deviceToken_;
      linkToken_ = other.linkToken_;
      isNewDevice_ = other.isNewDevice_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AuthResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The schema comes from position 5 in AuthReflection's message type list; that position has
      // to match this message's place in the list, or reflection and JSON formatting will describe
      // the wrong fields.
      get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AuthResponse Clone() {
      return new AuthResponse(this);
    }

    /// <summary>Field number for the "UserID" field.</summary>
    public const int UserIDFieldNumber = 1;
    private string userID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UserID {
      get { return userID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so none of the string fields is ever
        // null and the Length checks in hashing, sizing, writing and merging can run without a
        // null test.
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SessionToken" field.</summary>
    public const int SessionTokenFieldNumber = 2;
    private string sessionToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SessionToken {
      get { return sessionToken_; }
      set {
        sessionToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceToken" field.</summary>
    public const int DeviceTokenFieldNumber = 3;
    private string deviceToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DeviceToken {
      get { return deviceToken_; }
      set {
        deviceToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LinkToken" field.</summary>
    public const int LinkTokenFieldNumber = 4;
    private string linkToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LinkToken {
      get { return linkToken_; }
      set {
        linkToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsNewDevice" field.</summary>
    public const int IsNewDeviceFieldNumber = 5;
    private bool isNewDevice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsNewDevice {
      get { return isNewDevice_; }
      set {
        isNewDevice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AuthResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AuthResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares content ordinally, so two separately built messages with the
      // same text in every field are equal.
      if (UserID != other.UserID) return false;
      if (SessionToken != other.SessionToken) return false;
      if (DeviceToken != other.DeviceToken) return false;
      if (LinkToken != other.LinkToken) return false;
      if (IsNewDevice != other.IsNewDevice) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an empty message hashes to 1
      // and a field left at "" or false contributes nothing.
      int hash = 1;
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      if (SessionToken.Length != 0) hash ^= SessionToken.GetHashCode();
      if (DeviceToken.Length != 0) hash ^= DeviceToken.GetHashCode();
      if (LinkToken.Length != 0) hash ^= LinkToken.GetHashCode();
      if (IsNewDevice != false) hash ^= IsNewDevice.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the non-default fields as JSON text for logging and debugging, and the token
      // strings appear in that text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is (field number << 3) | wire type: 10 = 1<<3|2 for UserID as a
      // length-delimited string, up to 34 = 4<<3|2 for LinkToken, and 40 = 5<<3|0 for the bool
      // sent as a varint.
      if (UserID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserID);
      }
      if (SessionToken.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SessionToken);
      }
      if (DeviceToken.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DeviceToken);
      }
      if (LinkToken.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LinkToken);
      }
      if (IsNewDevice != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsNewDevice);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (UserID.Length != 0) {
        // Every field number here is at most 15, so each tag fits in one byte, which is added to
        // the length prefix and the UTF-8 bytes; UserID "abc" gives 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      if (SessionToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionToken);
      }
      if (DeviceToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceToken);
      }
      if (LinkToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LinkToken);
      }
      if (IsNewDevice != false) {
        // One tag byte plus one varint byte for true; false is never written, so it adds nothing.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AuthResponse other) {
      // A null source does nothing and raises no error.
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite, so a merge can never reset a field here back to
      // "" or false.
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
      if (other.SessionToken.Length != 0) {
        SessionToken = other.SessionToken;
      }
      if (other.DeviceToken.Length != 0) {
        DeviceToken = other.DeviceToken;
      }
      if (other.LinkToken.Length != 0) {
        LinkToken = other.LinkToken;
      }
      if (other.IsNewDevice != false) {
        IsNewDevice = other.IsNewDevice;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, including a known field number that arrives
            // with a different wire type, so a later WriteTo will not emit them.
            input.SkipLastField();
            break;
          case 10: {
            // When a field appears more than once, each read overwrites the previous one, so the
            // last value wins.
            UserID = input.ReadString();
            break;
          }
          case 18: {
            SessionToken = input.ReadString();
            break;
          }
          case 26: {
            DeviceToken = input.ReadString();
            break;
          }
          case 34: {
            LinkToken = input.ReadString();
            break;
          }
          case 40: {
            IsNewDevice = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
