/*
 * Holds one achievement definition as a Protocol Buffers message and converts it to and from the
 * binary wire format. Scalar and string fields sit in private backing fields, and ranks sit in a
 * repeated list of AchievementRank messages. WriteTo and CalculateSize apply the same default
 * checks in the same field order, so the size a caller reserves matches the bytes written. Reading
 * goes through Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream). Clone, Equals and GetHashCode all cover the same nine fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace ZalvoNix
{
    #region Protobuf message AchievementType
    /// <summary>
    /// Message with achievement description
    /// </summary>
    public sealed class AchievementType : pb::IMessage<AchievementType>, global::System.IEquatable<AchievementType>, pb::IDeepCloneable<AchievementType>
    {
        /// <summary>
        /// One shared parser for all callers. Its factory makes a fresh empty instance for each
        /// parse, so parsed messages never share state.
        /// </summary>
        private static readonly pb::MessageParser<AchievementType> _parser = new pb::MessageParser<AchievementType>(() => new AchievementType());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<AchievementType> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Reads the descriptor at index 1 of the message types declared in the reflection
            // class's file descriptor, so the position of this message in that file has to stay in
            // step with this index.
            get { return global::ZalvoNix.ConfigAchievementTypesReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AchievementType() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AchievementType(AchievementType other) : this() {
            // Copies scalars and strings directly, since strings are immutable and sharing them is
            // harmless.
            baseAchievementID_ = other.baseAchievementID_;
            name_ = other.name_;
            typeID_ = other.typeID_;
            subTypeID_ = other.subTypeID_;
            funcName_ = other.funcName_;
            isLobby_ = other.isLobby_;
            hideProgress_ = other.hideProgress_;
            includeProgressInNextRank_ = other.includeProgressInNextRank_;
            // The rank list is cloned rather than shared, and each AchievementRank element is
            // deep-cloned, so editing the copy's ranks leaves the source untouched.
            ranks_ = other.ranks_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public AchievementType Clone() {
            // Gives a deep copy through the copy constructor.
            return new AchievementType(this);
        }

        /// <summary>Field number for the "BaseAchievementID" field.</summary>
        public const int BaseAchievementIDFieldNumber = 1;

        /// <summary>
        /// Zero is the proto3 default, so a value of 0 is never written and cannot be told apart
        /// from an unset field after a round trip.
        /// </summary>
        private uint baseAchievementID_;
        /// <summary>
        /// Identifier of the achievement
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint BaseAchievementID {
            get { return baseAchievementID_; }
            set {
                baseAchievementID_ = value;
            }
        }

        /// <summary>Field number for the "Name" field.</summary>
        public const int NameFieldNumber = 2;

        /// <summary>
        /// Starts as the empty string, never null, so Length checks elsewhere need no null guard.
        /// </summary>
        private string name_ = "";
        /// <summary>
        /// A name we use to show in UI (for Debug)
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
            get { return name_; }
            set {
                // A null value throws ArgumentNullException. To clear the name, assign the empty
                // string instead.
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "TypeID" field.</summary>
        public const int TypeIDFieldNumber = 3;

        /// <summary>
        /// Zero here is the default enum value. It is skipped on write and on merge, like the other
        /// defaults.
        /// </summary>
        private global::BelvaTro.AchievementType typeID_ = 0;
        /// <summary>
        /// a default achievement types
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.AchievementType TypeID {
            get { return typeID_; }
            set {
                typeID_ = value;
            }
        }

        /// <summary>Field number for the "SubTypeID" field.</summary>
        public const int SubTypeIDFieldNumber = 4;

        /// <summary>
        /// A negative value is legal, but it encodes as a sign-extended 10-byte varint. For
        /// example, -1 costs 10 bytes plus a 1-byte tag.
        /// </summary>
        private int subTypeID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SubTypeID {
            get { return subTypeID_; }
            set {
                subTypeID_ = value;
            }
        }

        /// <summary>Field number for the "FuncName" field.</summary>
        public const int FuncNameFieldNumber = 5;

        /// <summary>
        /// Defaults to empty and rejects null the same way Name does.
        /// </summary>
        private string funcName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string FuncName {
            get { return funcName_; }
            set {
                funcName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "IsLobby" field.</summary>
        public const int IsLobbyFieldNumber = 6;

        private bool isLobby_;
        /// <summary>
        /// is achievement in lobby mgr (is achievement carried over to other maps)?
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsLobby {
            get { return isLobby_; }
            set {
                isLobby_ = value;
            }
        }

        /// <summary>Field number for the "HideProgress" field.</summary>
        public const int HideProgressFieldNumber = 7;

        private bool hideProgress_;
        /// <summary>
        /// Should progress be hidden in UI
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HideProgress {
            get { return hideProgress_; }
            set {
                hideProgress_ = value;
            }
        }

        /// <summary>Field number for the "IncludeProgressInNextRank" field.</summary>
        public const int IncludeProgressInNextRankFieldNumber = 8;

        /// <summary>
        /// Like the other bools, false is the default, so only true is ever serialized.
        /// </summary>
        private bool includeProgressInNextRank_;
        /// <summary>
        /// All progress counter carried over to next rank?
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IncludeProgressInNextRank {
            get { return includeProgressInNextRank_; }
            set {
                includeProgressInNextRank_ = value;
            }
        }

        /// <summary>Field number for the "Ranks" field.</summary>
        public const int RanksFieldNumber = 9;

        /// <summary>
        /// 74 is the wire tag for field 9 with the length-delimited wire type: (9 &lt;&lt; 3) | 2 =
        /// 74. Each rank is written as its own tagged, length-prefixed sub-message.
        /// </summary>
        private static readonly pb::FieldCodec<global::ZalvoNix.AchievementRank> _repeated_ranks_codec
            = pb::FieldCodec.ForMessage(74, global::ZalvoNix.AchievementRank.Parser);

        /// <summary>
        /// Readonly, with no setter on Ranks, so the list is always non-null and callers change it
        /// in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::ZalvoNix.AchievementRank> ranks_ = new pbc::RepeatedField<global::ZalvoNix.AchievementRank>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::ZalvoNix.AchievementRank> Ranks {
            get { return ranks_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // Any object that is not an AchievementType becomes null through the `as` cast, so the
            // comparison returns false.
            return Equals(other as AchievementType);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(AchievementType other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // The same reference is equal without any field comparison.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (BaseAchievementID != other.BaseAchievementID) return false;
            if (Name != other.Name) return false;
            if (TypeID != other.TypeID) return false;
            if (SubTypeID != other.SubTypeID) return false;
            if (FuncName != other.FuncName) return false;
            if (IsLobby != other.IsLobby) return false;
            if (HideProgress != other.HideProgress) return false;
            if (IncludeProgressInNextRank != other.IncludeProgressInNextRank) return false;
            // RepeatedField equality compares element by element in order, so the same ranks in a
            // different order make two messages unequal.
            if(!ranks_.Equals(other.ranks_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in only the fields that differ from their defaults, which keeps
            // the hash consistent with Equals.
            int hash = 1;
            if (BaseAchievementID != 0) hash ^= BaseAchievementID.GetHashCode();
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (TypeID != 0) hash ^= TypeID.GetHashCode();
            if (SubTypeID != 0) hash ^= SubTypeID.GetHashCode();
            if (FuncName.Length != 0) hash ^= FuncName.GetHashCode();
            if (IsLobby != false) hash ^= IsLobby.GetHashCode();
            if (HideProgress != false) hash ^= HideProgress.GetHashCode();
            if (IncludeProgressInNextRank != false) hash ^= IncludeProgressInNextRank.GetHashCode();
            // The rank list is always mixed in, even when it is empty.
            hash ^= ranks_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Gives a JSON rendering meant for logs and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each tag is (field number << 3) | wire type. For field 1 as a varint this is (1 <<
            // 3) | 0 = 8, and for field 2 as a string it is (2 << 3) | 2 = 18.
            if (BaseAchievementID != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(BaseAchievementID);
            }
            if (Name.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Name);
            }
            if (TypeID != 0) {
                output.WriteRawTag(24);
                output.WriteEnum((int) TypeID);
            }
            if (SubTypeID != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(SubTypeID);
            }
            if (FuncName.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(FuncName);
            }
            if (IsLobby != false) {
                output.WriteRawTag(48);
                output.WriteBool(IsLobby);
            }
            if (HideProgress != false) {
                output.WriteRawTag(56);
                output.WriteBool(HideProgress);
            }
            if (IncludeProgressInNextRank != false) {
                output.WriteRawTag(64);
                output.WriteBool(IncludeProgressInNextRank);
            }
            // An empty list writes nothing. Otherwise every rank is emitted with tag 74 after the
            // scalar fields.
            ranks_.WriteTo(output, _repeated_ranks_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Every field number is 15 or less, so each tag takes one byte. That single byte is
            // the leading 1 in each sum.
            int size = 0;
            if (BaseAchievementID != 0) {
                // Example: BaseAchievementID 300 is a 2-byte varint, which adds 1 + 2 = 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BaseAchievementID);
            }
            if (Name.Length != 0) {
                // The string size counts its length prefix plus its UTF-8 bytes. For example,
                // "abc" gives 1 + 3 = 4, which adds 5 bytes with the tag.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            if (TypeID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TypeID);
            }
            if (SubTypeID != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SubTypeID);
            }
            if (FuncName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(FuncName);
            }
            if (IsLobby != false) {
                // A bool is always a one-byte varint, so a true value costs exactly 2 bytes.
                size += 1 + 1;
            }
            if (HideProgress != false) {
                size += 1 + 1;
            }
            if (IncludeProgressInNextRank != false) {
                size += 1 + 1;
            }
            // Adds the tag, length prefix and body of each rank. This is zero for an empty list.
            size += ranks_.CalculateSize(_repeated_ranks_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(AchievementType other) {
            // Merging null is a no-op rather than an error.
            if (other == null) {
                return;
            }
            // Only non-default values overwrite, so a merge can never reset a field back to 0, ""
            // or false.
            if (other.BaseAchievementID != 0) {
                BaseAchievementID = other.BaseAchievementID;
            }
            if (other.Name.Length != 0) {
                Name = other.Name;
            }
            if (other.TypeID != 0) {
                TypeID = other.TypeID;
            }
            if (other.SubTypeID != 0) {
                SubTypeID = other.SubTypeID;
            }
            if (other.FuncName.Length != 0) {
                FuncName = other.FuncName;
            }
            if (other.IsLobby != false) {
                IsLobby = other.IsLobby;
            }
            if (other.HideProgress != false) {
                HideProgress = other.HideProgress;
            }
            if (other.IncludeProgressInNextRank != false) {
                IncludeProgressInNextRank = other.IncludeProgressInNextRank;
            }
            // Ranks are appended rather than replaced. Merging the same source twice therefore
            // duplicates its ranks.
            ranks_.Add(other.ranks_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears
            // more than once leaves its last value for scalars.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // An unrecognized tag has its value skipped and discarded. Such fields are
                        // not kept and will be missing when the message is written again.
                        input.SkipLastField();
                        break;
                    // Each case label is the full wire tag, not the field number, so field 1 as a
                    // varint is matched as 8.
                    case 8: {
                        BaseAchievementID = input.ReadUInt32();
                        break;
                    }
                    case 18: {
                        Name = input.ReadString();
                        break;
                    }
                    case 24: {
                        // The enum value is cast straight from the wire without a range check. A
                        // number not defined in BelvaTro.AchievementType is kept as is, not
                        // rejected.
                        typeID_ = (global::BelvaTro.AchievementType) input.ReadEnum();
                        break;
                    }
                    case 32: {
                        SubTypeID = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        FuncName = input.ReadString();
                        break;
                    }
                    case 48: {
                        IsLobby = input.ReadBool();
                        break;
                    }
                    case 56: {
                        HideProgress = input.ReadBool();
                        break;
                    }
                    case 64: {
                        IncludeProgressInNextRank = input.ReadBool();
                        break;
                    }
                    case 74: {
                        // Each occurrence of tag 74 parses one AchievementRank and appends it, so
                        // ranks accumulate across the stream in the order they appear.
                        ranks_.AddEntriesFrom(input, _repeated_ranks_codec);
                        break;
                    }
                }
            }
        }

    }

    #endregion
}
