/*
 * Builds the reflection descriptor for one message type, Invites, whose properties InviteCode,
 * InviteCodeActivationsCount, ReferrerID, GradeID and ReferrerRewardGotten are registered against
 * an embedded serialized file description, and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from data/invites.proto</summary>
  public static class InvitesReflection {

    #region Descriptor
    /// <summary>File descriptor for data/invites.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before the first access to Descriptor,
    /// so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static InvitesReflection() {
      // The Base64 literals are joined and then decoded into the serialized file description that
      // FromGeneratedCode parses below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwZGF0YS9pbnZpdGVzLnByb3RvEgVwZGF0YSKEAQoHSW52aXRlcxISCgpJ",
            "bnZpdGVDb2RlGAEgASgJEiIKGkludml0ZUNvZGVBY3RpdmF0aW9uc0NvdW50",
            "GAIgASgNEhIKClJlZmVycmVySUQYAyABKAkSDwoHR3JhZGVJRBgEIAEoDRIc",
            "ChRSZWZlcnJlclJld2FyZEdvdHRlbhgFIAEoCEIoWhxnaXptby9nYW1lL3By",
            "b3RvL3BkYXRhO3BkYXRhqgIHTVNQRGF0YWIGcHJvdG8z"));
      // An empty dependency array is passed, and the property name list is matched to the
      // message's fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Invites), global::TelteVio.Invites.Parser, new[]{ "InviteCode", "InviteCodeActivationsCount", "ReferrerID", "GradeID", "ReferrerRewardGotten" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
