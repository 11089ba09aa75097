/*
 * Wraps a Version message and an Ads message into one PDataAds protobuf message.
 * PdataAdsReflection builds its schema descriptor from embedded bytes, on top of the descriptors
 * of AdsReflection and PdataCommonReflection. Both fields are nested message references, and null
 * means absent: WriteTo and CalculateSize skip null fields. Both merge paths create an empty
 * instance first and then merge into it, so incoming data combines into an existing sub-message
 * instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from pdata/pdata_ads.proto</summary>
  public static class PdataAdsReflection {

    #region Descriptor
    /// <summary>File descriptor for pdata/pdata_ads.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading AdsReflection.Descriptor and PdataCommonReflection.Descriptor in the dependency
    /// array builds those descriptors first. The single type-info entry makes PDataAds
    /// MessageTypes[0].
    /// </summary>
    static PdataAdsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwZGF0YS9wZGF0YV9hZHMucHJvdG8SBXBkYXRhGglhZHMucHJvdG8aEnBk",
            "YXRhX2NvbW1vbi5wcm90byJECghQRGF0YUFkcxIfCgdWZXJzaW9uGAEgASgL",
            "Mg4ucGRhdGEuVmVyc2lvbhIXCgNBZHMYAiABKAsyCi5wZGF0YS5BZHNCKFoc",
            "Z2l6bW8vZ2FtZS9wcm90by9wZGF0YTtwZGF0YaoCB01TUERhdGFiBnByb3Rv",
            "Mw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::TelteVio.AdsReflection.Descriptor, global::TelteVio.PdataCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.PDataAds), global::TelteVio.PDataAds.Parser, new[]{ "Version", "Ads" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class PDataAds : pb::IMessage<PDataAds> {
    private static readonly pb::MessageParser<PDataAds> _parser = new pb::MessageParser<PDataAds>(() => new PDataAds());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PDataAds> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::TelteVio.PdataAdsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataAds() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataAds(PDataAds other) : this() {
      // Each present sub-message is copied through its own Clone, and a null stays null, so the
      // copy shares no nested instance with the source.
      version_ = other.version_ != null ? other.version_.Clone() : null;
      ads_ = other.ads_ != null ? other.ads_.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PDataAds Clone() {
      return new PDataAds(this);
    }

    /// <summary>Field number for the "Version" field.</summary>
    public const int VersionFieldNumber = 1;
    private global::TelteVio.Version version_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Version Version {
      get { return version_; }
      set {
        version_ = value;
      }
    }

    /// <summary>Field number for the "Ads" field.</summary>
    public const int AdsFieldNumber = 2;
    private global::TelteVio.Ads ads_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::TelteVio.Ads Ads {
      get { return ads_; }
      set {
        ads_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PDataAds);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PDataAds other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, then defers to the sub-message's own Equals.
      if (!object.Equals(Version, other.Version)) return false;
      if (!object.Equals(Ads, other.Ads)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null sub-message adds nothing, so an instance with both fields null hashes to 1.
      if (version_ != null) hash ^= Version.GetHashCode();
      if (ads_ != null) hash ^= Ads.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (version_ != null) {
        // Tags 10 and 18 are fields 1 and 2 as length-delimited. WriteMessage writes the
        // sub-message's size and then its bytes, so an empty but non-null sub-message still costs
        // 2 bytes: the tag and a zero length.
        output.WriteRawTag(10);
        output.WriteMessage(Version);
      }
      if (ads_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Ads);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (version_ != null) {
        // ComputeMessageSize includes the length prefix, which keeps this total equal to what
        // WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Version);
      }
      if (ads_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ads);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PDataAds other) {
      if (other == null) {
        return;
      }
      // Merges field by field into the existing Version rather than replacing it, creating an
      // empty one first when this side has none.
      if (other.version_ != null) {
        if (version_ == null) {
          version_ = new global::TelteVio.Version();
        }
        Version.MergeFrom(other.Version);
      }
      if (other.ads_ != null) {
        if (ads_ == null) {
          ads_ = new global::TelteVio.Ads();
        }
        Ads.MergeFrom(other.Ads);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second tag-10 record merges into the same Version instance, so fields from both
            // records combine.
            if (version_ == null) {
              version_ = new global::TelteVio.Version();
            }
            input.ReadMessage(version_);
            break;
          }
          case 18: {
            if (ads_ == null) {
              ads_ = new global::TelteVio.Ads();
            }
            input.ReadMessage(ads_);
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
