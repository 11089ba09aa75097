/*
 * Holds a profile configuration message and converts it to and from the protobuf wire format:
 * three unsigned cooldown values, a default language string and five lists, one of them holding
 * nested RegionsInGroup messages. Scalars follow proto3 rules: a zero cooldown or empty language
 * counts as unset, so WriteTo and CalculateSize skip it and MergeFrom(ProfileSettings) will not
 * copy it over a set value. Lists have no setters, so callers edit the collections in place, and
 * merging appends rather than replaces. WriteTo, CalculateSize, the copy constructor, Equals,
 * GetHashCode and both MergeFrom methods each name every field, so a new field has to be added to
 * all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591, 0612, 3021
namespace ZalvoNix {
  public sealed class ProfileSettings : pb::IMessage<ProfileSettings>
      , global::System.IEquatable<ProfileSettings>
      , pb::IDeepCloneable<ProfileSettings>
  {
    private static readonly pb::MessageParser<ProfileSettings> _parser = new pb::MessageParser<ProfileSettings>(
        () => new ProfileSettings());

    public const int ChangeRegionCooldownFieldNumber = 1;

    private ulong changeRegionCooldown_;

    public const int ChangeNameCooldownFieldNumber = 2;

    private ulong changeNameCooldown_;

    public const int ChangeLanguageCooldownFieldNumber = 3;

    private ulong changeLanguageCooldown_;

    public const int DefaultLanguageFieldNumber = 4;

    /// <summary>
    /// Starts as an empty string and the setter rejects null, so DefaultLanguage is never null and
    /// the Length checks below never meet null.
    /// </summary>
    private string defaultLanguage_ = "";

    public const int SupportedRegionsFieldNumber = 5;

    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2); each string is written as its own
    /// tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_supportedRegions_codec
        = pb::FieldCodec.ForString(42);

    private readonly pbc::RepeatedField<string> supportedRegions_
        = new pbc::RepeatedField<string>();

    public const int SupportedLanguagesFieldNumber = 6;

    private static readonly pb::FieldCodec<string> _repeated_supportedLanguages_codec
        = pb::FieldCodec.ForString(50);

    private readonly pbc::RepeatedField<string> supportedLanguages_
        = new pbc::RepeatedField<string>();

    public const int RegionGroupsFieldNumber = 7;

    /// <summary>
    /// Tag 58 is field 7 with wire type 2 (7 &lt;&lt; 3 | 2); the RegionsInGroup parser reads each
    /// element's bytes into a new RegionsInGroup.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.RegionsInGroup> _repeated_regionGroups_codec
        = pb::FieldCodec.ForMessage(58, global::ZalvoNix.RegionsInGroup.Parser);

    private readonly pbc::RepeatedField<global::ZalvoNix.RegionsInGroup> regionGroups_
        = new pbc::RepeatedField<global::ZalvoNix.RegionsInGroup>();

    public const int SupportedPlatformsFieldNumber = 8;

    private static readonly pb::FieldCodec<string> _repeated_supportedPlatforms_codec
        = pb::FieldCodec.ForString(66);

    private readonly pbc::RepeatedField<string> supportedPlatforms_
        = new pbc::RepeatedField<string>();

    public const int SupportedStoresFieldNumber = 9;

    private static readonly pb::FieldCodec<string> _repeated_supportedStores_codec
        = pb::FieldCodec.ForString(74);

    private readonly pbc::RepeatedField<string> supportedStores_
        = new pbc::RepeatedField<string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfileSettings() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfileSettings(ProfileSettings other) : this() {
      changeRegionCooldown_ = other.changeRegionCooldown_;
      changeNameCooldown_ = other.changeNameCooldown_;
      changeLanguageCooldown_ = other.changeLanguageCooldown_;
      defaultLanguage_ = other.defaultLanguage_;
      // Each list is cloned so the copy owns separate collections; the cooldowns are value types
      // and the language string is immutable.
      supportedRegions_ = other.supportedRegions_.Clone();
      supportedLanguages_ = other.supportedLanguages_.Clone();
      regionGroups_ = other.regionGroups_.Clone();
      supportedPlatforms_ = other.supportedPlatforms_.Clone();
      supportedStores_ = other.supportedStores_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ProfileSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Index 4 selects this message from the ConfigGameReflection descriptor's message list and
      // has to match its position there.
      get { return global::ZalvoNix.ConfigGameReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfileSettings Clone() {
      return new ProfileSettings(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ChangeRegionCooldown {
      get { return changeRegionCooldown_; }
      set {
        changeRegionCooldown_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ChangeNameCooldown {
      get { return changeNameCooldown_; }
      set {
        changeNameCooldown_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong ChangeLanguageCooldown {
      get { return changeLanguageCooldown_; }
      set {
        changeLanguageCooldown_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DefaultLanguage {
      get { return defaultLanguage_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; to clear the language, assign an
        // empty string, which is also the value treated as unset.
        defaultLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> SupportedRegions {
      get { return supportedRegions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> SupportedLanguages {
      get { return supportedLanguages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::ZalvoNix.RegionsInGroup> RegionGroups {
      get { return regionGroups_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> SupportedPlatforms {
      get { return supportedPlatforms_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> SupportedStores {
      get { return supportedStores_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Anything that is not a ProfileSettings becomes null through the as cast, so the typed
      // Equals returns false for it.
      return Equals(other as ProfileSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ProfileSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars are compared first, then each list element by element in order, so the same
      // regions in a different order make the instances unequal.
      if (ChangeRegionCooldown != other.ChangeRegionCooldown) return false;
      if (ChangeNameCooldown != other.ChangeNameCooldown) return false;
      if (ChangeLanguageCooldown != other.ChangeLanguageCooldown) return false;
      if (DefaultLanguage != other.DefaultLanguage) return false;
      if(!supportedRegions_.Equals(other.supportedRegions_)) return false;
      if(!supportedLanguages_.Equals(other.supportedLanguages_)) return false;
      if(!regionGroups_.Equals(other.regionGroups_)) return false;
      if(!supportedPlatforms_.Equals(other.supportedPlatforms_)) return false;
      if(!supportedStores_.Equals(other.supportedStores_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and empty scalars are left out of the hash, so a fresh instance starts from 1 and is
      // then XORed only with the hash of each empty list.
      if (ChangeRegionCooldown != 0UL) hash ^= ChangeRegionCooldown.GetHashCode();
      if (ChangeNameCooldown != 0UL) hash ^= ChangeNameCooldown.GetHashCode();
      if (ChangeLanguageCooldown != 0UL) hash ^= ChangeLanguageCooldown.GetHashCode();
      if (DefaultLanguage.Length != 0) hash ^= DefaultLanguage.GetHashCode();
      hash ^= supportedRegions_.GetHashCode();
      hash ^= supportedLanguages_.GetHashCode();
      hash ^= regionGroups_.GetHashCode();
      hash ^= supportedPlatforms_.GetHashCode();
      hash ^= supportedStores_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0). Tags 16, 24 and 34 below follow the same rule
      // for fields 2, 3 and 4, with 34 marking a length-delimited string.
      if (ChangeRegionCooldown != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(ChangeRegionCooldown);
      }
      if (ChangeNameCooldown != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(ChangeNameCooldown);
      }
      if (ChangeLanguageCooldown != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(ChangeLanguageCooldown);
      }
      if (DefaultLanguage.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(DefaultLanguage);
      }
      // Empty lists write nothing; elements are written in list order, so parsing the output back
      // gives the same order.
      supportedRegions_.WriteTo(output, _repeated_supportedRegions_codec);
      supportedLanguages_.WriteTo(output, _repeated_supportedLanguages_codec);
      regionGroups_.WriteTo(output, _repeated_regionGroups_codec);
      supportedPlatforms_.WriteTo(output, _repeated_supportedPlatforms_codec);
      supportedStores_.WriteTo(output, _repeated_supportedStores_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (ChangeRegionCooldown != 0UL) {
        // The size is one byte for the tag plus the varint: a cooldown of 300 needs two varint
        // bytes (it is at least 128 but below 16384), giving 3. These conditions must match
        // WriteTo exactly, because callers such as ToByteArray use the result to size the buffer
        // before writing.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChangeRegionCooldown);
      }
      if (ChangeNameCooldown != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChangeNameCooldown);
      }
      if (ChangeLanguageCooldown != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ChangeLanguageCooldown);
      }
      if (DefaultLanguage.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so "en" adds 1 + 1 + 2 =
        // 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultLanguage);
      }
      size += supportedRegions_.CalculateSize(_repeated_supportedRegions_codec);
      size += supportedLanguages_.CalculateSize(_repeated_supportedLanguages_codec);
      size += regionGroups_.CalculateSize(_repeated_regionGroups_codec);
      size += supportedPlatforms_.CalculateSize(_repeated_supportedPlatforms_codec);
      size += supportedStores_.CalculateSize(_repeated_supportedStores_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ProfileSettings other) {
      if (other == null) {
        return;
      }
      // A zero cooldown in other counts as unset and leaves this value alone, so merging can
      // change a cooldown but never reset it to 0.
      if (other.ChangeRegionCooldown != 0UL) {
        ChangeRegionCooldown = other.ChangeRegionCooldown;
      }
      if (other.ChangeNameCooldown != 0UL) {
        ChangeNameCooldown = other.ChangeNameCooldown;
      }
      if (other.ChangeLanguageCooldown != 0UL) {
        ChangeLanguageCooldown = other.ChangeLanguageCooldown;
      }
      if (other.DefaultLanguage.Length != 0) {
        DefaultLanguage = other.DefaultLanguage;
      }
      // Lists are appended, not replaced: merging regions ["us"] from other into ["eu"] gives
      // ["eu", "us"], and merging the same instance twice duplicates the entries.
      supportedRegions_.Add(other.supportedRegions_);
      supportedLanguages_.Add(other.supportedLanguages_);
      regionGroups_.Add(other.regionGroups_);
      supportedPlatforms_.Add(other.supportedPlatforms_);
      supportedStores_.Add(other.supportedStores_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. Unknown tags, and known field
      // numbers arriving with another wire type, fall to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A scalar appearing more than once in the input keeps the last value read.
            ChangeRegionCooldown = input.ReadUInt64();
            break;
          }
          case 16: {
            ChangeNameCooldown = input.ReadUInt64();
            break;
          }
          case 24: {
            ChangeLanguageCooldown = input.ReadUInt64();
            break;
          }
          case 34: {
            DefaultLanguage = input.ReadString();
            break;
          }
          case 42: {
            // AddEntriesFrom appends each occurrence of a repeated field, so parsing into an
            // instance that already has entries adds to them instead of replacing them.
            supportedRegions_.AddEntriesFrom(input, _repeated_supportedRegions_codec);
            break;
          }
          case 50: {
            supportedLanguages_.AddEntriesFrom(input, _repeated_supportedLanguages_codec);
            break;
          }
          case 58: {
            regionGroups_.AddEntriesFrom(input, _repeated_regionGroups_codec);
            break;
          }
          case 66: {
            supportedPlatforms_.AddEntriesFrom(input, _repeated_supportedPlatforms_codec);
            break;
          }
          case 74: {
            supportedStores_.AddEntriesFrom(input, _repeated_supportedStores_codec);
            break;
          }
        }
      }
    }

  }

}

#pragma warning restore 1591, 0612, 3021
