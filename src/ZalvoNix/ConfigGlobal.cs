/*
 * Holds one configuration message made of six optional nested settings messages, numbered 1 to 6,
 * and converts it to and from the protobuf binary format. Reading runs through
 * MergeFrom(CodedInputStream), which creates each sub-message on first sight and merges data into
 * it. Writing runs through WriteTo, while CalculateSize computes the same byte count without
 * writing. A null field means the field is absent. Absent fields are skipped when writing and
 * ignored by equality and hashing.
 */
#region Designer generated code

using pb = global::Google.Protobuf;

namespace ZalvoNix {
  #region Messages
  public sealed class ConfigGlobal : Google.Protobuf.IMessage<ConfigGlobal> {
    /// <summary>Field number for the "ProfileSettings" field.</summary>
    public const int ProfileSettingsFieldNumber = 1;
    
    /// <summary>
    /// Null until assigned or read from input. Each of the six fields follows this pattern, and the
    /// pattern sets the field's presence on the wire.
    /// </summary>
    private ProfileSettings profileSettings_;

    /// <summary>Field number for the "Referrals" field.</summary>
    public const int ReferralsFieldNumber = 2;
    
    private Referrals referrals_;

    /// <summary>Field number for the "GroupsSettings" field.</summary>
    public const int GroupsSettingsFieldNumber = 3;
    
    private GroupsSettings groupsSettings_;

    /// <summary>Field number for the "FriendsSettings" field.</summary>
    public const int FriendsSettingsFieldNumber = 4;
    
    private FriendsSettings friendsSettings_;

    /// <summary>Field number for the "RatingSettings" field.</summary>
    public const int RatingSettingsFieldNumber = 5;
    
    private RatingSettings ratingSettings_;

    /// <summary>Field number for the "NotificationsSettings" field.</summary>
    public const int NotificationsSettingsFieldNumber = 6;
    
    private NotificationsSettings notificationsSettings_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGlobal() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGlobal(ConfigGlobal other) : this() {
      // Clones every non-null sub-message, so the copy shares no nested instances with the source.
      // A null source field stays null.
      ProfileSettings = other.profileSettings_ != null ? other.ProfileSettings.Clone() : null;
      Referrals = other.referrals_ != null ? other.Referrals.Clone() : null;
      GroupsSettings = other.groupsSettings_ != null ? other.GroupsSettings.Clone() : null;
      FriendsSettings = other.friendsSettings_ != null ? other.FriendsSettings.Clone() : null;
      RatingSettings = other.ratingSettings_ != null ? other.RatingSettings.Clone() : null;
      NotificationsSettings = other.notificationsSettings_ != null ? other.NotificationsSettings.Clone() : null;
    }

