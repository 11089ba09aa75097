/*
 * Defines protobuf message classes for quest configuration and recipe collections. Each class
 * keeps its fields, value equality and hashing, size calculation, binary writing, and two merge
 * paths: one from another instance and one from a CodedInputStream. ConfigQuestTypes wraps a list
 * of QuestConfig entries and ConfigRecipeCollection wraps a list of CollectionConfig entries; each
 * list is encoded through a static FieldCodec. Parsing goes through each class's static
 * MessageParser, whose factory makes an empty instance that MergeFrom(CodedInputStream) then
 * fills. CalculateSize and WriteTo skip the same default-valued fields, so the computed length
 * matches the bytes written.
 */
namespace ZalvoNix
{
    /// <summary>
    /// Holds one quest entry with nine fields. Numbers and enums default to 0, strings to empty,
    /// and Reward to null. Only Reward has presence apart from its value, so a scalar set to 0 is
    /// stored, compared and written exactly like one never set.
    /// </summary>
    public sealed class QuestConfig : Google.Protobuf.IMessage<QuestConfig>, Google.Protobuf.IMessage, System.IEquatable<QuestConfig>, Google.Protobuf.IDeepCloneable<QuestConfig> {
        public QuestConfig() {
        }

        public const int QuestIDFieldNumber = 1;
        /// <summary>
        /// Field 1, written as a varint. A value of 0 counts as unset, so it is never written and
        /// never wins in a merge.
        /// </summary>
        private uint questID_;

        public const int QuestTypeIDFieldNumber = 2;
        private BelvaTro.QuestTypeID questTypeID_;

        public const int SubTypeIDFieldNumber = 3;
        private uint subTypeID_;

        public const int FuncNameFieldNumber = 4;
        /// <summary>
        /// Starts empty instead of null. The setter rejects null, so the Length checks in hashing,
        /// writing and merging can never hit a null string.
        /// </summary>
        private string funcName_ = string.Empty;

        public const int ThresholdFieldNumber = 5;
        private uint threshold_;

        public const int RewardFieldNumber = 6;
        /// <summary>
        /// Null means the reward is absent. This is the only field that is merged recursively
        /// instead of overwritten.
        /// </summary>
        private Reward reward_;

        public const int UIDataIDFieldNumber = 7;
        private string uIDataID_ = string.Empty;

        public const int GoalTypeIDFieldNumber = 8;
        /// <summary>
        /// Stored as the CLR enum but encoded as its int value. Only 0 is treated as the default.
        /// </summary>
        private BelvaTro.QuestGoalTypeID goalTypeID_;

        public const int PlayerTypeFieldNumber = 9;
        private BelvaTro.QuestGameType playerType_;

