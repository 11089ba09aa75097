/*
 * Builds the protobuf file descriptor for the auth schema and defines the VerifyTokenRequest
 * message type that protobuf serialization uses at runtime. AuthReflection's static constructor
 * decodes an embedded base64 descriptor and links it to the validator descriptor it depends on. It
 * also registers each message class with its parser and property names, so VerifyTokenRequest's
 * Descriptor resolves to an entry of that one shared FileDescriptor. VerifyTokenRequest carries no
 * fields: it encodes to zero bytes, equals any other non-null instance, and on parsing reads and
 * discards every field it meets.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace EvviVio {

    /// <summary>Holder for reflection information generated from auth.proto</summary>
    public static class AuthReflection {

        #region Descriptor
        /// <summary>File descriptor for auth.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // Reading this getter first triggers the static constructor, so the descriptor is
            // built once, on first use of the class, and every later read returns the same object.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned only in the static constructor; VerifyTokenRequest.Descriptor indexes into this
        /// instance by position.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once, before the first use of AuthReflection. If decoding or descriptor building
        /// throws here, the type fails to initialize, and each later access throws
        /// TypeInitializationException.
        /// </summary>
        static AuthReflection() {
            // The base64 text is split into fragments joined with string.Concat before decoding,
            // and the resulting bytes are the serialized descriptor that FromGeneratedCode parses.
            // Any edit to the fragments must still decode to a valid descriptor, or initialization
            // fails.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "CgphdXRoLnByb3RvEgRhdXRoGjZnaXRodWIuY29tL213aXRrb3cvZ28tcHJv",
                  "dG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8iFAoSVmVyaWZ5VG9rZW5S",
                  "ZXF1ZXN0Ii4KE1ZlcmlmeVRva2VuUmVzcG9uc2USFwoGVXNlcklEGAEgASgJ",
                  "Qgfi3x8DgAEkIkQKDURldmljZURldGFpbHMSHgoLRGV2aWNlVG9rZW4YASAB",
                  "KAlCCeLfHwVwE3iBARITCgtJc05ld0RldmljZRgCIAEoCCJ9CgpEZXZpY2VJ",
                  "bmZvEjwKCkRldmljZUluZm8YASADKAsyIC5hdXRoLkRldmljZUluZm8uRGV2",
                  "aWNlSW5mb0VudHJ5Qgbi3x8CIAEaMQoPRGV2aWNlSW5mb0VudHJ5EgsKA2tl",
                  "eRgBIAEoCRINCgV2YWx1ZRgCIAEoCToCOAEipwUKC0F1dGhSZXF1ZXN0EhoK",
                  "CERldmljZUlEGAEgASgJQgji3x8EcAh4QBIsCgpEZXZpY2VJbmZvGAIgASgL",
                  "MhAuYXV0aC5EZXZpY2VJbmZvQgbi3x8CIAESLQoGRGV2aWNlGAMgASgLMh0u",
                  "YXV0aC5BdXRoUmVxdWVzdC5EZXZpY2VFbnRyeRIrCgVFbWFpbBgEIAEoCzIc",
                  "LmF1dGguQXV0aFJlcXVlc3QuRW1haWxFbnRyeRIrCgVQaG9uZRgFIAEoCzIc",
                  "LmF1dGguQXV0aFJlcXVlc3QuUGhvbmVFbnRyeRItCgZTb2NpYWwYBiABKAsy",
                  "HS5hdXRoLkF1dGhSZXF1ZXN0LlNvY2lhbEVudHJ5EikKBExpbmsYByABKAsy",
                  "Gy5hdXRoLkF1dGhSZXF1ZXN0LkxpbmtFbnRyeRotCgtEZXZpY2VFbnRyeRIe",
                  "CgtEZXZpY2VUb2tlbhgBIAEoCUIJ4t8fBXATeIEBGkMKCkVtYWlsRW50cnkS",
                  "GAoFRW1haWwYASABKAlCCeLfHwVwBHiBARIbCghQYXNzd29yZBgCIAEoCUIJ",
                  "4t8fBXAEeIEBGkIKClBob25lRW50cnkSFwoFUGhvbmUYASABKAlCCOLfHwRw",
                  "BHhBEhsKCFBhc3N3b3JkGAIgASgJQgni3x8FcAR4gQEaiQEKC1NvY2lhbEVu",
                  "dHJ5EhwKC1NvY2lhbFRva2VuGAEgASgJQgfi3x8DeIEQEhoKClNvY2lhbFR5",
                  "cGUYAiABKAlCBuLfHwJ4GRIiChFTb2NpYWxUb2tlblNlY3JldBgDIAEoCUIH",
                  "4t8fA3iBEBIcCgJHQxgEIAEoCzIQLmF1dGguR2FtZUNlbnRlchonCglMaW5r",
                  "RW50cnkSGgoJTGlua1Rva2VuGAEgASgJQgfi3x8DeIEEIpkBCgxBdXRoUmVz",
                  "cG9uc2USFwoGVXNlcklEGAEgASgJQgfi3x8DgAEkEh8KDFNlc3Npb25Ub2tl",
                  "bhgCIAEoCUIJ4t8fBXATeIEQEh4KC0RldmljZVRva2VuGAMgASgJQgni3x8F",
                  "cBN4gQESGgoJTGlua1Rva2VuGAQgASgJQgfi3x8DeIEEEhMKC0lzTmV3RGV2",
                  "aWNlGAUgASgIIp4ECg9SZWdpc3RlclJlcXVlc3QSGgoIRGV2aWNlSUQYASAB",
                  "KAlCCOLfHwRwCHhAEiwKCkRldmljZUluZm8YAiABKAsyEC5hdXRoLkRldmlj",
                  "ZUluZm9CBuLfHwIgARIXCgZSZWdpb24YAyABKAlCB+LfHwOAAQISLwoFRW1h",
                  "aWwYBCABKAsyIC5hdXRoLlJlZ2lzdGVyUmVxdWVzdC5FbWFpbEVudHJ5Ei8K",
                  "BVBob25lGAUgASgLMiAuYXV0aC5SZWdpc3RlclJlcXVlc3QuUGhvbmVFbnRy",
                  "eRIxCgZTb2NpYWwYBiABKAsyIS5hdXRoLlJlZ2lzdGVyUmVxdWVzdC5Tb2Np",
                  "YWxFbnRyeRpDCgpFbWFpbEVudHJ5EhgKBUVtYWlsGAEgASgJQgni3x8FcAR4",
                  "gQESGwoIUGFzc3dvcmQYAiABKAlCCeLfHwVwBHiBARpCCgpQaG9uZUVudHJ5",
                  "EhcKBVBob25lGAEgASgJQgji3x8EcAR4QRIbCghQYXNzd29yZBgCIAEoCUIJ",
                  "4t8fBXAEeIEBGokBCgtTb2NpYWxFbnRyeRIcCgtTb2NpYWxUb2tlbhgBIAEo",
                  "CUIH4t8fA3iBEBIaCgpTb2NpYWxUeXBlGAIgASgJQgbi3x8CeBkSIgoRU29j",
                  "aWFsVG9rZW5TZWNyZXQYAyABKAlCB+LfHwN4gRASHAoCR0MYBCABKAsyEC5h",
                  "dXRoLkdhbWVDZW50ZXIiiAEKEFJlZ2lzdGVyUmVzcG9uc2USFwoGVXNlcklE",
                  "GAEgASgJQgfi3x8DgAEkEh8KDFNlc3Npb25Ub2tlbhgCIAEoCUIJ4t8fBXAT",
                  "eIEQEh4KC0RldmljZVRva2VuGAMgASgJQgni3x8FcBN4gQESGgoJTGlua1Rv",
                  "a2VuGAQgASgJQgfi3x8DeIEEIo8BChFMaW5rU29jaWFsUmVxdWVzdBIcCgtT",
                  "b2NpYWxUb2tlbhgBIAEoCUIH4t8fA3iBEBIaCgpTb2NpYWxUeXBlGAIgASgJ",
                  "Qgbi3x8CeBkSIgoRU29jaWFsVG9rZW5TZWNyZXQYAyABKAlCB+LfHwN4gRAS",
                  "HAoCR0MYBCABKAsyEC5hdXRoLkdhbWVDZW50ZXIiMgoSTGlua1NvY2lhbFJl",
                  "c3BvbnNlEhwKCUxpbmtUb2tlbhgBIAEoCUIJ4t8fBXACeIEEIjEKE1VubGlu",
                  "a1NvY2lhbFJlcXVlc3QSGgoKU29jaWFsVHlwZRgBIAEoCUIG4t8fAngZIhYK",
                  "FFVubGlua1NvY2lhbFJlc3BvbnNlIpIBChRHZXRTb2NpYWxJbmZvUmVxdWVz",
                  "dBIcCgtTb2NpYWxUb2tlbhgBIAEoCUIH4t8fA3iBEBIaCgpTb2NpYWxUeXBl",
                  "GAIgASgJQgbi3x8CeBkSIgoRU29jaWFsVG9rZW5TZWNyZXQYAyABKAlCB+Lf",
                  "HwN4gRASHAoCR0MYBCABKAsyEC5hdXRoLkdhbWVDZW50ZXIiTAoVR2V0U29j",
                  "aWFsSW5mb1Jlc3BvbnNlEhcKBlVzZXJJRBgBIAEoCUIH4t8fA4ABJBIaCglM",
                  "aW5rVG9rZW4YAiABKAlCB+LfHwN4gQQipwEKCkdhbWVDZW50ZXISGQoIUGxh",
                  "eWVySUQYASABKAlCB+LfHwN4gRASGQoIQnVuZGxlSUQYAiABKAlCB+LfHwN4",
                  "gRASEQoJVGltZXN0YW1wGAMgASgDEhUKBFNhbHQYBCABKAlCB+LfHwN4gRAS",
                  "GgoJU2lnbmF0dXJlGAUgASgJQgfi3x8DeIEQEh0KDFB1YmxpY0tleVVSTBgG",
                  "IAEoCUIH4t8fA3iBEDKaAwoEQXV0aBI3CgxBdXRoZW50aWNhdGUSES5hdXRo",
                  "LkF1dGhSZXF1ZXN0GhIuYXV0aC5BdXRoUmVzcG9uc2UiABI7CghSZWdpc3Rl",
                  "chIVLmF1dGguUmVnaXN0ZXJSZXF1ZXN0GhYuYXV0aC5SZWdpc3RlclJlc3Bv",
                  "bnNlIgASQQoKTGlua1NvY2lhbBIXLmF1dGguTGlua1NvY2lhbFJlcXVlc3Qa",
                  "GC5hdXRoLkxpbmtTb2NpYWxSZXNwb25zZSIAEkcKDFVubGlua1NvY2lhbBIZ",
                  "LmF1dGguVW5saW5rU29jaWFsUmVxdWVzdBoaLmF1dGguVW5saW5rU29jaWFs",
                  "UmVzcG9uc2UiABJKCg1HZXRTb2NpYWxJbmZvEhouYXV0aC5HZXRTb2NpYWxJ",
                  "bmZvUmVxdWVzdBobLmF1dGguR2V0U29jaWFsSW5mb1Jlc3BvbnNlIgASRAoL",
                  "VmVyaWZ5VG9rZW4SGC5hdXRoLlZlcmlmeVRva2VuUmVxdWVzdBoZLmF1dGgu",
                  "VmVyaWZ5VG9rZW5SZXNwb25zZSIAQgmqAgZNU0F1dGhiBnByb3RvMw=="));
            // FromGeneratedCode parses the bytes and resolves references against the dependency
            // array; reading the validator Descriptor here runs that class's own static
            // initializer first. It then binds each GeneratedClrTypeInfo entry to the message at
            // the same position. Each entry gives the CLR type, its parser, the property names
            // matched to the fields in order, and any nested message types. Reordering entries or
            // names would pair them with the wrong schema elements.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.VerifyTokenRequest), global::EvviVio.VerifyTokenRequest.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.VerifyTokenResponse), global::EvviVio.VerifyTokenResponse.Parser, new[]{ "UserID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.DeviceDetails), global::EvviVio.DeviceDetails.Parser, new[]{ "DeviceToken", "IsNewDevice" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.DeviceInfo), global::EvviVio.DeviceInfo.Parser, new[]{ "DeviceInfo_" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest), global::EvviVio.AuthRequest.Parser, new[]{ "DeviceID", "DeviceInfo", "Device", "Email", "Phone", "Social", "Link" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest.Types.DeviceEntry), global::EvviVio.AuthRequest.Types.DeviceEntry.Parser, new[]{ "DeviceToken" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest.Types.EmailEntry), global::EvviVio.AuthRequest.Types.EmailEntry.Parser, new[]{ "Email", "Password" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest.Types.PhoneEntry), global::EvviVio.AuthRequest.Types.PhoneEntry.Parser, new[]{ "Phone", "Password" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest.Types.SocialEntry), global::EvviVio.AuthRequest.Types.SocialEntry.Parser, new[]{ "SocialToken", "SocialType", "SocialTokenSecret", "GC" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthRequest.Types.LinkEntry), global::EvviVio.AuthRequest.Types.LinkEntry.Parser, new[]{ "LinkToken" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.AuthResponse), global::EvviVio.AuthResponse.Parser, new[]{ "UserID", "SessionToken", "DeviceToken", "LinkToken", "IsNewDevice" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.RegisterRequest), global::EvviVio.RegisterRequest.Parser, new[]{ "DeviceID", "DeviceInfo", "Region", "Email", "Phone", "Social" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.RegisterRequest.Types.EmailEntry), global::EvviVio.RegisterRequest.Types.EmailEntry.Parser, new[]{ "Email", "Password" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.RegisterRequest.Types.PhoneEntry), global::EvviVio.RegisterRequest.Types.PhoneEntry.Parser, new[]{ "Phone", "Password" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.RegisterRequest.Types.SocialEntry), global::EvviVio.RegisterRequest.Types.SocialEntry.Parser, new[]{ "SocialToken", "SocialType", "SocialTokenSecret", "GC" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.RegisterResponse), global::EvviVio.RegisterResponse.Parser, new[]{ "UserID", "SessionToken", "DeviceToken", "LinkToken" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.LinkSocialRequest), global::EvviVio.LinkSocialRequest.Parser, new[]{ "SocialToken", "SocialType", "SocialTokenSecret", "GC" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.LinkSocialResponse), global::EvviVio.LinkSocialResponse.Parser, new[]{ "LinkToken" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.UnlinkSocialRequest), global::EvviVio.UnlinkSocialRequest.Parser, new[]{ "SocialType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.UnlinkSocialResponse), global::EvviVio.UnlinkSocialResponse.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.GetSocialInfoRequest), global::EvviVio.GetSocialInfoRequest.Parser, new[]{ "SocialToken", "SocialType", "SocialTokenSecret", "GC" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.GetSocialInfoResponse), global::EvviVio.GetSocialInfoResponse.Parser, new[]{ "UserID", "LinkToken" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::EvviVio.GameCenter), global::EvviVio.GameCenter.Parser, new[]{ "PlayerID", "BundleID", "Timestamp", "Salt", "Signature", "PublicKeyURL" }, null, null, null)
                }));
        }
        #endregion

    }
    #region Messages
    /// <summary>
    /// Request message with no fields, so its instances hold no state and every member below
    /// depends only on the type itself.
    /// </summary>
    public sealed class VerifyTokenRequest : pb::IMessage<VerifyTokenRequest> {
        /// <summary>
        /// A single shared parser whose factory lambda supplies a fresh instance for each message
        /// parsed; MergeFrom then fills that instance from the input.
        /// </summary>
        private static readonly pb::MessageParser<VerifyTokenRequest> _parser = new pb::MessageParser<VerifyTokenRequest>(() => new VerifyTokenRequest());

        /// <summary>
        /// Empty because there are no fields to initialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenRequest() {
        }

        /// <summary>
        /// Chains to the parameterless constructor; other is never read, so there is nothing to
        /// copy and even a null argument is accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenRequest(VerifyTokenRequest other) : this() {
        }
        /// <summary>
        /// Entry point for deserializing, e.g. Parser.ParseFrom(bytes), which creates an instance
        /// through the factory and merges the input into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<VerifyTokenRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 in the file's message list; it must match where VerifyTokenRequest sits in
            // the descriptor, which is also the first entry registered in the type info array
            // above.
            get { return global::EvviVio.AuthReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// Explicit IMessage implementation forwarding to the static descriptor, so code holding
        /// only an IMessage sees the same schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Goes through the copy constructor, so it returns a new, distinct object that still
        /// compares equal to the original.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public VerifyTokenRequest Clone() {
            return new VerifyTokenRequest(this);
        }

        /// <summary>
        /// The as cast turns any object that is not a VerifyTokenRequest, and null itself, into
        /// null, which the typed overload answers with false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as VerifyTokenRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(VerifyTokenRequest other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Same-reference shortcut; with no fields to compare, the outcome would be true
            // anyway.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Nothing to compare, so any two non-null instances are equal. For example, new
            // VerifyTokenRequest().Equals(Parser.ParseFrom(bytes)) is true for any input the
            // parser accepts.
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // A constant 1 for every instance, which keeps hashing consistent with Equals treating
            // all instances as equal. If fields are added, both methods must change together.
            int hash = 1;
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Formats the message as JSON text for logs and debugging, not as the binary wire
            // format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes nothing: the encoded form is empty, which agrees with the zero that CalculateSize
        /// reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Zero bytes, so a buffer sized from this value needs no room for this message.
            int size = 0;
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(VerifyTokenRequest other) {
            // A null source is ignored rather than throwing; a non-null source has nothing to
            // contribute either.
            if (other == null) {
                return;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. Each nonzero tag packs a
            // field number and a wire type.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Every tag lands here because no fields are declared. SkipLastField consumes
                    // that field's payload according to its wire type, so the next ReadTag starts
                    // at the following field. Skipped data is not stored, so re-serializing a
                    // parsed instance yields zero bytes.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

    }

    #endregion

}

#endregion Designer generated code
