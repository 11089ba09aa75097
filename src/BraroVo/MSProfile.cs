/*
 * Holds the protobuf reflection data for profiles.proto and defines the empty GetProfileRequest
 * message. ProfilesReflection builds a FileDescriptor once, in its static constructor, from an
 * embedded Base64 blob. It binds each message in that descriptor to a CLR type and parser.
 * GetProfileRequest finds its descriptor by index into that file descriptor. It has no fields, so
 * serializing it writes zero bytes, parsing it discards every field it meets, and any two
 * instances compare equal. Reading Descriptor from the message forces the static constructor to
 * run first, so the descriptor exists before reflection or JSON formatting needs it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BraroVo {

  /// <summary>Holder for reflection information generated from profiles.proto</summary>
  public static class ProfilesReflection {
      #region Descriptor
      /// <summary>File descriptor for profiles.proto</summary>
      public static pbr::FileDescriptor Descriptor {
        get { return descriptor; }
      }
      /// <summary>
      /// Set only by the static constructor below, which always finishes before the Descriptor
      /// getter can run.
      /// </summary>
      private static pbr::FileDescriptor descriptor;

      /// <summary>
      /// The CLR runs this once, on first use of the class, for example when a message reads its
      /// Descriptor; if it throws, later uses of the class fail with a TypeInitializationException.
      /// </summary>
      static ProfilesReflection() {
        // string.Concat joins the fragments back into one Base64 string before decoding; changing
        // any fragment changes the descriptor bytes and can make FromGeneratedCode throw while the
        // type initializes.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
              "Cg5wcm9maWxlcy5wcm90bxIIcHJvZmlsZXMaNmdpdGh1Yi5jb20vbXdpdGtv",
              "dy9nby1wcm90by12YWxpZGF0b3JzL3ZhbGlkYXRvci5wcm90byITChFHZXRQ",
              "cm9maWxlUmVxdWVzdCLlAQoSR2V0UHJvZmlsZVJlc3BvbnNlEjwKCFByb2Zp",
              "bGVzGAEgAygLMioucHJvZmlsZXMuR2V0UHJvZmlsZVJlc3BvbnNlLlByb2Zp",
              "bGVzRW50cnkaPAoFRW50cnkSEQoJUHJvZmlsZUlEGAEgASgNEg8KB1ZlcnNp",
              "b24YAiABKAQSDwoHUGF5bG9hZBgDIAEoDBpTCg1Qcm9maWxlc0VudHJ5EgsK",
              "A2tleRgBIAEoDRIxCgV2YWx1ZRgCIAEoCzIiLnByb2ZpbGVzLkdldFByb2Zp",
              "bGVSZXNwb25zZS5FbnRyeToCOAEiKwoRQ2hhbmdlTmFtZVJlcXVlc3QSFgoE",
              "TmFtZRgBIAEoCUII4t8fBHADeEEiJwoSQ2hhbmdlTmFtZVJlc3BvbnNlEhEK",
              "CVBEYXRhRGlmZhgBIAEoDCIvChVDaGFuZ2VMYW5ndWFnZVJlcXVlc3QSFgoE",
              "TGFuZxgBIAEoCUII4t8fBHABeCsiKwoWQ2hhbmdlTGFuZ3VhZ2VSZXNwb25z",
              "ZRIRCglQRGF0YURpZmYYASABKAwiLgoTQ2hhbmdlUmVnaW9uUmVxdWVzdBIX",
              "CgZSZWdpb24YASABKAlCB+LfHwOAAQIiKQoUQ2hhbmdlUmVnaW9uUmVzcG9u",
              "c2USEQoJUERhdGFEaWZmGAEgASgMIioKEFNldFJhdGluZ1JlcXVlc3QSFgoG",
              "UmF0aW5nGAEgASgNQgbi3x8CeAYiJgoRU2V0UmF0aW5nUmVzcG9uc2USEQoJ",
              "UERhdGFEaWZmGAEgASgMIhIKEFRlc3RFdmVudFJlcXVlc3QiEwoRVGVzdEV2",
              "ZW50UmVzcG9uc2UiFAoSV2lwZVByb2ZpbGVSZXF1ZXN0IhUKE1dpcGVQcm9m",
              "aWxlUmVzcG9uc2UiKQoUQWdyZWVXaXRoR0RQUlJlcXVlc3QSEQoJQWdyZWVt",
              "ZW50GAEgASgIIioKFUFncmVlV2l0aEdEUFJSZXNwb25zZRIRCglQRGF0YURp",
              "ZmYYASABKAwiewoXR2V0VXNlcnNTZXR0aW5nc1JlcXVlc3QSPgoFVXNlcnMY",
              "ASADKAsyJy5wcm9maWxlcy5HZXRVc2Vyc1NldHRpbmdzUmVxdWVzdC5FbnRy",
              "eUIG4t8fAmABGiAKBUVudHJ5EhcKBlVzZXJJRBgBIAEoCUIH4t8fA4ABJCLe",
              "AgoYR2V0VXNlcnNTZXR0aW5nc1Jlc3BvbnNlEj4KDFVzZXJTZXR0aW5ncxgB",
              "IAMoCzIoLnByb2ZpbGVzLkdldFVzZXJzU2V0dGluZ3NSZXNwb25zZS5FbnRy",
              "eRqBAgoFRW50cnkSFwoGVXNlcklEGAEgASgJQgfi3x8DgAEkEhYKBE5hbWUY",
              "AiABKAlCCOLfHwRwA3hBEhYKBExhbmcYAyABKAlCCOLfHwRwAXgTEhcKBlJl",
              "Z2lvbhgEIAEoCUIH4t8fA4ABAhIRCglBdmF0YXJVUkwYBSABKAkSEgoKRmFj",
              "ZWJvb2tJRBgGIAEoCRIQCghHb29nbGVJRBgHIAEoCRIUCgxHYW1lQ2VudGVy",
              "SUQYCCABKAkSDwoHU3RlYW1JRBgJIAEoCRIRCglUd2l0dGVySUQYCiABKAkS",
              "DQoFQXR0cnMYCyABKA0SFAoMRXh0ZW5kZWRJbmZvGAwgASgMMuwGCghQcm9m",
              "aWxlcxJJCgpHZXRQcm9maWxlEhsucHJvZmlsZXMuR2V0UHJvZmlsZVJlcXVl",
              "c3QaHC5wcm9maWxlcy5HZXRQcm9maWxlUmVzcG9uc2UiABJJCgpDaGFuZ2VO",
              "YW1lEhsucHJvZmlsZXMuQ2hhbmdlTmFtZVJlcXVlc3QaHC5wcm9maWxlcy5D",
              "aGFuZ2VOYW1lUmVzcG9uc2UiABJVCg5DaGFuZ2VMYW5ndWFnZRIfLnByb2Zp",
              "bGVzLkNoYW5nZUxhbmd1YWdlUmVxdWVzdBogLnByb2ZpbGVzLkNoYW5nZUxh",
              "bmd1YWdlUmVzcG9uc2UiABJPCgxDaGFuZ2VSZWdpb24SHS5wcm9maWxlcy5D",
              "aGFuZ2VSZWdpb25SZXF1ZXN0Gh4ucHJvZmlsZXMuQ2hhbmdlUmVnaW9uUmVz",
              "cG9uc2UiABJGCglTZXRSYXRpbmcSGi5wcm9maWxlcy5TZXRSYXRpbmdSZXF1",
              "ZXN0GhsucHJvZmlsZXMuU2V0UmF0aW5nUmVzcG9uc2UiABJECglUZXN0RXZl",
              "bnQSGi5wcm9maWxlcy5UZXN0RXZlbnRSZXF1ZXN0GhsucHJvZmlsZXMuVGVz",
              "dEV2ZW50UmVzcG9uc2USQgoHVGVzdEx1YRIaLnByb2ZpbGVzLlRlc3RFdmVu",
              "dFJlcXVlc3QaGy5wcm9maWxlcy5UZXN0RXZlbnRSZXNwb25zZRJMCgtXaXBl",
              "UHJvZmlsZRIcLnByb2ZpbGVzLldpcGVQcm9maWxlUmVxdWVzdBodLnByb2Zp",
              "bGVzLldpcGVQcm9maWxlUmVzcG9uc2UiABJSCg1BZ3JlZVdpdGhHRFBSEh4u",
              "cHJvZmlsZXMuQWdyZWVXaXRoR0RQUlJlcXVlc3QaHy5wcm9maWxlcy5BZ3Jl",
              "ZVdpdGhHRFBSUmVzcG9uc2UiABJbChBHZXRVc2Vyc1NldHRpbmdzEiEucHJv",
              "ZmlsZXMuR2V0VXNlcnNTZXR0aW5nc1JlcXVlc3QaIi5wcm9maWxlcy5HZXRV",
              "c2Vyc1NldHRpbmdzUmVzcG9uc2UiABJRChBDaGVhdFdpcGVQcm9maWxlEhwu",
              "cHJvZmlsZXMuV2lwZVByb2ZpbGVSZXF1ZXN0Gh0ucHJvZmlsZXMuV2lwZVBy",
              "b2ZpbGVSZXNwb25zZSIAQg2qAgpNU1Byb2ZpbGVzYgZwcm90bzM="));
        // FromGeneratedCode pairs the decoded descriptor with its one dependency, the validator
        // descriptor, and with one GeneratedClrTypeInfo per top-level message. Entries are matched
        // to messages by position, so their order must follow the message order in the descriptor.
        // Each entry gives the CLR type, its parser and the property names of its fields in field
        // order. A nested array lists nested types the same way, and a null slot in it stands for
        // a nested message that has no generated class.
        descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
            new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetProfileRequest), global::BraroVo.GetProfileRequest.Parser, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetProfileResponse), global::BraroVo.GetProfileResponse.Parser, new[]{ "Profiles" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetProfileResponse.Types.Entry), global::BraroVo.GetProfileResponse.Types.Entry.Parser, new[]{ "ProfileID", "Version", "Payload" }, null, null, null), null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeNameRequest), global::BraroVo.ChangeNameRequest.Parser, new[]{ "Name" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeNameResponse), global::BraroVo.ChangeNameResponse.Parser, new[]{ "PDataDiff" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeLanguageRequest), global::BraroVo.ChangeLanguageRequest.Parser, new[]{ "Lang" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeLanguageResponse), global::BraroVo.ChangeLanguageResponse.Parser, new[]{ "PDataDiff" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeRegionRequest), global::BraroVo.ChangeRegionRequest.Parser, new[]{ "Region" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.ChangeRegionResponse), global::BraroVo.ChangeRegionResponse.Parser, new[]{ "PDataDiff" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.SetRatingRequest), global::BraroVo.SetRatingRequest.Parser, new[]{ "Rating" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.SetRatingResponse), global::BraroVo.SetRatingResponse.Parser, new[]{ "PDataDiff" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.TestEventRequest), global::BraroVo.TestEventRequest.Parser, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.TestEventResponse), global::BraroVo.TestEventResponse.Parser, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.WipeProfileRequest), global::BraroVo.WipeProfileRequest.Parser, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.WipeProfileResponse), global::BraroVo.WipeProfileResponse.Parser, null, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.AgreeWithGDPRRequest), global::BraroVo.AgreeWithGDPRRequest.Parser, new[]{ "Agreement" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.AgreeWithGDPRResponse), global::BraroVo.AgreeWithGDPRResponse.Parser, new[]{ "PDataDiff" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetUsersSettingsRequest), global::BraroVo.GetUsersSettingsRequest.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetUsersSettingsRequest.Types.Entry), global::BraroVo.GetUsersSettingsRequest.Types.Entry.Parser, new[]{ "UserID" }, null, null, null) }),
              new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetUsersSettingsResponse), global::BraroVo.GetUsersSettingsResponse.Parser, new[]{ "UserSettings" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BraroVo.GetUsersSettingsResponse.Types.Entry), global::BraroVo.GetUsersSettingsResponse.Types.Entry.Parser, new[]{ "UserID", "Name", "Lang", "Region", "AvatarURL", "FacebookID", "GoogleID", "GameCenterID", "SteamID", "TwitterID", "Attrs", "ExtendedInfo" }, null, null, null) })
            }));
      }
      #endregion
  }
  #region Messages
  /// <summary>
  /// Message with no fields: every method below either does nothing or returns a constant, and only
  /// its descriptor ties it to profiles.proto.
  /// </summary>
  public sealed class GetProfileRequest : pb::IMessage<GetProfileRequest> {
    /// <summary>
    /// Shared parser whose factory builds a new GetProfileRequest for each message parsed, which
    /// MergeFrom(CodedInputStream) then reads into.
    /// </summary>
    private static readonly pb::MessageParser<GetProfileRequest> _parser = new pb::MessageParser<GetProfileRequest>(() => new GetProfileRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetProfileRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is this message's position in the file descriptor and matches the first
      // GeneratedClrTypeInfo entry in ProfilesReflection; reading it runs that class's static
      // constructor if it has not run yet.
      get { return global::BraroVo.ProfilesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation, so code holding only an IMessage reaches the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetProfileRequest() {
    }

    /// <summary>
    /// Copy constructor: with no fields there is nothing to copy, so it yields a fresh empty
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetProfileRequest(GetProfileRequest other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetProfileRequest Clone() {
      // Goes through the copy constructor, so the result is a distinct object that still equals
      // this one.
      return new GetProfileRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast and so compares unequal.
      return Equals(other as GetProfileRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetProfileRequest other) {
      // Null is never equal, and the same reference is always equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal; new
      // GetProfileRequest().Equals(new GetProfileRequest()) returns true.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance hashes to 1, which keeps GetHashCode consistent with Equals treating all
      // instances as equal.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON text; with no fields to print, this is an empty JSON object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing: with no fields, a serialized GetProfileRequest is zero bytes long, in
    /// agreement with CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Stays zero to match WriteTo, which emits no bytes; callers that size buffers from this
      // value depend on the two agreeing.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetProfileRequest other) {
      // A null source is ignored; a non-null one has no fields to merge, so this instance is
      // unchanged either way.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The loop ends when ReadTag returns 0, which happens at the end of the input or of the
      // current length limit.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag falls to default because the message declares no fields; SkipLastField
            // steps over the value by its wire type and nothing is kept, so re-serializing a
            // parsed instance yields zero bytes.
            input.SkipLastField();
            break;
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
