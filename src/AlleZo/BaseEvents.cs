/*
 * Defines protobuf message classes for an event envelope (Event) and a one-string Test message,
 * plus a reflection holder that builds the shared file descriptor from embedded bytes. Each
 * message class works the same way. CalculateSize sizes the fields that differ from their
 * defaults, WriteTo emits those fields as tag-value pairs, and MergeFrom(CodedInputStream) reads
 * tags back until the input ends, skipping tags it does not know. Each class's static Descriptor
 * property indexes into BaseEventsReflection.Descriptor, so the first reflective access runs the
 * static constructor that registers the message types, parsers and property names. Copy
 * constructors back Clone, and Equals, GetHashCode and MergeFrom(other) all treat default values
 * as unset.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace AlleZo {
    /// <summary>
    /// Holds the single FileDescriptor that every message's Descriptor property reads from; the
    /// static constructor fills it before any member of the class can be used.
    /// </summary>
    public static class BaseEventsReflection {
        #region Descriptor
        /// <summary>
        /// Read-only access to the descriptor; reading it first runs the static constructor, so the
        /// value returned is already built.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned exactly once, in the static constructor, and not changed afterwards.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this once, on first use of the class, and finishes it before any other
        /// code can read the descriptor field.
        /// </summary>
        static BaseEventsReflection() {
            // The serialized descriptor is stored as Base64 split over several string pieces;
            // Concat joins them and FromBase64String turns the text into the raw bytes, throwing
            // FormatException if the text is not valid Base64.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                    string.Concat(
                      "ChhldmVudHMvYmFzZV9ldmVudHMucHJvdG8SBmV2ZW50cyJ/CgVFdmVudBIP",
                      "CgdWZXJzaW9uGAEgASgNEh8KBFR5cGUYAiABKA4yES5ldmVudHMuRXZlbnRU",
                      "eXBlEg8KB1BheWxvYWQYAyABKAwSDAoEUGF0aBgEIAEoCRIRCglSZXF1ZXN0",
                      "SUQYBSABKAkSEgoKU3RhdHVzQ29kZRgGIAEoDSIUCgRUZXN0EgwKBFRlc3QY",
                      "ASABKAki2gEKCVBEYXRhRGlmZhIrCgVEaWZmcxgBIAMoCzIcLmV2ZW50cy5Q",
                      "RGF0YURpZmYuRGlmZnNFbnRyeRpTCgtQcm9maWxlRGlmZhIRCglQcm9maWxl",
                      "SUQYASABKA0SDwoHVmVyc2lvbhgCIAEoBBIPCgdQYXlsb2FkGAMgASgMEg8K",
                      "B093bmVySUQYBCABKAkaSwoKRGlmZnNFbnRyeRILCgNrZXkYASABKA0SLAoF",
                      "dmFsdWUYAiABKAsyHS5ldmVudHMuUERhdGFEaWZmLlByb2ZpbGVEaWZmOgI4",
                      "ASImCg1Ob3RpZmljYXRpb25zEhUKDU5vdGlmaWNhdGlvbnMYASABKAwiHwoM",
                      "VG9waWNNZXNzYWdlEg8KB01lc3NhZ2UYASABKAwiIQoNVG9waWNQcmVzZW5z",
                      "ZRIQCghQcmVzZW5zZRgBIAEoDCLUAgoPTWF0Y2htYWtlUmVzdWx0Eg8KB01h",
                      "dGNoSUQYASABKAkSEQoJTWF0Y2hUeXBlGAIgASgNEg4KBlVzZXJJRBgDIAEo",
                      "CRIMCgROYW1lGAQgASgJEhAKCFVEUFRva2VuGAUgASgJEjAKBVVzZXJzGAYg",
                      "AygLMiEuZXZlbnRzLk1hdGNobWFrZVJlc3VsdC5Vc2VyRW50cnkSEwoLSXNS",
                      "ZWNvbm5lY3QYByABKAgaXQoMVXNlclNldHRpbmdzEg4KBlVzZXJJRBgBIAEo",
                      "CRIMCgROYW1lGAIgASgJEgwKBExhbmcYAyABKAkSDgoGUmVnaW9uGAQgASgJ",
                      "EhEKCUF2YXRhclVSTBgFIAEoCRpHCglVc2VyRW50cnkSOgoMVXNlclNldHRp",
                      "bmdzGAEgASgLMiQuZXZlbnRzLk1hdGNobWFrZVJlc3VsdC5Vc2VyU2V0dGlu",
                      "Z3MipwEKGU1hdGNobWFrZUtpY2tOb3RpZmljYXRpb24SOAoGcmVhc29uGAEg",
                      "ASgOMiguZXZlbnRzLk1hdGNobWFrZUtpY2tOb3RpZmljYXRpb24uUmVhc29u",
                      "IlAKBlJlYXNvbhIMCghSZXNlcnZlZBAAEgkKBUVycm9yEAESCAoEVGltZRAC",
                      "EgwKCE5vRnJpZW5kEAMSFQoRVW5hdmFpbGFibGVGcmllbmQQBCrUAgoJRXZl",
                      "bnRUeXBlEgoKBkVUVGVzdBAAEhcKE0VUUHJvZmlsZXNQRGF0YURpZmYQARIT",
                      "Cg9FVE5vdGlmaWNhdGlvbnMQAhISCg5FVFRvcGljTWVzc2FnZRADEhMKD0VU",
                      "VG9waWNQcmVzZW5jZRAEEhUKEUVUTWF0Y2htYWtlUmVzdWx0EAUSHwobRVRN",
                      "YXRjaG1ha2VLaWNrTm90aWZpY2F0aW9uEAYSFAoQRVRBcmVuYUhlYXJ0YmVh",
                      "dBAHEhAKDEVUQXJlbmFFcnJvchAIEhMKD0VUQXJlbmFQcmVzZW5jZRAJEhEK",
                      "DUVUR2FtZU1lc3NhZ2UQChIUChBFVEdyb3VwUERhdGFEaWZmEAsSEgoORVRH",
                      "cm91cENoYW5nZWQQDBIOCgpFVFJlc3BvbnNlEA0SDQoJRVRSZXF1ZXN0EA4S",
                      "EwoPRVRDZmdsUERhdGFEaWZmEA9CK1oeZ2l6bW8vZ2FtZS9wcm90by9ldmVu",
                      "dHM7ZXZlbnRzqgIITVNFdmVudHNiBnByb3RvMw=="));
            // Builds the descriptor with no dependency files (the empty array) and a type-info
            // tree. The first argument lists the file-level enum EventType, then comes one entry
            // per message in declaration order, each giving the CLR type, its parser and the
            // property names of its fields. PDataDiff and MatchmakeResult carry nested message
            // entries, and MatchmakeKickNotification lists its nested Reason enum. This order must
            // line up with the MessageTypes indices each class uses, e.g. Event at 0 and Test at
            // 1.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::AlleZo.EventType), }, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Event), global::AlleZo.Event.Parser, new[]{ "Version", "Type", "Payload", "Path", "RequestID", "StatusCode" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Test), global::AlleZo.Test.Parser, new[]{ "Test_" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.PDataDiff), global::AlleZo.PDataDiff.Parser, new[]{ "Diffs" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.PDataDiff.Types.ProfileDiff), global::AlleZo.PDataDiff.Types.ProfileDiff.Parser, new[]{ "ProfileID", "Version", "Payload", "OwnerID" }, null, null, null), null, }),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Notifications), global::AlleZo.Notifications.Parser, new[]{ "Notifications_" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.TopicMessage), global::AlleZo.TopicMessage.Parser, new[]{ "Message" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.TopicPresense), global::AlleZo.TopicPresense.Parser, new[]{ "Presense" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.MatchmakeResult), global::AlleZo.MatchmakeResult.Parser, new[]{ "MatchID", "MatchType", "UserID", "Name", "UDPToken", "Users", "IsReconnect" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.MatchmakeResult.Types.UserSettings), global::AlleZo.MatchmakeResult.Types.UserSettings.Parser, new[]{ "UserID", "Name", "Lang", "Region", "AvatarURL" }, null, null, null),
                        new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.MatchmakeResult.Types.UserEntry), global::AlleZo.MatchmakeResult.Types.UserEntry.Parser, new[]{ "UserSettings" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.MatchmakeKickNotification), global::AlleZo.MatchmakeKickNotification.Parser, new[]{ "Reason" }, null, new[]{ typeof(global::AlleZo.MatchmakeKickNotification.Types.Reason) }, null)
                }));
        }
        #endregion

    }
    #region Messages
    /// <summary>
    /// The general event envelope. Fields left at their default (0, empty, Ettest) are never
    /// written, so a receiver cannot tell "set to default" from "absent".
    /// </summary>
    public sealed class Event : pb::IMessage<Event> {
        /// <summary>
        /// One shared parser per type; the factory lambda hands it a fresh empty Event to merge
        /// each parsed input into.
        /// </summary>
        private static readonly pb::MessageParser<Event> _parser = new pb::MessageParser<Event>(() => new Event());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Event() {
        }

        /// <summary>
        /// Copies each field by value or reference; strings and protobuf ByteStrings are immutable,
        /// so nothing in the copy can be changed through the original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Event(Event other) : this() {
            version_ = other.version_;
            type_ = other.type_;
            payload_ = other.payload_;
            path_ = other.path_;
            requestID_ = other.requestID_;
            statusCode_ = other.statusCode_;
        }

        /// <summary>
        /// Entry point for decoding, e.g. Event.Parser.ParseFrom(bytes), which ends up in
        /// MergeFrom(CodedInputStream) on a new instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Event> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 picks the first message in the file descriptor, matching Event's position in
            // the registration list of the static constructor.
            get { return global::AlleZo.BaseEventsReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Goes through the copy constructor, so it copies all six fields and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Event Clone() {
            return new Event(this);
        }

        /// <summary>Field number for the "Version" field.</summary>
        public const int VersionFieldNumber = 1;
        /// <summary>
        /// Zero is the default, so a Version of 0 is left off the wire and reads back as 0.
        /// </summary>
        private uint version_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint Version {
            get { return version_; }
            set {
                version_ = value;
            }
        }

        /// <summary>Field number for the "Type" field.</summary>
        public const int TypeFieldNumber = 2;
        /// <summary>
        /// Ettest is the default, so an event of that type is never written and reads back as
        /// Ettest when missing.
        /// </summary>
        private global::AlleZo.EventType type_ = global::AlleZo.EventType.Ettest;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::AlleZo.EventType Type {
            get { return type_; }
            set {
                type_ = value;
            }
        }

        /// <summary>Field number for the "Payload" field.</summary>
        public const int PayloadFieldNumber = 3;
        /// <summary>
        /// Starts as the shared empty ByteString rather than null, so the Payload.Length checks
        /// elsewhere need no null test.
        /// </summary>
        private pb::ByteString payload_ = pb::ByteString.Empty;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pb::ByteString Payload {
            get { return payload_; }
            set {
                // Assigning null throws ArgumentNullException here. This keeps the non-null
                // invariant that WriteTo, CalculateSize and GetHashCode rely on.
                payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "Path" field.</summary>
        public const int PathFieldNumber = 4;
        /// <summary>
        /// Empty string is the default, so, as with RequestID, an empty Path is never written.
        /// </summary>
        private string path_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Path {
            get { return path_; }
            set {
                path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "RequestID" field.</summary>
        public const int RequestIDFieldNumber = 5;
        private string requestID_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RequestID {
            get { return requestID_; }
            set {
                requestID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "StatusCode" field.</summary>
        public const int StatusCodeFieldNumber = 6;
        /// <summary>
        /// Unsigned varint field; values under 128 take one byte on the wire, and larger ones take
        /// more.
        /// </summary>
        private uint statusCode_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public uint StatusCode {
            get { return statusCode_; }
            set {
                statusCode_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as Event);
        }

        /// <summary>
        /// After the null and identity shortcuts, compares field by field. ByteString and string
        /// comparisons are by content, so two separately parsed events with the same field values
        /// are equal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Event other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Version != other.Version) return false;
            if (Type != other.Type) return false;
            if (Payload != other.Payload) return false;
            if (Path != other.Path) return false;
            if (RequestID != other.RequestID) return false;
            if (StatusCode != other.StatusCode) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts from 1 and XORs in the hash of each field that differs from its default, so
            // an all-default Event hashes to 1. Equal events have the same set of non-default
            // fields and therefore the same hash.
            int hash = 1;
            if (Version != 0) hash ^= Version.GetHashCode();
            if (Type != global::AlleZo.EventType.Ettest) hash ^= Type.GetHashCode();
            if (Payload.Length != 0) hash ^= Payload.GetHashCode();
            if (Path.Length != 0) hash ^= Path.GetHashCode();
            if (RequestID.Length != 0) hash ^= RequestID.GetHashCode();
            if (StatusCode != 0) hash ^= StatusCode.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes fields in ascending field-number order and skips any that are still at their
        /// default. The buffer is sized with CalculateSize, which must count exactly the same
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Version != 0) {
                // Each raw tag is (field number << 3) | wire type. So 8 is field 1 as a varint, 16
                // is field 2 as a varint, 26 is field 3 length-delimited (3*8+2), 34 is field 4,
                // 42 is field 5, and 48 is field 6 as a varint.
                output.WriteRawTag(8);
                output.WriteUInt32(Version);
            }
            if (Type != global::AlleZo.EventType.Ettest) {
                output.WriteRawTag(16);
                output.WriteEnum((int) Type);
            }
            if (Payload.Length != 0) {
                // WriteBytes puts the payload's length as a varint before the raw bytes.
                output.WriteRawTag(26);
                output.WriteBytes(Payload);
            }
            if (Path.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(Path);
            }
            if (RequestID.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(RequestID);
            }
            if (StatusCode != 0) {
                output.WriteRawTag(48);
                output.WriteUInt32(StatusCode);
            }
        }

        /// <summary>
        /// Mirrors WriteTo condition for condition. If one method gains a field or changes a
        /// default check without the other, the computed size no longer matches the bytes written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Version != 0) {
                // The leading 1 is the tag byte, since every tag here is below 128 and fits in one
                // varint byte. For Version 300 the varint takes 2 bytes, so this adds 3.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Version);
            }
            if (Type != global::AlleZo.EventType.Ettest) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
            }
            if (Payload.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
            }
            if (Path.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
            }
            if (RequestID.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestID);
            }
            if (StatusCode != 0) {
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(StatusCode);
            }
            return size;
        }

        /// <summary>
        /// Overwrites only with fields that are non-default in other, so a merge can set values but
        /// cannot clear one back to 0 or empty; a null other leaves this instance unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Event other) {
            if (other == null) {
                return;
            }
            if (other.Version != 0) {
                Version = other.Version;
            }
            if (other.Type != global::AlleZo.EventType.Ettest) {
                Type = other.Type;
            }
            if (other.Payload.Length != 0) {
                Payload = other.Payload;
            }
            if (other.Path.Length != 0) {
                Path = other.Path;
            }
            if (other.RequestID.Length != 0) {
                RequestID = other.RequestID;
            }
            if (other.StatusCode != 0) {
                StatusCode = other.StatusCode;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag
            // simply overwrites the earlier value, so the last occurrence wins.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    // Unrecognized tags, such as fields from a newer schema, are read past and
                    // dropped instead of failing the parse.
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Version = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                            // Sets the backing field directly through a cast, so any integer on
                            // the wire is kept even if EventType has no member with that value.
                            type_ = (global::AlleZo.EventType) input.ReadEnum();
                        break;
                    }
                    case 26: {
                        // ReadBytes reads the length prefix and then that many bytes; the result
                        // is a ByteString, so the setter's null check passes.
                        Payload = input.ReadBytes();
                        break;
                    }
                    case 34: {
                        Path = input.ReadString();
                        break;
                    }
                    case 42: {
                        RequestID = input.ReadString();
                        break;
                    }
                    case 48: {
                        StatusCode = input.ReadUInt32();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Single-field message holding one string; it uses the same sizing, writing, merging and
    /// parsing scheme as Event, with Descriptor index 1.
    /// </summary>
    public sealed class Test : pb::IMessage<Test> {
        private static readonly pb::MessageParser<Test> _parser = new pb::MessageParser<Test>(() => new Test());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Test() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Test(Test other) : this() {
            // The only field to copy; strings are immutable, so sharing the reference is enough.
            test_ = other.test_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<Test> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::AlleZo.BaseEventsReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Test Clone() {
            return new Test(this);
        }

        /// <summary>Field number for the "Test" field.</summary>
        public const int Test_FieldNumber = 1;
        /// <summary>
        /// Backing field for Test_; the property carries a trailing underscore because C# does not
        /// allow a member to share its enclosing class's name, Test.
        /// </summary>
        private string test_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Test_ {
            get { return test_; }
            set {
                test_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as Test);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(Test other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Test_ != other.Test_) return false;
            return true;
        }

        /// <summary>
        /// An empty Test_ adds nothing, so a default Test hashes to 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (Test_.Length != 0) hash ^= Test_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Test_.Length != 0) {
                // Tag 10 is field 1 with wire type 2 (1*8+2), the length-delimited encoding used
                // for strings.
                output.WriteRawTag(10);
                output.WriteString(Test_);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Test_.Length != 0) {
                // For Test_ = "abc" the string size is 1 length byte plus 3 UTF-8 bytes, so the
                // total is 5 once the tag byte is added.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Test_);
            }
            return size;
        }

        /// <summary>
        /// Copies Test_ only when it is non-empty, so merging a default Test changes nothing; a
        /// null other is ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(Test other) {
            if (other == null) {
                return;
            }
            if (other.Test_.Length != 0) {
                Test_ = other.Test_;
            }
        }

        /// <summary>
        /// Same read loop as Event: reads tags until 0, takes field 1 and skips all others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // Only tag 10 is accepted for field 1. The same field number arriving with
                    // another wire type falls to the default branch and is skipped.
                    case 10: {
                        Test_ = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    #endregion

}

#endregion Designer generated code