    /// <summary>
    /// The factory supplies an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<ConfigGlobal> _parser = new Google.Protobuf.MessageParser<ConfigGlobal>(() => new ConfigGlobal());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ConfigGlobal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 7 selects this type from the message types of ConfigGameReflection's file
      // descriptor. The index must keep matching this type's position there, or reflection will
      // describe a different message.
      get { return ConfigGameReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGlobal Clone() {
      return new ConfigGlobal(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileSettings ProfileSettings {
      get { return profileSettings_; }
      // The setter stores the given reference without cloning, so later changes to that object
      // show through this message. Assigning null removes the field from serialization.
      set {
        profileSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Referrals Referrals {
      get { return referrals_; }
      set {
        referrals_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GroupsSettings GroupsSettings {
      get { return groupsSettings_; }
      set {
        groupsSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendsSettings FriendsSettings {
      get { return friendsSettings_; }
      set {
        friendsSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RatingSettings RatingSettings {
      get { return ratingSettings_; }
      set {
        ratingSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotificationsSettings NotificationsSettings {
      get { return notificationsSettings_; }
      set {
        notificationsSettings_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ConfigGlobal argument becomes null through 'as', so this returns false.
      return Equals(other as ConfigGlobal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigGlobal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, then compares by value.
      // An absent field therefore equals only another absent field.
      if (!object.Equals(ProfileSettings, other.ProfileSettings)) return false;
      if (!object.Equals(Referrals, other.Referrals)) return false;
      if (!object.Equals(GroupsSettings, other.GroupsSettings)) return false;
      if (!object.Equals(FriendsSettings, other.FriendsSettings)) return false;
      if (!object.Equals(RatingSettings, other.RatingSettings)) return false;
      if (!object.Equals(NotificationsSettings, other.NotificationsSettings)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs the hash of each present sub-message. A message with no fields set
      // hashes to 1.
      int hash = 1;
      if (profileSettings_ != null) hash ^= ProfileSettings.GetHashCode();
      if (referrals_ != null) hash ^= Referrals.GetHashCode();
      if (groupsSettings_ != null) hash ^= GroupsSettings.GetHashCode();
      if (friendsSettings_ != null) hash ^= FriendsSettings.GetHashCode();
      if (ratingSettings_ != null) hash ^= RatingSettings.GetHashCode();
      if (notificationsSettings_ != null) hash ^= NotificationsSettings.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order, and each non-null field is written as a tag
    /// followed by a length-prefixed sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (profileSettings_ != null) {
        // 10 is (field 1 << 3) | wire type 2, which marks a length-delimited field. Likewise 18,
        // 26, 34, 42 and 50 encode fields 2 to 6.
        output.WriteRawTag(10);
        output.WriteMessage(ProfileSettings);
      }
      if (referrals_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Referrals);
      }
      if (groupsSettings_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(GroupsSettings);
      }
      if (friendsSettings_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(FriendsSettings);
      }
      if (ratingSettings_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RatingSettings);
      }
      if (notificationsSettings_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(NotificationsSettings);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because callers use this size to size buffers or length
      // prefixes.
      int size = 0;
      if (profileSettings_ != null) {
        // The 1 is the tag byte, since every tag here is below 128 and fits in one varint byte.
        // ComputeMessageSize adds the length prefix and the sub-message's bytes. For example, an
        // empty ProfileSettings costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileSettings);
      }
      if (referrals_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Referrals);
      }
      if (groupsSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GroupsSettings);
      }
      if (friendsSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FriendsSettings);
      }
      if (ratingSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RatingSettings);
      }
      if (notificationsSettings_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NotificationsSettings);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigGlobal other) {
      // A null source merges nothing and throws nothing.
      if (other == null) {
        return;
      }
      // Only fields set in the source are touched. An existing sub-message is kept and updated,
      // and a missing one is created empty first, so values already here survive unless the source
      // overrides them.
      if (other.profileSettings_ != null) {
        if (profileSettings_ == null) {
          profileSettings_ = new ProfileSettings();
        }
        ProfileSettings.MergeFrom(other.ProfileSettings);
      }
      if (other.referrals_ != null) {
        if (referrals_ == null) {
          referrals_ = new Referrals();
        }
        Referrals.MergeFrom(other.Referrals);
      }
      if (other.groupsSettings_ != null) {
        if (groupsSettings_ == null) {
          groupsSettings_ = new GroupsSettings();
        }
        GroupsSettings.MergeFrom(other.GroupsSettings);
      }
      if (other.friendsSettings_ != null) {
        if (friendsSettings_ == null) {
          friendsSettings_ = new FriendsSettings();
        }
        FriendsSettings.MergeFrom(other.FriendsSettings);
      }
      if (other.ratingSettings_ != null) {
        if (ratingSettings_ == null) {
          ratingSettings_ = new RatingSettings();
        }
        RatingSettings.MergeFrom(other.RatingSettings);
      }
      if (other.notificationsSettings_ != null) {
        if (notificationsSettings_ == null) {
          notificationsSettings_ = new NotificationsSettings();
        }
        NotificationsSettings.MergeFrom(other.NotificationsSettings);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears more than
      // once is merged into the same instance instead of replacing it.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags for unknown field numbers or wire types are skipped, and their data is not
          // stored. Such data does not reappear when the message is written again.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The sub-message is created lazily so ReadMessage has a target. An existing instance
            // from an earlier merge receives the new data on top of its current values.
            if (profileSettings_ == null) {
              profileSettings_ = new ProfileSettings();
            }
            // Reads the length prefix and then parses exactly that many bytes into the
            // sub-message.
            input.ReadMessage(profileSettings_);
            break;
          }
          case 18: {
            if (referrals_ == null) {
              referrals_ = new Referrals();
            }
            input.ReadMessage(referrals_);
            break;
          }
          case 26: {
            if (groupsSettings_ == null) {
              groupsSettings_ = new GroupsSettings();
            }
            input.ReadMessage(groupsSettings_);
            break;
          }
          case 34: {
            if (friendsSettings_ == null) {
              friendsSettings_ = new FriendsSettings();
            }
            input.ReadMessage(friendsSettings_);
            break;
          }
          case 42: {
            if (ratingSettings_ == null) {
              ratingSettings_ = new RatingSettings();
            }
            // Handles field 5, following the same create-then-read pattern as the other cases.
            input.ReadMessage(ratingSettings_);
            break;
          }
          case 50: {
            if (notificationsSettings_ == null) {
              notificationsSettings_ = new NotificationsSettings();
            }
            // Handles field 6, the last known field. Any tag after it falls through to the default
            // case.
            input.ReadMessage(notificationsSettings_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
