/*
 * Defines the RegisterRequest protocol buffer message and its three nested messages, EmailEntry,
 * PhoneEntry and SocialEntry, which keep string fields and, in RegisterRequest and SocialEntry,
 * nested message fields in private backing fields. Values arrive through property setters, the
 * copy constructor, MergeFrom of another instance, or MergeFrom of a CodedInputStream, which
 * dispatches on wire tags and creates child messages on demand before reading into them. WriteTo
 * emits only non-empty strings and non-null messages in field-number order, and CalculateSize
 * applies the same rules to predict the byte count. Equals and GetHashCode work over the same
 * field values, so instances with equal contents compare and hash alike.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EvviVio {
  /// <summary>
  /// 注册
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RegisterRequest : pb::IMessage<RegisterRequest> {
    /// <summary>
    /// Shared parser whose factory produces an empty RegisterRequest; parsing through it builds a
    /// fresh instance and fills it with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RegisterRequest> _parser = new pb::MessageParser<RegisterRequest>(() => new RegisterRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position 6 among the message types of
      // AuthReflection.Descriptor, so that index has to follow the order of message declarations
      // in that descriptor.
      get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that only holds the IMessage interface reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterRequest(RegisterRequest other) : this() {
      // Strings are immutable, so sharing them is enough, but each non-null sub-message is cloned
      // so the copy and the source can later be changed independently; a null sub-message stays
      // null.
      deviceID_ = other.deviceID_;
      DeviceInfo = other.deviceInfo_ != null ? other.DeviceInfo.Clone() : null;
      region_ = other.region_;
      Email = other.email_ != null ? other.Email.Clone() : null;
      Phone = other.phone_ != null ? other.Phone.Clone() : null;
      Social = other.social_ != null ? other.Social.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegisterRequest Clone() {
      // Deep copy made through the copy constructor above.
      return new RegisterRequest(this);
    }

    /// <summary>Field number for the "DeviceID" field.</summary>
    public const int DeviceIDFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so DeviceID is never null and the
    /// Length checks below never need a null guard.
    /// </summary>
    private string deviceID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DeviceID {
      get { return deviceID_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null; pass "" instead to clear the
        // field, which also keeps it out of the serialized output.
        deviceID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceInfo" field.</summary>
    public const int DeviceInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode skip it in that case.
    /// </summary>
    private global::EvviVio.DeviceInfo deviceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::EvviVio.DeviceInfo DeviceInfo {
      get { return deviceInfo_; }
      set {
        // Unlike the string setters, this accepts null, which clears the sub-message.
        deviceInfo_ = value;
      }
    }

    /// <summary>Field number for the "Region" field.</summary>
    public const int RegionFieldNumber = 3;
    private string region_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Region {
      get { return region_; }
      set {
        region_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Email" field.</summary>
    public const int EmailFieldNumber = 4;
    private global::EvviVio.RegisterRequest.Types.EmailEntry email_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::EvviVio.RegisterRequest.Types.EmailEntry Email {
      get { return email_; }
      set {
        // Stores the reference as given, so later changes to the assigned EmailEntry show through
        // this message as well.
        email_ = value;
      }
    }

    /// <summary>Field number for the "Phone" field.</summary>
    public const int PhoneFieldNumber = 5;
    private global::EvviVio.RegisterRequest.Types.PhoneEntry phone_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::EvviVio.RegisterRequest.Types.PhoneEntry Phone {
      get { return phone_; }
      set {
        phone_ = value;
      }
    }

    /// <summary>Field number for the "Social" field.</summary>
    public const int SocialFieldNumber = 6;
    private global::EvviVio.RegisterRequest.Types.SocialEntry social_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::EvviVio.RegisterRequest.Types.SocialEntry Social {
      get { return social_; }
      set {
        social_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as RegisterRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RegisterRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut, which skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields compare by value with the == operator.
      if (DeviceID != other.DeviceID) return false;
      // object.Equals treats two nulls as equal and otherwise calls the sub-message's own Equals,
      // so nested contents are compared rather than references.
      if (!object.Equals(DeviceInfo, other.DeviceInfo)) return false;
      if (Region != other.Region) return false;
      if (!object.Equals(Email, other.Email)) return false;
      if (!object.Equals(Phone, other.Phone)) return false;
      if (!object.Equals(Social, other.Social)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field only; a message with every
      // field at its default hashes to exactly 1, consistent with Equals treating such messages as
      // equal.
      int hash = 1;
      if (DeviceID.Length != 0) hash ^= DeviceID.GetHashCode();
      if (deviceInfo_ != null) hash ^= DeviceInfo.GetHashCode();
      if (Region.Length != 0) hash ^= Region.GetHashCode();
      if (email_ != null) hash ^= Email.GetHashCode();
      if (phone_ != null) hash ^= Phone.GetHashCode();
      if (social_ != null) hash ^= Social.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Returns the JSON diagnostic form of the message produced by the protobuf JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and default values are omitted, so a
      // message with all defaults serializes to zero bytes.
      if (DeviceID.Length != 0) {
        // Tag 10 is (field number 1 << 3) | wire type 2, the length-delimited type used for
        // strings and embedded messages.
        output.WriteRawTag(10);
        output.WriteString(DeviceID);
      }
      if (deviceInfo_ != null) {
        // Tag 18 is field 2 with wire type 2; WriteMessage writes the sub-message's length before
        // its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(DeviceInfo);
      }
      if (Region.Length != 0) {
        // Tag 26 is field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(Region);
      }
      if (email_ != null) {
        // Tags 34, 42 and 50 that follow are fields 4, 5 and 6, all length-delimited.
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Has to follow exactly the same skip rules as WriteTo, or the size written before an
      // enclosing message would not match its bytes.
      int size = 0;
      if (DeviceID.Length != 0) {
        // One byte for the tag plus the length prefix and UTF-8 bytes; for example DeviceID "abc"
        // adds 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceID);
      }
      if (deviceInfo_ != null) {
        // ComputeMessageSize includes the length prefix of the nested message, so the added 1
        // covers only the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceInfo);
      }
      if (Region.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Region);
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
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RegisterRequest other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // An empty string in the source counts as unset, so it never overwrites a value already
      // present here.
      if (other.DeviceID.Length != 0) {
        DeviceID = other.DeviceID;
      }
      if (other.deviceInfo_ != null) {
        // Creates an empty child first so the source's fields are merged into it rather than
        // replacing it; fields set here but unset in the source survive.
        if (deviceInfo_ == null) {
          deviceInfo_ = new global::EvviVio.DeviceInfo();
        }
        DeviceInfo.MergeFrom(other.DeviceInfo);
      }
      if (other.Region.Length != 0) {
        Region = other.Region;
      }
      if (other.email_ != null) {
        if (email_ == null) {
          email_ = new global::EvviVio.RegisterRequest.Types.EmailEntry();
        }
        Email.MergeFrom(other.Email);
      }
      if (other.phone_ != null) {
        if (phone_ == null) {
          phone_ = new global::EvviVio.RegisterRequest.Types.PhoneEntry();
        }
        Phone.MergeFrom(other.Phone);
      }
      if (other.social_ != null) {
        if (social_ == null) {
          social_ = new global::EvviVio.RegisterRequest.Types.SocialEntry();
        }
        Social.MergeFrom(other.Social);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number with an unexpected wire
            // type, is skipped and its data is not kept.
            input.SkipLastField();
            break;
          case 10: {
            // If the same string field appears more than once in the input, the last occurrence
            // wins.
            DeviceID = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of this sub-message merges into the instance already created
            // rather than starting over.
            if (deviceInfo_ == null) {
              deviceInfo_ = new global::EvviVio.DeviceInfo();
            }
            input.ReadMessage(deviceInfo_);
            break;
          }
          case 26: {
            Region = input.ReadString();
            break;
          }
          case 34: {
            if (email_ == null) {
              email_ = new global::EvviVio.RegisterRequest.Types.EmailEntry();
            }
            input.ReadMessage(email_);
            break;
          }
          case 42: {
            if (phone_ == null) {
              phone_ = new global::EvviVio.RegisterRequest.Types.PhoneEntry();
            }
            input.ReadMessage(phone_);
            break;
          }
          case 50: {
            if (social_ == null) {
              social_ = new global::EvviVio.RegisterRequest.Types.SocialEntry();
            }
            input.ReadMessage(social_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RegisterRequest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// 邮件
      /// </summary>
      public sealed partial class EmailEntry : pb::IMessage<EmailEntry> {
        /// <summary>
        /// Parser for EmailEntry, creating empty instances to merge input into.
        /// </summary>
        private static readonly pb::MessageParser<EmailEntry> _parser = new pb::MessageParser<EmailEntry>(() => new EmailEntry());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<EmailEntry> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 among the nested types of RegisterRequest's descriptor; the three nested
          // messages use indexes 0, 1 and 2 in declaration order.
          get { return global::EvviVio.RegisterRequest.Descriptor.NestedTypes[0]; }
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
          // Both fields are strings, so a member-wise copy is already independent of the source.
          email_ = other.email_;
          password_ = other.password_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EmailEntry Clone() {
          return new EmailEntry(this);
        }

        /// <summary>Field number for the "Email" field.</summary>
        public const int EmailFieldNumber = 1;
        private string email_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Email {
          get { return email_; }
          set {
            // Same null rule as in RegisterRequest: null throws, "" clears.
            email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Password" field.</summary>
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
          // Equality depends only on the two string values; hashing, writing and merging below
          // follow the same empty-means-unset rule.
          if (Email != other.Email) return false;
          if (Password != other.Password) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings are left out of the hash, matching their omission from the output.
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
            // Tag 10 for field 1 and tag 18 for field 2, both length-delimited.
            output.WriteRawTag(10);
            output.WriteString(Email);
          }
          if (Password.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Password);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Email.Length != 0) {
            // For example, an Email of 10 ASCII characters contributes 1 + 1 + 10 = 12 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
          }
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
          // Only non-empty source values are copied over.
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
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unrecognized tags are skipped so the remaining input can still be read.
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
      /// 电话
      /// </summary>
      public sealed partial class PhoneEntry : pb::IMessage<PhoneEntry> {
        private static readonly pb::MessageParser<PhoneEntry> _parser = new pb::MessageParser<PhoneEntry>(() => new PhoneEntry());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<PhoneEntry> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 1 among RegisterRequest's nested types.
          get { return global::EvviVio.RegisterRequest.Descriptor.NestedTypes[1]; }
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
          // Member-wise copy of two immutable strings, equivalent to a deep copy.
          phone_ = other.phone_;
          password_ = other.password_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PhoneEntry Clone() {
          return new PhoneEntry(this);
        }

        /// <summary>Field number for the "Phone" field.</summary>
        public const int PhoneFieldNumber = 1;
        private string phone_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Phone {
          get { return phone_; }
          set {
            phone_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Password" field.</summary>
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
          // Compares the Phone and Password strings by value.
          if (Phone != other.Phone) return false;
          if (Password != other.Password) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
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
          // Writes the same two-field layout as EmailEntry: tag 10 for Phone, tag 18 for Password.
          if (Phone.Length != 0) {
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
          // Tag byte plus length prefix plus UTF-8 bytes, omitted for empty strings.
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
          // An empty source Phone leaves the current value in place.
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
          // Reads tags until ReadTag returns 0; later occurrences of a string field replace
          // earlier ones.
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
      /// 第三方
      /// </summary>
      public sealed partial class SocialEntry : pb::IMessage<SocialEntry> {
        private static readonly pb::MessageParser<SocialEntry> _parser = new pb::MessageParser<SocialEntry>(() => new SocialEntry());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SocialEntry> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 among RegisterRequest's nested types.
          get { return global::EvviVio.RegisterRequest.Descriptor.NestedTypes[2]; }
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
          // GC is cloned when present so the copy owns its own GameCenter instance.
          GC = other.gC_ != null ? other.GC.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SocialEntry Clone() {
          return new SocialEntry(this);
        }

        /// <summary>Field number for the "SocialToken" field.</summary>
        public const int SocialTokenFieldNumber = 1;
        private string socialToken_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SocialToken {
          get { return socialToken_; }
          set {
            socialToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "SocialType" field.</summary>
        public const int SocialTypeFieldNumber = 2;
        private string socialType_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string SocialType {
          get { return socialType_; }
          set {
            socialType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "SocialTokenSecret" field.</summary>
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
        /// Null means the GC field is absent; it is the only message-typed field of SocialEntry.
        /// </summary>
        private global::EvviVio.GameCenter gC_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::EvviVio.GameCenter GC {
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
          // object.Equals handles a null GC on either side and otherwise defers to
          // GameCenter.Equals.
          if (!object.Equals(GC, other.GC)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          if (SocialToken.Length != 0) hash ^= SocialToken.GetHashCode();
          if (SocialType.Length != 0) hash ^= SocialType.GetHashCode();
          if (SocialTokenSecret.Length != 0) hash ^= SocialTokenSecret.GetHashCode();
          // XOR combination means field order does not affect the hash.
          if (gC_ != null) hash ^= GC.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          // Writes fields 1 to 3 as strings with tags 10, 18 and 26, each only when non-empty.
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
            // Tag 34 is field 4, length-delimited, written with a length prefix ahead of the GC
            // bytes.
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
            // Adds the tag byte to the GC size, which already includes its length prefix.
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
          if (other.gC_ != null) {
            // Creates an empty GameCenter when none exists so the source's GC is merged field by
            // field instead of being shared by reference.
            if (gC_ == null) {
              gC_ = new global::EvviVio.GameCenter();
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
                // GC is created only on first sight of tag 34; later occurrences merge into the
                // same instance.
                if (gC_ == null) {
                  gC_ = new global::EvviVio.GameCenter();
                }
                input.ReadMessage(gC_);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}
