#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvviVio {

#region Messages
/// <summary>
/// Top-level request message. Strings default to "" and can never be null because their setters go
/// through CheckNotNull; message fields use null to mean absent, which is why every serialization,
/// equality and merge method checks the backing field for null.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AuthRequest : pb::IMessage<AuthRequest> {
  /// <summary>
  /// One shared parser per type; its factory returns a fresh empty AuthRequest, which the parser
  /// then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<AuthRequest> _parser = new pb::MessageParser<AuthRequest>(() => new AuthRequest());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AuthRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by position in the file descriptor's message list. The index is
    // positional, so it only stays correct while the message order in that descriptor stays the
    // same.
    get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuthRequest() {
  }

  /// <summary>
  /// Builds an independent copy. The string is copied by reference, which is enough because .NET
  /// strings are immutable. Each nested message is deep-copied with Clone, so changing the copy's
  /// sub-messages never changes the original. Null sub-messages stay null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuthRequest(AuthRequest other) : this() {
    deviceID_ = other.deviceID_;
    // Tests the private field but clones through the property; both refer to the same object.
    DeviceInfo = other.deviceInfo_ != null ? other.DeviceInfo.Clone() : null;
    Device = other.device_ != null ? other.Device.Clone() : null;
    Email = other.email_ != null ? other.Email.Clone() : null;
    Phone = other.phone_ != null ? other.Phone.Clone() : null;
    Social = other.social_ != null ? other.Social.Clone() : null;
    Link = other.link_ != null ? other.Link.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AuthRequest Clone() {
    return new AuthRequest(this);
  }

  /// <summary>Field number for the "deviceID" field.</summary>
  public const int DeviceIDFieldNumber = 1;
  /// <summary>
  /// Field 1. It starts as "" rather than null, so the `Length != 0` tests elsewhere need no null
  /// guard. An empty value counts as not set and is never written to the wire.
  /// </summary>
  private string deviceID_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string DeviceID {
    get { return deviceID_; }
    set {
      // Rejects null with an ArgumentNullException. Assign "" to clear the value.
      deviceID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "deviceInfo" field.</summary>
  public const int DeviceInfoFieldNumber = 2;
  /// <summary>
  /// Field 2. Null means the field is absent. The setter accepts null, so assigning null clears it.
  /// </summary>
  private DeviceInfo deviceInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeviceInfo DeviceInfo {
    get { return deviceInfo_; }
    set {
      deviceInfo_ = value;
    }
  }

  /// <summary>Field number for the "device" field.</summary>
  public const int DeviceFieldNumber = 3;
  /// <summary>
  /// Field 3. The same null-means-absent rule applies to this field and to each of the four other
  /// entry messages below.
  /// </summary>
  private global::EvviVio.AuthRequest.Types.DeviceEntry device_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::EvviVio.AuthRequest.Types.DeviceEntry Device {
    get { return device_; }
    set {
      device_ = value;
    }
  }

  /// <summary>Field number for the "email" field.</summary>
  public const int EmailFieldNumber = 4;
  private global::EvviVio.AuthRequest.Types.EmailEntry email_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::EvviVio.AuthRequest.Types.EmailEntry Email {
    get { return email_; }
    set {
      email_ = value;
    }
  }

  /// <summary>Field number for the "phone" field.</summary>
  public const int PhoneFieldNumber = 5;
  private global::EvviVio.AuthRequest.Types.PhoneEntry phone_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::EvviVio.AuthRequest.Types.PhoneEntry Phone {
    get { return phone_; }
    set {
      phone_ = value;
    }
  }

  /// <summary>Field number for the "social" field.</summary>
  public const int SocialFieldNumber = 6;
  private global::EvviVio.AuthRequest.Types.SocialEntry social_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::EvviVio.AuthRequest.Types.SocialEntry Social {
    get { return social_; }
    set {
      social_ = value;
    }
  }

  /// <summary>Field number for the "link" field.</summary>
  public const int LinkFieldNumber = 7;
  private global::EvviVio.AuthRequest.Types.LinkEntry link_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::EvviVio.AuthRequest.Types.LinkEntry Link {
    get { return link_; }
    set {
      link_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AuthRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AuthRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DeviceID != other.DeviceID) return false;
    if (!object.Equals(DeviceInfo, other.DeviceInfo)) return false;
    if (!object.Equals(Device, other.Device)) return false;
    if (!object.Equals(Email, other.Email)) return false;
    if (!object.Equals(Phone, other.Phone)) return false;
    if (!object.Equals(Social, other.Social)) return false;
    if (!object.Equals(Link, other.Link)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (DeviceID.Length != 0) hash ^= DeviceID.GetHashCode();
    if (deviceInfo_ != null) hash ^= DeviceInfo.GetHashCode();
    if (device_ != null) hash ^= Device.GetHashCode();
    if (email_ != null) hash ^= Email.GetHashCode();
    if (phone_ != null) hash ^= Phone.GetHashCode();
    if (social_ != null) hash ^= Social.GetHashCode();
    if (link_ != null) hash ^= Link.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces the JSON diagnostic form of the message, including every field that is set.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (DeviceID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DeviceID);
    }
    if (deviceInfo_ != null) {
      output.WriteRawTag(18);
      // WriteMessage puts the nested message's size before its body, so the nested type's
      // CalculateSize must agree with its WriteTo.
      output.WriteMessage(DeviceInfo);
    }
    if (device_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Device);
    }
    if (email_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Email);
    }
    if (phone_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Phone);
    }
    if (social_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Social);
    }
    if (link_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(Link);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (DeviceID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceID);
    }
    if (deviceInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceInfo);
    }
    if (device_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Device);
    }
    if (email_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Email);
    }
    if (phone_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Phone);
    }
    if (social_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Social);
    }
    if (link_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Link);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AuthRequest other) {
    if (other == null) {
      return;
    }
    if (other.DeviceID.Length != 0) {
      DeviceID = other.DeviceID;
    }
    // Nested messages are merged recursively rather than replaced, so sub-fields set here but
    // empty in other survive. A target instance is created first when this side has none.
    if (other.deviceInfo_ != null) {
      if (deviceInfo_ == null) {
        deviceInfo_ = new DeviceInfo();
      }
      DeviceInfo.MergeFrom(other.DeviceInfo);
    }
    if (other.device_ != null) {
      if (device_ == null) {
        device_ = new global::EvviVio.AuthRequest.Types.DeviceEntry();
      }
      Device.MergeFrom(other.Device);
    }
    if (other.email_ != null) {
      if (email_ == null) {
        email_ = new global::EvviVio.AuthRequest.Types.EmailEntry();
      }
      Email.MergeFrom(other.Email);
    }
    if (other.phone_ != null) {
      if (phone_ == null) {
        phone_ = new global::EvviVio.AuthRequest.Types.PhoneEntry();
      }
      Phone.MergeFrom(other.Phone);
    }
    if (other.social_ != null) {
      if (social_ == null) {
        social_ = new global::EvviVio.AuthRequest.Types.SocialEntry();
      }
      Social.MergeFrom(other.Social);
    }
    if (other.link_ != null) {
      if (link_ == null) {
        link_ = new global::EvviVio.AuthRequest.Types.LinkEntry();
      }
      Link.MergeFrom(other.Link);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and dropped, because this type keeps no unknown-field
          // set. Re-serializing a parsed message therefore loses them.
          input.SkipLastField();
          break;
        case 10: {
          // The read value goes through the setter; ReadString yields "" rather than null for a
          // zero-length string, so the null check passes.
          DeviceID = input.ReadString();
          break;
        }
        case 18: {
          if (deviceInfo_ == null) {
            deviceInfo_ = new DeviceInfo();
          }
          // ReadMessage reads the length prefix, limits the stream to that many bytes and calls
          // the sub-message's own MergeFrom, so an existing DeviceInfo is merged into rather than
          // replaced.
          input.ReadMessage(deviceInfo_);
          break;
        }
        case 26: {
          if (device_ == null) {
            device_ = new global::EvviVio.AuthRequest.Types.DeviceEntry();
          }
          input.ReadMessage(device_);
          break;
        }
        case 34: {
          if (email_ == null) {
            email_ = new global::EvviVio.AuthRequest.Types.EmailEntry();
          }
          input.ReadMessage(email_);
          break;
        }
        case 42: {
          if (phone_ == null) {
            phone_ = new global::EvviVio.AuthRequest.Types.PhoneEntry();
          }
          input.ReadMessage(phone_);
          break;
        }
        case 50: {
          if (social_ == null) {
            social_ = new global::EvviVio.AuthRequest.Types.SocialEntry();
          }
          input.ReadMessage(social_);
          break;
        }
        case 58: {
          if (link_ == null) {
            link_ = new global::EvviVio.AuthRequest.Types.LinkEntry();
          }
          input.ReadMessage(link_);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>
  /// Holds the nested message types. Each one takes its descriptor from
  /// AuthRequest.Descriptor.NestedTypes at a fixed index: 0 through 4 in the order declared here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Nested message with one string field, DeviceToken, at field number 1. It follows the same
    /// rules as the outer message: "" means unset, and null is rejected by the setter.
    /// </summary>
    public sealed class DeviceEntry : pb::IMessage<DeviceEntry> {
      private static readonly pb::MessageParser<DeviceEntry> _parser = new pb::MessageParser<DeviceEntry>(() => new DeviceEntry());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<DeviceEntry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Positional index 0. It must match this type's place among the nested types in the
        // descriptor.
        get { return global::EvviVio.AuthRequest.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DeviceEntry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DeviceEntry(DeviceEntry other) : this() {
        // Copying the reference is a full copy, because the only field is an immutable string.
        deviceToken_ = other.deviceToken_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public DeviceEntry Clone() {
        return new DeviceEntry(this);
      }

      /// <summary>Field number for the "deviceToken" field.</summary>
      public const int DeviceTokenFieldNumber = 1;
      private string deviceToken_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string DeviceToken {
        get { return deviceToken_; }
        set {
          deviceToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as DeviceEntry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(DeviceEntry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (DeviceToken != other.DeviceToken) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // An empty token leaves the hash at 1, so every empty DeviceEntry hashes the same.
        if (DeviceToken.Length != 0) hash ^= DeviceToken.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (DeviceToken.Length != 0) {
          // Tag 10 is field 1 with the length-delimited wire type. Nothing is written when the
          // token is empty, so an empty entry encodes to zero bytes but is still sent by its
          // parent as a zero-length message.
          output.WriteRawTag(10);
          output.WriteString(DeviceToken);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (DeviceToken.Length != 0) {
          // Example: a 10-character ASCII token takes 1 tag byte + 1 length byte + 10 data bytes =
          // 12.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceToken);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(DeviceEntry other) {
        if (other == null) {
          return;
        }
        // Only a non-empty token overwrites; an empty one leaves the current value unchanged.
        if (other.DeviceToken.Length != 0) {
          DeviceToken = other.DeviceToken;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Only tag 10 is recognised; any other tag is skipped and lost.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              DeviceToken = input.ReadString();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Nested message pairing an Email string (field 1) with a Password string (field 2). Both
    /// default to "", and each is written only when non-empty.
    /// </summary>
    public sealed class EmailEntry : pb::IMessage<EmailEntry> {
      private static readonly pb::MessageParser<EmailEntry> _parser = new pb::MessageParser<EmailEntry>(() => new EmailEntry());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<EmailEntry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Positional index 1 among the nested types.
        get { return global::EvviVio.AuthRequest.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public EmailEntry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public EmailEntry(EmailEntry other) : this() {
        // Both strings are copied by reference, which is a full copy because strings are
        // immutable.
        email_ = other.email_;
        password_ = other.password_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public EmailEntry Clone() {
        return new EmailEntry(this);
      }

      /// <summary>Field number for the "email" field.</summary>
      public const int EmailFieldNumber = 1;
      private string email_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Email {
        get { return email_; }
        set {
          // A null email throws an ArgumentNullException; use "" for "not set".
          email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "password" field.</summary>
      public const int PasswordFieldNumber = 2;
      private string password_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Password {
        get { return password_; }
        set {
          password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as EmailEntry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(EmailEntry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Both fields must match under ordinal string comparison.
        if (Email != other.Email) return false;
        if (Password != other.Password) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Each non-empty string is XORed into the starting value of 1; empty ones are skipped.
        if (Email.Length != 0) hash ^= Email.GetHashCode();
        if (Password.Length != 0) hash ^= Password.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (Email.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Email);
        }
        if (Password.Length != 0) {
          // Tag 18 is field 2 with the length-delimited wire type: (2 << 3) | 2.
          output.WriteRawTag(18);
          output.WriteString(Password);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (Email.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
        }
        // Example: Email "a@b" and Password "xy" give (1 + 1 + 3) + (1 + 1 + 2) = 9 bytes.
        if (Password.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(EmailEntry other) {
        if (other == null) {
          return;
        }
        // Each field is taken from other only when other's value is non-empty, so the merge can
        // set values but never blank them.
        if (other.Email.Length != 0) {
          Email = other.Email;
        }
        if (other.Password.Length != 0) {
          Password = other.Password;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Tag 10 fills Email and tag 18 fills Password; a later repeat of either tag overwrites
        // the earlier value.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              Email = input.ReadString();
              break;
            }
            case 18: {
              Password = input.ReadString();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Nested message with the same layout as EmailEntry: Phone as field 1 and Password as field 2,
    /// both strings defaulting to "".
    /// </summary>
    public sealed class PhoneEntry : pb::IMessage<PhoneEntry> {
      private static readonly pb::MessageParser<PhoneEntry> _parser = new pb::MessageParser<PhoneEntry>(() => new PhoneEntry());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<PhoneEntry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Positional index 2 among the nested types.
        get { return global::EvviVio.AuthRequest.Descriptor.NestedTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PhoneEntry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PhoneEntry(PhoneEntry other) : this() {
        // Both strings are copied by reference, which is a full copy because strings are
        // immutable.
        phone_ = other.phone_;
        password_ = other.password_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public PhoneEntry Clone() {
        return new PhoneEntry(this);
      }

      /// <summary>Field number for the "phone" field.</summary>
      public const int PhoneFieldNumber = 1;
      private string phone_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Phone {
        get { return phone_; }
        set {
          // A null value throws; "" is the unset state and is omitted from the wire.
          phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "password" field.</summary>
      public const int PasswordFieldNumber = 2;
      private string password_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Password {
        get { return password_; }
        set {
          password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as PhoneEntry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(PhoneEntry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Ordinal comparison of both fields; both must match.
        if (Phone != other.Phone) return false;
        if (Password != other.Password) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // The hash stays at 1 when both strings are empty.
        if (Phone.Length != 0) hash ^= Phone.GetHashCode();
        if (Password.Length != 0) hash ^= Password.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (Phone.Length != 0) {
          // Tag 10 is Phone (field 1) and tag 18 below is Password (field 2), both
          // length-delimited.
          output.WriteRawTag(10);
          output.WriteString(Phone);
        }
        if (Password.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(Password);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        // Example: Phone "12345" alone gives 1 + 1 + 5 = 7 bytes.
        if (Phone.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Phone);
        }
        if (Password.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(PhoneEntry other) {
        if (other == null) {
          return;
        }
        // Non-empty values in other replace this side's values; empty ones are ignored.
        if (other.Phone.Length != 0) {
          Phone = other.Phone;
        }
        if (other.Password.Length != 0) {
          Password = other.Password;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Unknown tags are skipped. Repeated tags 10 or 18 keep the last string read.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              Phone = input.ReadString();
              break;
            }
            case 18: {
              Password = input.ReadString();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Nested message with three strings (SocialToken field 1, SocialType field 2,
    /// SocialTokenSecret field 3) and an optional GameCenter message in field 4, held in the GC
    /// property. Null in GC means absent.
    /// </summary>
    public sealed class SocialEntry : pb::IMessage<SocialEntry> {
      private static readonly pb::MessageParser<SocialEntry> _parser = new pb::MessageParser<SocialEntry>(() => new SocialEntry());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<SocialEntry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Positional index 3 among the nested types.
        get { return global::EvviVio.AuthRequest.Descriptor.NestedTypes[3]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public SocialEntry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public SocialEntry(SocialEntry other) : this() {
        socialToken_ = other.socialToken_;
        socialType_ = other.socialType_;
        socialTokenSecret_ = other.socialTokenSecret_;
        // The strings are shared because they are immutable. The GameCenter message is deep-cloned
        // so the copy's GC is independent; a null GC stays null.
        GC = other.gC_ != null ? other.GC.Clone() : null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public SocialEntry Clone() {
        return new SocialEntry(this);
      }

      /// <summary>Field number for the "socialToken" field.</summary>
      public const int SocialTokenFieldNumber = 1;
      private string socialToken_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SocialToken {
        get { return socialToken_; }
        set {
          socialToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "socialType" field.</summary>
      public const int SocialTypeFieldNumber = 2;
      private string socialType_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SocialType {
        get { return socialType_; }
        set {
          socialType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "socialTokenSecret" field.</summary>
      public const int SocialTokenSecretFieldNumber = 3;
      private string socialTokenSecret_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string SocialTokenSecret {
        get { return socialTokenSecret_; }
        set {
          socialTokenSecret_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "GC" field.</summary>
      public const int GCFieldNumber = 4;
      /// <summary>
      /// Field 4. The setter accepts null to clear it; the serialization and merge methods create
      /// or skip it based on this field.
      /// </summary>
      private GameCenter gC_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public GameCenter GC {
        get { return gC_; }
        set {
          gC_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as SocialEntry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(SocialEntry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (SocialToken != other.SocialToken) return false;
        if (SocialType != other.SocialType) return false;
        if (SocialTokenSecret != other.SocialTokenSecret) return false;
        // The GameCenter values are compared with object.Equals, so a null GC and an empty GC
        // instance are unequal.
        if (!object.Equals(GC, other.GC)) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        if (SocialToken.Length != 0) hash ^= SocialToken.GetHashCode();
        if (SocialType.Length != 0) hash ^= SocialType.GetHashCode();
        if (SocialTokenSecret.Length != 0) hash ^= SocialTokenSecret.GetHashCode();
        // The GameCenter hash is XORed in only when GC is non-null.
        if (gC_ != null) hash ^= GC.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (SocialToken.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(SocialToken);
        }
        if (SocialType.Length != 0) {
          output.WriteRawTag(18);
          output.WriteString(SocialType);
        }
        if (SocialTokenSecret.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(SocialTokenSecret);
        }
        if (gC_ != null) {
          // Tag 34 is field 4 with the length-delimited wire type: (4 << 3) | 2. The nested
          // message is written with its own length prefix.
          output.WriteRawTag(34);
          output.WriteMessage(GC);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (SocialToken.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(SocialToken);
        }
        if (SocialType.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(SocialType);
        }
        if (SocialTokenSecret.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(SocialTokenSecret);
        }
        if (gC_ != null) {
          // A non-null GC costs its tag byte plus ComputeMessageSize, which counts its length
          // prefix and body, even when that body is empty.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(GC);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(SocialEntry other) {
        if (other == null) {
          return;
        }
        if (other.SocialToken.Length != 0) {
          SocialToken = other.SocialToken;
        }
        if (other.SocialType.Length != 0) {
          SocialType = other.SocialType;
        }
        if (other.SocialTokenSecret.Length != 0) {
          SocialTokenSecret = other.SocialTokenSecret;
        }
        // GC is merged recursively into an existing or newly created instance, not replaced, so
        // sub-fields already set here survive.
        if (other.gC_ != null) {
          if (gC_ == null) {
            gC_ = new GameCenter();
          }
          GC.MergeFrom(other.GC);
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
              SocialToken = input.ReadString();
              break;
            }
            case 18: {
              SocialType = input.ReadString();
              break;
            }
            case 26: {
              SocialTokenSecret = input.ReadString();
              break;
            }
            case 34: {
              // The first occurrence of tag 34 allocates GC; later occurrences merge into the same
              // instance through ReadMessage.
              if (gC_ == null) {
                gC_ = new GameCenter();
              }
              input.ReadMessage(gC_);
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Nested message with a single string, LinkToken, at field number 1. It has the same
    /// empty-means-unset rule as DeviceEntry.
    /// </summary>
    public sealed class LinkEntry : pb::IMessage<LinkEntry> {
      private static readonly pb::MessageParser<LinkEntry> _parser = new pb::MessageParser<LinkEntry>(() => new LinkEntry());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<LinkEntry> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Positional index 4: the last of the five nested types.
        get { return global::EvviVio.AuthRequest.Descriptor.NestedTypes[4]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public LinkEntry() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public LinkEntry(LinkEntry other) : this() {
        // Copying the one immutable string is a complete copy.
        linkToken_ = other.linkToken_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public LinkEntry Clone() {
        return new LinkEntry(this);
      }

      /// <summary>Field number for the "linkToken" field.</summary>
      public const int LinkTokenFieldNumber = 1;
      private string linkToken_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string LinkToken {
        get { return linkToken_; }
        set {
          // A null value throws; assign "" to clear.
          linkToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as LinkEntry);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(LinkEntry other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Equal exactly when the tokens match under ordinal comparison.
        if (LinkToken != other.LinkToken) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // An empty token leaves the hash at 1.
        if (LinkToken.Length != 0) hash ^= LinkToken.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (LinkToken.Length != 0) {
          // Tag 10 is field 1 with the length-delimited wire type; an empty token writes nothing.
          output.WriteRawTag(10);
          output.WriteString(LinkToken);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (LinkToken.Length != 0) {
          // Example: a 20-character ASCII token gives 1 + 1 + 20 = 22 bytes. A string of 128 or
          // more UTF-8 bytes needs a 2-byte length prefix.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(LinkToken);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(LinkEntry other) {
        if (other == null) {
          return;
        }
        // Copies the token only when other's is non-empty, so merging an empty LinkEntry changes
        // nothing.
        if (other.LinkToken.Length != 0) {
          LinkToken = other.LinkToken;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // The loop ends at tag 0, the end of this message's length-limited input when read as a
        // nested message.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Tag 10 sets LinkToken; a repeat overwrites it, and any other tag is skipped and
            // dropped.
            case 10: {
              LinkToken = input.ReadString();
              break;
            }
          }
        }
      }
    }
  }
  #endregion
}

#endregion Messages

}

#endregion Designer generated code
