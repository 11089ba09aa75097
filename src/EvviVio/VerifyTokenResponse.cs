/*
 * Defines three protobuf messages that take positions 1, 2 and 3 in AuthReflection's descriptor
 * list: a user ID, a device token with a new-device flag, and a string-to-string map. Each one
 * parses through Parser and MergeFrom(CodedInputStream), and emits only non-default fields through
 * CalculateSize and WriteTo. MergeFrom(other) copies across only those same fields. The aliases
 * pb, gpb and gpr all name Google.Protobuf and pbc names its collections, so the mixed prefixes
 * refer to the same types. DeviceDetails numbers its fields 1 and 2, while AuthResponse uses 3 and
 * 5 for fields with the same names, so the two encodings cannot be read as each other.
 */
using pb = global::Google.Protobuf;
using gpb = global::Google.Protobuf;
using gpr = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace EvviVio
{
    /// <summary>
    /// When UserID is "" the encoded form is zero bytes, so parsing empty input gives an instance
    /// equal to a newly constructed one.
    /// </summary>
    public sealed class VerifyTokenResponse : global::Google.Protobuf.IMessage<VerifyTokenResponse>
    {
        /// <summary>Field number for the "userID" field.</summary>
        public const int UserIDFieldNumber = 1;

        /// <summary>
        /// The field starts as "" rather than null, so the Length checks below work on a fresh
        /// instance.
        /// </summary>
        private string userID_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenResponse()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenResponse(VerifyTokenResponse other) : this()
        {
            // The string is immutable, so sharing the reference gives Clone an independent copy.
            userID_ = other.userID_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<VerifyTokenResponse> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Position 1 in AuthReflection's list has to match this message's place there, so that
            // reflection and JSON output describe the right schema.
            get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenResponse Clone()
        {
            return new VerifyTokenResponse(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string UserID
        {
            get { return userID_; }
            set
            {
                // Assigning null throws ArgumentNullException, which keeps userID_ non-null for
                // every Length check in this class.
                userID_ = gpr::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as VerifyTokenResponse);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(VerifyTokenResponse other)
        {
            // A null argument is never equal, and the same reference returns true before any field
            // is compared.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (UserID != other.UserID)
            {
                return false;
            }
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // An empty UserID leaves the hash at 1, the same as a fresh instance, which matches
            // Equals treating the two as equal.
            int hash = 1;
            if (UserID.Length != 0)
            {
                hash ^= UserID.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return gpr::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(gpb::CodedOutputStream output)
        {
            if (UserID.Length != 0)
            {
                // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type,
                // followed by a length prefix and the UTF-8 bytes of the string.
                output.WriteRawTag(10);
                output.WriteString(UserID);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (UserID.Length != 0)
            {
                // One tag byte plus the length prefix and text: UserID "u42" gives 1 + (1 + 3) = 5
                // bytes, matching what WriteTo emits.
                size += 1 + gpb::CodedOutputStream.ComputeStringSize(UserID);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(VerifyTokenResponse other)
        {
            // A null source leaves this instance unchanged.
            if (other == null)
            {
                return;
            }
            // An empty source UserID is ignored, so a merge cannot clear a UserID that is already
            // set.
            if (other.UserID.Length != 0)
            {
                UserID = other.UserID;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(gpb::CodedInputStream input)
        {
            uint tag;
            // The loop stops when ReadTag returns 0 at the end of the input or the current limit.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown fields are dropped and not kept for later serialisation.
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // If tag 10 appears more than once, each occurrence overwrites the
                            // previous one, so the last value wins.
                            UserID = input.ReadString();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Static field initializers run before any static member is used, so Parser can return
        /// this even though it is declared last.
        /// </summary>
        private static readonly pb::MessageParser<VerifyTokenResponse> _parser = new pb::MessageParser<VerifyTokenResponse>(() => new VerifyTokenResponse());
    }

    /// <summary>
    /// Pairs a device token with a new-device flag; an empty token and a false flag each encode to
    /// nothing.
    /// </summary>
    public sealed class DeviceDetails : global::Google.Protobuf.IMessage<DeviceDetails>
    {
        /// <summary>Field number for the "device_token" field.</summary>
        public const int DeviceTokenFieldNumber = 1;

        /// <summary>Field number for the "is_new_device" field.</summary>
        public const int IsNewDeviceFieldNumber = 2;

        /// <summary>
        /// Defaults of "" and false are the values that WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom treat as unset.
        /// </summary>
        private string deviceToken_ = "";
        private bool isNewDevice_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceDetails()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceDetails(DeviceDetails other) : this()
        {
            // Both fields are immutable values, so assigning them copies the message completely.
            deviceToken_ = other.deviceToken_;
            isNewDevice_ = other.isNewDevice_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<DeviceDetails> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Position 2 in AuthReflection's list has to match this message's place there.
            get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceDetails Clone()
        {
            return new DeviceDetails(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string DeviceToken
        {
            get { return deviceToken_; }
            set
            {
                // Null is rejected with ArgumentNullException, so deviceToken_ is always a usable
                // string.
                deviceToken_ = gpr::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsNewDevice
        {
            get { return isNewDevice_; }
            set
            {
                isNewDevice_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as DeviceDetails);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DeviceDetails other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Fields are compared by value; the token string is compared ordinally.
            if (DeviceToken != other.DeviceToken)
            {
                return false;
            }
            if (IsNewDevice != other.IsNewDevice)
            {
                return false;
            }
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only non-default fields, so a message with both fields at
            // their defaults hashes to 1.
            int hash = 1;
            if (DeviceToken.Length != 0)
            {
                hash ^= DeviceToken.GetHashCode();
            }
            if (IsNewDevice != false)
            {
                hash ^= IsNewDevice.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return gpr::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(gpb::CodedOutputStream output)
        {
            if (DeviceToken.Length != 0)
            {
                // Tag 10 = (1 << 3) | 2 marks DeviceToken as field 1, length-delimited.
                output.WriteRawTag(10);
                output.WriteString(DeviceToken);
            }
            if (IsNewDevice != false)
            {
                // Tag 16 = (2 << 3) | 0 marks IsNewDevice as field 2, a varint.
                output.WriteRawTag(16);
                output.WriteBool(IsNewDevice);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (DeviceToken.Length != 0)
            {
                size += 1 + gpb::CodedOutputStream.ComputeStringSize(DeviceToken);
            }
            if (IsNewDevice != false)
            {
                // One tag byte and one value byte, so a message holding only true encodes as the
                // two bytes 16 and 1.
                size += 1 + 1;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DeviceDetails other)
        {
            if (other == null)
            {
                return;
            }
            if (other.DeviceToken.Length != 0)
            {
                DeviceToken = other.DeviceToken;
            }
            // Only a true flag is copied, so merging a source whose flag is false never clears a
            // true flag here.
            if (other.IsNewDevice != false)
            {
                IsNewDevice = other.IsNewDevice;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(gpb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown or mismatched tags are skipped and not preserved.
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            DeviceToken = input.ReadString();
                            break;
                        }
                    case 16:
                        {
                            // ReadBool reads a varint and treats any nonzero value as true.
                            IsNewDevice = input.ReadBool();
                            break;
                        }
                }
            }
        }

        private static readonly pb::MessageParser<DeviceDetails> _parser = new pb::MessageParser<DeviceDetails>(() => new DeviceDetails());
    }

    /// <summary>
    /// Wraps a single string-to-string map as field 1.
    /// </summary>
    public sealed class DeviceInfo : global::Google.Protobuf.IMessage<DeviceInfo>
    {
        /// <summary>Field number for the "device_info" field.</summary>
        public const int DeviceInfo_FieldNumber = 1;
        /// <summary>
        /// The map codec writes each entry as its own record under the map's tag 10 = (1 &lt;&lt;
        /// 3) | 2, with the key inside as field 1 (tag 10) and the value as field 2 (tag 18).
        /// </summary>
        private static readonly pbc::MapField<string, string>.Codec _map_deviceInfo_codec
            = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 10);

        /// <summary>
        /// Because the field is readonly and the property has no setter, callers change the entries
        /// through DeviceInfo_ but cannot replace the map itself; the copy constructor may assign
        /// it only because it runs inside a constructor.
        /// </summary>
        private readonly pbc::MapField<string, string> deviceInfo_ = new pbc::MapField<string, string>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceInfo(DeviceInfo other) : this()
        {
            // Cloning gives the copy its own map, so adding or removing entries on either instance
            // does not affect the other.
            deviceInfo_ = other.deviceInfo_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.MessageParser<DeviceInfo> Parser
        {
            get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DeviceInfo Clone()
        {
            return new DeviceInfo(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::MapField<string, string> DeviceInfo_
        {
            get { return deviceInfo_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as DeviceInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DeviceInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Map equality compares entries by key and value, so two maps with the same pairs are
            // equal regardless of the order the pairs were added.
            if (!DeviceInfo_.Equals(other.DeviceInfo_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Unlike the scalar fields elsewhere, the map's hash is mixed in even when the map is
            // empty.
            hash ^= DeviceInfo_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return gpr::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(gpb::CodedOutputStream output)
        {
            // Each entry is written as a separate length-delimited record under tag 10, and an
            // empty map writes nothing.
            deviceInfo_.WriteTo(output, _map_deviceInfo_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            // Uses the same codec as WriteTo, so the size counts the same tag, length prefix, key
            // and value bytes for each entry.
            size += deviceInfo_.CalculateSize(_map_deviceInfo_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DeviceInfo other)
        {
            if (other == null)
            {
                return;
            }
            // Entries from the source are added into this map, and existing entries here with keys
            // absent from the source remain.
            deviceInfo_.Add(other.deviceInfo_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(gpb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // Each tag-10 record holds one entry, which AddEntriesFrom reads and
                            // stores under its key, so if a key appears again later in the input
                            // the later value is the one kept.
                            deviceInfo_.AddEntriesFrom(input, _map_deviceInfo_codec);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Each parse begins from a new instance with its own empty map.
        /// </summary>
        private static readonly pb::MessageParser<DeviceInfo> _parser = new pb::MessageParser<DeviceInfo>(() => new DeviceInfo());
    }
}