        /// <summary>
        /// Value fields and immutable strings are copied directly. Reward is cloned, so changing
        /// the copy's reward leaves the source untouched.
        /// </summary>
        public QuestConfig(QuestConfig other) : this() {
            questID_ = other.questID_;
            questTypeID_ = other.questTypeID_;
            subTypeID_ = other.subTypeID_;
            funcName_ = other.funcName_;
            threshold_ = other.threshold_;
            // Goes through the setter so that a source without a reward leaves the copy's reward
            // null as well.
            Reward = other.reward_ != null ? other.Reward.Clone() : null;
            uIDataID_ = other.uIDataID_;
            goalTypeID_ = other.goalTypeID_;
            playerType_ = other.playerType_;
        }
        /// <summary>
        /// Shared parser. It creates empty QuestConfig instances through the factory in _parser and
        /// fills them with MergeFrom(CodedInputStream).
        /// </summary>
        public static Google.Protobuf.MessageParser<QuestConfig> Parser { get { return _parser; } }

        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 4 must match this message's position in the file descriptor's message list, or
            // reflection and JSON formatting describe the wrong type.
            get { return ConfigQuestTypesReflection.Descriptor.MessageTypes[4]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Deep copy through the copy constructor.
        /// </summary>
        public QuestConfig Clone() {
            return new QuestConfig(this);
        }
        public uint QuestID {
            get { return questID_; }
            set {
                questID_ = value;
            }
        }
        public BelvaTro.QuestTypeID QuestTypeID {
            get { return questTypeID_; }
            set {
                questTypeID_ = value;
            }
        }
        public uint SubTypeID {
            get { return subTypeID_; }
            set {
                subTypeID_ = value;
            }
        }
        public string FuncName {
            get { return funcName_; }
            set {
                // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule
                // that funcName_ starts with.
                funcName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public uint Threshold {
            get { return threshold_; }
            set {
                threshold_ = value;
            }
        }
        public Reward Reward {
            get { return reward_; }
            set {
                // Accepts null, which clears the reward, so the field is no longer written and is
                // skipped in hashing.
                reward_ = value;
            }
        }
        public string UIDataID {
            get { return uIDataID_; }
            set {
                uIDataID_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public BelvaTro.QuestGoalTypeID GoalTypeID {
            get { return goalTypeID_; }
            set {
                goalTypeID_ = value;
            }
        }
        public BelvaTro.QuestGameType PlayerType {
            get { return playerType_; }
            set {
                playerType_ = value;
            }
        }

        /// <summary>
        /// Any object that is not a QuestConfig becomes null and so compares unequal.
        /// </summary>
        public override bool Equals(object other) {
            return Equals(other as QuestConfig);
        }
        /// <summary>
        /// Compares every field in field-number order, with a reference check first as a shortcut.
        /// Two instances that differ only in never-set versus zero scalars count as equal.
        /// </summary>
        public bool Equals(QuestConfig other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (QuestID != other.QuestID) return false;
            if (QuestTypeID != other.QuestTypeID) return false;
            if (SubTypeID != other.SubTypeID) return false;
            if (FuncName != other.FuncName) return false;
            if (Threshold != other.Threshold) return false;
            // object.Equals treats two nulls as equal and calls Reward's own Equals otherwise.
            if (!object.Equals(Reward, other.Reward)) return false;
            if (UIDataID != other.UIDataID) return false;
            if (GoalTypeID != other.GoalTypeID) return false;
            if (PlayerType != other.PlayerType) return false;
            return true;
        }

        public override int GetHashCode() {
            // Starts at 1 and XORs in each non-default field. With all fields at their defaults
            // the result is 1, so any instances equal under Equals hash alike.
            int hash = 1;
            if (QuestID != 0) hash ^= QuestID.GetHashCode();
            if (QuestTypeID != 0) hash ^= QuestTypeID.GetHashCode();
            if (SubTypeID != 0) hash ^= SubTypeID.GetHashCode();
            if (FuncName.Length != 0) hash ^= FuncName.GetHashCode();
            if (Threshold != 0) hash ^= Threshold.GetHashCode();
            if (reward_ != null) hash ^= Reward.GetHashCode();
            if (UIDataID.Length != 0) hash ^= UIDataID.GetHashCode();
            if (GoalTypeID != 0) hash ^= GoalTypeID.GetHashCode();
            if (PlayerType != 0) hash ^= PlayerType.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Each raw tag is (field number &lt;&lt; 3) | wire type. For example, 8 is field 1 as a
        /// varint and 34 is field 4 (4 &lt;&lt; 3 = 32) plus wire type 2 for length-delimited.
        /// Fields go out in field-number order, and the default-value checks must stay in step with
        /// CalculateSize.
        /// </summary>
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (QuestID != 0) {
                output.WriteRawTag(8);
                output.WriteUInt32(QuestID);
            }
            if (QuestTypeID != 0) {
                output.WriteRawTag(16);
                output.WriteEnum((int) QuestTypeID);
            }
            if (SubTypeID != 0) {
                output.WriteRawTag(24);
                output.WriteUInt32(SubTypeID);
            }
            if (FuncName.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(FuncName);
            }
            if (Threshold != 0) {
                output.WriteRawTag(40);
                output.WriteUInt32(Threshold);
            }
            if (reward_ != null) {
                // 50 is field 6 with wire type 2. WriteMessage writes the reward's length and then
                // its bytes.
                output.WriteRawTag(50);
                output.WriteMessage(Reward);
            }
            if (UIDataID.Length != 0) {
                output.WriteRawTag(58);
                output.WriteString(UIDataID);
            }
            if (GoalTypeID != 0) {
                output.WriteRawTag(64);
                output.WriteEnum((int) GoalTypeID);
            }
            if (PlayerType != 0) {
                output.WriteRawTag(72);
                output.WriteEnum((int) PlayerType);
            }
        }

        /// <summary>
        /// The constant 1 is the tag byte. Every tag here is below 128, so it fits in one varint
        /// byte. A QuestID of 300 needs a two-byte varint, so it adds 3.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (QuestID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(QuestID);
            }
            if (QuestTypeID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) QuestTypeID);
            }
            if (SubTypeID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(SubTypeID);
            }
            if (FuncName.Length != 0) {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes. FuncName "ab"
                // gives 1 + 2, so the field adds 4 with its tag.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(FuncName);
            }
            if (Threshold != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeUInt32Size(Threshold);
            }
            if (reward_ != null) {
                // Includes the length prefix in front of the nested reward's bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Reward);
            }
            if (UIDataID.Length != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(UIDataID);
            }
            if (GoalTypeID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) GoalTypeID);
            }
            if (PlayerType != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) PlayerType);
            }
            return size;
        }
        /// <summary>
        /// A null source is ignored. Non-default values from other overwrite the current ones, and
        /// defaults leave them alone. If Threshold is 5 and other.Threshold is 0, it stays 5; if
        /// other.Threshold is 3, it becomes 3.
        /// </summary>
        public void MergeFrom(QuestConfig other) {
            if (other == null) {
                return;
            }
            if (other.QuestID != 0) {
                QuestID = other.QuestID;
            }
            if (other.QuestTypeID != 0) {
                QuestTypeID = other.QuestTypeID;
            }
            if (other.SubTypeID != 0) {
                SubTypeID = other.SubTypeID;
            }
            if (other.FuncName.Length != 0) {
                FuncName = other.FuncName;
            }
            if (other.Threshold != 0) {
                Threshold = other.Threshold;
            }
            // The reward is merged field by field into the existing instance, or into a new one,
            // instead of being replaced. Reward fields set only on this side survive.
            if (other.reward_ != null) {
                if (reward_ == null) {
                    Reward = new Reward();
                }
                Reward.MergeFrom(other.Reward);
            }
            if (other.UIDataID.Length != 0) {
                UIDataID = other.UIDataID;
            }
            if (other.GoalTypeID != 0) {
                GoalTypeID = other.GoalTypeID;
            }
            if (other.PlayerType != 0) {
                PlayerType = other.PlayerType;
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of input. Unrecognised tags are skipped
        /// and not kept, so writing the message back out leaves them out.
        /// </summary>
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // If a field appears more than once, each later scalar value overwrites the
                    // earlier one, so the last one wins.
                    case 8: {
                        QuestID = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        // The int is cast without a range check. A number the enum does not define
                        // is stored as is and written back unchanged.
                        questTypeID_ = (BelvaTro.QuestTypeID) input.ReadEnum();
                        break;
                    }
                    case 24: {
                        SubTypeID = input.ReadUInt32();
                        break;
                    }
                    case 34: {
                        FuncName = input.ReadString();
                        break;
                    }
                    case 40: {
                        Threshold = input.ReadUInt32();
                        break;
                    }
                    case 50: {
                        // Repeated occurrences of field 6 merge into the same Reward instead of
                        // replacing it.
                        if (reward_ == null) {
                            Reward = new Reward();
                        }
                        input.ReadMessage(Reward);
                        break;
                    }
                    case 58: {
                        UIDataID = input.ReadString();
                        break;
                    }
                    case 64: {
                        goalTypeID_ = (BelvaTro.QuestGoalTypeID) input.ReadEnum();
                        break;
                    }
                    case 72: {
                        playerType_ = (BelvaTro.QuestGameType) input.ReadEnum();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The factory gives the parser a fresh, empty instance for each message it parses.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<QuestConfig> _parser = new Google.Protobuf.MessageParser<QuestConfig>(() => new QuestConfig());
    }

    /// <summary>
    /// Wraps a single repeated field of QuestConfig entries. The list keeps its order through
    /// parsing, writing and merging.
    /// </summary>
    public sealed class ConfigQuestTypes : Google.Protobuf.IMessage<ConfigQuestTypes>, Google.Protobuf.IMessage, System.IEquatable<ConfigQuestTypes>, Google.Protobuf.IDeepCloneable<ConfigQuestTypes> 
    {
        public ConfigQuestTypes() {
        }

        public const int QuestTypesFieldNumber = 1;
        /// <summary>
        /// The list is readonly and has no setter. Callers change it in place through QuestTypes.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<QuestConfig> questTypes_ = new Google.Protobuf.Collections.RepeatedField<QuestConfig>();
        public ConfigQuestTypes(ConfigQuestTypes other) : this() {
            // RepeatedField.Clone also clones message elements, so the copy shares no QuestConfig
            // instances with the source.
            questTypes_ = other.questTypes_.Clone();
        }

        public static Google.Protobuf.MessageParser<ConfigQuestTypes> Parser { get { return _parser; } }

        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 5 in the same descriptor's message list as QuestConfig.
            get { return ConfigQuestTypesReflection.Descriptor.MessageTypes[5]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        public ConfigQuestTypes Clone() {
            return new ConfigQuestTypes(this);
        }

        public Google.Protobuf.Collections.RepeatedField<QuestConfig> QuestTypes {
            get { return questTypes_; }
        }

        public override bool Equals(object other) {
            return Equals(other as ConfigQuestTypes);
        }

        public bool Equals(ConfigQuestTypes other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality compares length and then each element in order, so the same
            // entries in a different order are not equal.
            if (!questTypes_.Equals(other.questTypes_)) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            // The list hash is always folded in, even when the list is empty.
            hash ^= questTypes_.GetHashCode();
            return hash;
        }
        
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            // Each element is written as tag 10, a length and its bytes. An empty list writes
            // nothing.
            questTypes_.WriteTo(output, _repeated_questTypes_codec);
        }

        public int CalculateSize() {
            int size = 0;
            size += questTypes_.CalculateSize(_repeated_questTypes_codec);
            return size;
        }
        public void MergeFrom(ConfigQuestTypes other) {
            if (other == null) {
                return;
            }
            // Appends other's entries after the existing ones. Merging the same source twice
            // therefore duplicates them.
            questTypes_.Add(other.questTypes_);
        }

        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // 10 is field 1 with wire type 2. Each occurrence carries one QuestConfig,
                    // which is parsed and appended.
                    case 10: {
                        questTypes_.AddEntriesFrom(input, _repeated_questTypes_codec);
                        break;
                    }
                }
            }
        }

        private static readonly Google.Protobuf.MessageParser<ConfigQuestTypes> _parser = new Google.Protobuf.MessageParser<ConfigQuestTypes>(() => new ConfigQuestTypes());
        /// <summary>
        /// Tag 10 and QuestConfig.Parser are used to both encode and decode each list element.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<QuestConfig> _repeated_questTypes_codec = Google.Protobuf.FieldCodec.ForMessage(10, QuestConfig.Parser);
    }
    
    /// <summary>
    /// Holds one collection: a kitchen type id and an ordered list of recipe type ids.
    /// </summary>
    public sealed class CollectionConfig : Google.Protobuf.IMessage<CollectionConfig>, Google.Protobuf.IMessage, System.IEquatable<CollectionConfig>, Google.Protobuf.IDeepCloneable<CollectionConfig> {
        public CollectionConfig() {
        }
        
        public const int CollectionTypeIDFieldNumber = 1;
        private BelvaTro.KitchenTypeID collectionTypeID_;

        public const int RecipesFieldNumber = 2;
        /// <summary>
        /// Repeated enum field 2. The list is mutated in place through Recipes.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<BelvaTro.RecipeTypeID> recipes_ = new Google.Protobuf.Collections.RepeatedField<BelvaTro.RecipeTypeID>();
        // 拷贝构造函数
        public CollectionConfig(CollectionConfig other) : this() {
            // The enum value is copied, and the recipe list is cloned on the next line, so the two
            // instances do not share a list.
            collectionTypeID_ = other.collectionTypeID_;
            recipes_ = other.recipes_.Clone();
        }
        public static Google.Protobuf.MessageParser<CollectionConfig> Parser { get { return _parser; } }

        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 0 matches the first GeneratedClrTypeInfo registered in
            // ConfigRecipeCollectionReflection.
            get { return ConfigRecipeCollectionReflection.Descriptor.MessageTypes[0]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        public CollectionConfig Clone() {
            return new CollectionConfig(this);
        }
        public BelvaTro.KitchenTypeID CollectionTypeID {
            get { return collectionTypeID_; }
            set {
                collectionTypeID_ = value;
            }
        }
        public Google.Protobuf.Collections.RepeatedField<BelvaTro.RecipeTypeID> Recipes {
            get { return recipes_; }
        }

        public override bool Equals(object other) {
            return Equals(other as CollectionConfig);
        }

        public bool Equals(CollectionConfig other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (CollectionTypeID != other.CollectionTypeID) return false;
            // Order matters: recipes [1, 2] and [2, 1] are not equal.
            if(!recipes_.Equals(other.recipes_)) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (CollectionTypeID != 0) hash ^= CollectionTypeID.GetHashCode();
            // Folded in even when the list is empty, like the list hash in the wrapper messages.
            hash ^= recipes_.GetHashCode();
            return hash;
        }
        
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            if (CollectionTypeID != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int) CollectionTypeID);
            }
            // The codec tag 18 has wire type 2, so the recipes are written packed: one tag, one
            // length, then every value as a varint. An empty list writes nothing.
            recipes_.WriteTo(output, _repeated_recipes_codec);
        }

        public int CalculateSize() {
            int size = 0;
            if (CollectionTypeID != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) CollectionTypeID);
            }
            // Uses the same codec as WriteTo, so the packed length prefix is counted the same way.
            size += recipes_.CalculateSize(_repeated_recipes_codec);
            return size;
        }

        public void MergeFrom(CollectionConfig other) {
            if (other == null) {
                return;
            }
            if (other.CollectionTypeID != 0) {
                CollectionTypeID = other.CollectionTypeID;
            }
            // Appends other's recipes; it does not replace the current list.
            recipes_.Add(other.recipes_);
        }

        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        collectionTypeID_ = (BelvaTro.KitchenTypeID) input.ReadEnum();
                        break;
                    }
                    // 18 (2 << 3 | 2) is the packed form and 16 (2 << 3 | 0) is a single unpacked
                    // value. Both are accepted because a repeated enum may arrive either way, and
                    // AddEntriesFrom reads whichever form the tag announces.
                    case 18:
                    case 16: {
                        recipes_.AddEntriesFrom(input, _repeated_recipes_codec);
                        break;
                    }
                }
            }
        }
        private static readonly Google.Protobuf.MessageParser<CollectionConfig> _parser = new Google.Protobuf.MessageParser<CollectionConfig>(() => new CollectionConfig());
        /// <summary>
        /// The lambdas convert between the enum and its int value, with no range check in either
        /// direction.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<BelvaTro.RecipeTypeID> _repeated_recipes_codec
            = Google.Protobuf.FieldCodec.ForEnum(18, (x) => (int) x, (x) => (BelvaTro.RecipeTypeID) x);
    }
    
    /// <summary>
    /// Holds the file descriptor that CollectionConfig and ConfigRecipeCollection use for their
    /// Descriptor properties.
    /// </summary>
    public static class ConfigRecipeCollectionReflection {
        /// <summary>
        /// Set once by the static constructor and only read afterwards.
        /// </summary>
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;
        /// <summary>
        /// Runs once, before the first access to Descriptor. It rebuilds the file descriptor from
        /// the serialized bytes embedded below.
        /// </summary>
        static ConfigRecipeCollectionReflection() {
            byte[] descriptorData = System.Convert.FromBase64String(
                string.Concat(
                    "CiVjb25maWcvY29uZmlnX3JlY2lwZV9jb2xsZWN0aW9uLnByb3RvEgtjb25m",
                    "aWdfZ2FtZRoZY29tbW9uL2NvbmZpZ19lbnVtcy5wcm90byJ4ChBDb2xsZWN0",
                    "aW9uQ29uZmlnEjYKEENvbGxlY3Rpb25UeXBlSUQYASABKA4yHC5jb25maWdf",
                    "Y29tbW9uLktpdGNoZW5UeXBlSUQSLAoHcmVjaXBlcxgCIAMoDjIbLmNvbmZp",
                    "Z19jb21tb24uUmVjaXBlVHlwZUlEIkwKFkNvbmZpZ1JlY2lwZUNvbGxlY3Rp",
                    "b24SMgoLY29sbGVjdGlvbnMYASADKAsyHS5jb25maWdfZ2FtZS5Db2xsZWN0",
                    "aW9uQ29uZmlnQjRaI2dpem1vL2dhbWUvcHJvdG8vY29uZmlnO2NvbmZpZ19n",
                    "YW1lqgIMTVNDb25maWdHYW1lYgZwcm90bzM="));
            // Links the parsed descriptor to the enum descriptor it depends on. The
            // GeneratedClrTypeInfo entries must follow the message order in the descriptor, which
            // the MessageTypes[0] and [1] lookups rely on. Their property-name arrays must match
            // the public property names, because reflection finds the accessors by name.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] {
                    BelvaTro.ConfigEnumsReflection.Descriptor, },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(CollectionConfig), CollectionConfig.Parser, new[]{ "CollectionTypeID", "Recipes" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(ConfigRecipeCollection), ConfigRecipeCollection.Parser, new[]{ "Collections" }, null, null, null)
                }));
        }
        public static Google.Protobuf.Reflection.FileDescriptor Descriptor
        {
            get { return descriptor; }
        }
    }

    /// <summary>
    /// Wraps a single repeated field of CollectionConfig entries, in the same way as
    /// ConfigQuestTypes wraps QuestConfig.
    /// </summary>
    public sealed class ConfigRecipeCollection : Google.Protobuf.IMessage<ConfigRecipeCollection>, Google.Protobuf.IMessage, System.IEquatable<ConfigRecipeCollection>, Google.Protobuf.IDeepCloneable<ConfigRecipeCollection> {
        public const int CollectionsFieldNumber = 1;
        /// <summary>
        /// Readonly list with no setter. Callers add and remove entries through Collections.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<CollectionConfig> collections_ = new Google.Protobuf.Collections.RepeatedField<CollectionConfig>();

        public ConfigRecipeCollection() {
        }
        public ConfigRecipeCollection(ConfigRecipeCollection other) : this() {
            // The clone also clones every CollectionConfig element, so the two wrappers share no
            // entries.
            collections_ = other.collections_.Clone();
        }
        public static Google.Protobuf.MessageParser<ConfigRecipeCollection> Parser { get { return _parser; } }

        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            // Index 1, the second message registered in ConfigRecipeCollectionReflection.
            get { return ConfigRecipeCollectionReflection.Descriptor.MessageTypes[1]; }
        }

        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get { return Descriptor; }
        }

        public ConfigRecipeCollection Clone() {
            return new ConfigRecipeCollection(this);
        }
        public Google.Protobuf.Collections.RepeatedField<CollectionConfig> Collections {
            get { return collections_; }
        }

        public override bool Equals(object other) {
            return Equals(other as ConfigRecipeCollection);
        }

        public bool Equals(ConfigRecipeCollection other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Element-wise and order-sensitive, and each element is compared through
            // CollectionConfig.Equals.
            if(!collections_.Equals(other.collections_)) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            hash ^= collections_.GetHashCode();
            return hash;
        }
        
        public override string ToString() {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Each collection is written as tag 10 followed by its length-prefixed bytes.
        /// </summary>
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            collections_.WriteTo(output, _repeated_collections_codec);
        }

        public int CalculateSize() {
            int size = 0;
            size += collections_.CalculateSize(_repeated_collections_codec);
            return size;
        }
        public void MergeFrom(ConfigRecipeCollection other) {
            if (other == null) {
                return;
            }
            // Appends other's entries after the current ones, without merging entries that match.
            collections_.Add(other.collections_);
        }

        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // Field 1 with wire type 2. Each occurrence is parsed with
                    // CollectionConfig.Parser and appended.
                    case 10: {
                        collections_.AddEntriesFrom(input, _repeated_collections_codec);
                        break;
                    }
                }
            }
        }

        private static readonly Google.Protobuf.MessageParser<ConfigRecipeCollection> _parser = new Google.Protobuf.MessageParser<ConfigRecipeCollection>(() => new ConfigRecipeCollection());
        /// <summary>
        /// The same tag and parser serve writing, sizing and reading, so the three stay consistent.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<CollectionConfig> _repeated_collections_codec = Google.Protobuf.FieldCodec.ForMessage(10, CollectionConfig.Parser);
    }
}
