/*
 * Builds, once per process, the protobuf file descriptor for topics.proto and exposes it through a
 * read-only static property. A static constructor joins an embedded base64 payload and decodes it
 * to bytes. It then passes those bytes to FileDescriptor.FromGeneratedCode, along with the
 * validator file's descriptor as the only dependency and a table that ties each enum and message
 * to its CLR type, parser and property names. No caller has to call anything first, because
 * reading Descriptor makes the runtime run the static constructor before the getter.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace TalreNia
{
    /// <summary>Holder for reflection information generated from topics.proto</summary>
    public static class TopicsReflection
    {
        #region Descriptor
        /// <summary>File descriptor for topics.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            // The class declares an explicit static constructor, so the runtime finishes that
            // constructor before this getter first runs, and the getter never sees the field
            // unassigned. If the constructor threw, every later access to this property throws
            // TypeInitializationException instead of returning null.
            get { return descriptor; }
        }
        /// <summary>
        /// Set in exactly one place, the static constructor, and not reassigned anywhere else in
        /// this class. It therefore holds the same descriptor instance for the life of the process.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this constructor at most once and blocks other threads that touch the
        /// type until it finishes, so the descriptor is built a single time even under concurrent
        /// first access. Decoding must finish before the descriptor is built, because
        /// FromGeneratedCode parses exactly the bytes produced by the first step.
        /// </summary>
        static TopicsReflection()
        {
            // The payload is split into many literal chunks, and string.Concat joins them in order
            // before decoding. Reordering, dropping or altering a chunk changes the joined text.
            // If the result is no longer valid base64, Convert.FromBase64String throws
            // FormatException, which fails type initialization.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Cgx0b3BpY3MucHJvdG8SBnRvcGljcxo2Z2l0aHViLmNvbS9td2l0a293L2dv",
                    "LXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3RvIr0BChFUb3BpY3NK",
                    "b2luUmVxdWVzdBI3CgZUb3BpY3MYASADKAsyHy50b3BpY3MuVG9waWNzSm9p",
                    "blJlcXVlc3QuRW50cnlCBuLfHwJgARpvCgVFbnRyeRIXCgdHcm91cElEGAEg",
                    "ASgJQgbi3x8CeCUSFgoGVXNlcklEGAIgASgJQgbi3x8CeCUSFAoETmFtZRgD",
                    "IAEoCUIG4t8fAnhBEh8KBFR5cGUYBCABKA4yES50b3BpY3MuVG9waWNUeXBl",
                    "InEKElRvcGljc0pvaW5SZXNwb25zZRI4CgZUb3BpY3MYASADKAsyIC50b3Bp",
                    "Y3MuVG9waWNzSm9pblJlc3BvbnNlLkVudHJ5Qgbi3x8CYAEaIQoFRW50cnkS",
                    "GAoHVG9waWNJRBgBIAEoCUIH4t8fA4ABJCITChFUb3BpY3NMaXN0UmVxdWVz",
                    "dCI/CgxVc2VyUHJlc2VuY2USFwoGVXNlcklEGAEgASgJQgfi3x8DgAEkEhYK",
                    "BE5hbWUYAiABKAlCCOLfHwRwA3hBIu8BChJUb3BpY3NMaXN0UmVzcG9uc2US",
                    "MAoGVG9waWNzGAEgAygLMiAudG9waWNzLlRvcGljc0xpc3RSZXNwb25zZS5F",
                    "bnRyeRqmAQoFRW50cnkSGAoHVG9waWNJRBgBIAEoCUIH4t8fA4ABJBInCglQ",
                    "cmVzZW5jZXMYAiADKAsyFC50b3BpY3MuVXNlclByZXNlbmNlEiIKBFNlbGYY",
                    "AyABKAsyFC50b3BpY3MuVXNlclByZXNlbmNlEh8KBFR5cGUYBCABKA4yES50",
                    "b3BpY3MuVG9waWNUeXBlEhUKBE5hbWUYBSABKAlCB+LfHwN4gQEicQoSVG9w",
                    "aWNzTGVhdmVSZXF1ZXN0EjgKBlRvcGljcxgBIAMoCzIgLnRvcGljcy5Ub3Bp",
                    "Y3NMZWF2ZVJlcXVlc3QuRW50cnlCBuLfHwJgARohCgVFbnRyeRIYCgdUb3Bp",
                    "Y0lEGAEgASgJQgfi3x8DgAEkIhUKE1RvcGljc0xlYXZlUmVzcG9uc2UiigEK",
                    "F1RvcGljTWVzc2FnZVNlbmRSZXF1ZXN0EhgKB1RvcGljSUQYASABKAlCB+Lf",
                    "HwOAASQSFQoERGF0YRgCIAEoCUIH4t8fA3iBEBIWCgZVc2VySUQYAyABKAlC",
                    "BuLfHwJ4JRImCgRUeXBlGAQgASgOMhgudG9waWNzLlRvcGljTWVzc2FnZVR5",
                    "cGUiNgoYVG9waWNNZXNzYWdlU2VuZFJlc3BvbnNlEhoKCU1lc3NhZ2VJRBgB",
                    "IAEoCUIH4t8fA4ABJCJuChhUb3BpY01lc3NhZ2VzTGlzdFJlcXVlc3QSGAoH",
                    "VG9waWNJRBgBIAEoCUIH4t8fA4ABJBIOCgZDdXJzb3IYAiABKAkSDwoHRm9y",
                    "d2FyZBgDIAEoCBIXCgVMaW1pdBgEIAEoA0II4t8fBBAJGGUi2gEKDFRvcGlj",
                    "TWVzc2FnZRIYCgdUb3BpY0lEGAEgASgJQgfi3x8DgAEkEhcKBlVzZXJJRBgC",
                    "IAEoCUIH4t8fA4ABJBIaCglNZXNzYWdlSUQYAyABKAlCB+LfHwOAASQSEQoJ",
                    "Q3JlYXRlZEF0GAQgASgDEhEKCUV4cGlyZXNBdBgFIAEoAxIWCgROYW1lGAYg",
                    "ASgJQgji3x8EcAN4QRImCgRUeXBlGAcgASgOMhgudG9waWNzLlRvcGljTWVz",
                    "c2FnZVR5cGUSFQoERGF0YRgIIAEoCUIH4t8fA3iBECJTChlUb3BpY01lc3Nh",
                    "Z2VzTGlzdFJlc3BvbnNlEiYKCE1lc3NhZ2VzGAEgAygLMhQudG9waWNzLlRv",
                    "cGljTWVzc2FnZRIOCgZDdXJzb3IYAiABKAkiegoMVHJhY2tTZXNzaW9uEjMK",
                    "BExvZ3MYASADKAsyHS50b3BpY3MuVHJhY2tTZXNzaW9uLkxvZ0VudHJ5Qgbi",
                    "3x8CYAEaNQoITG9nRW50cnkSEAoISXNBY3RpdmUYASABKAgSFwoGVXNlcklE",
                    "GAIgASgJQgfi3x8DgAEkInQKDVRvcGljUHJlc2VuY2USGAoHVG9waWNJRBgB",
                    "IAEoCUIH4t8fA4ABJBIjCgVKb2lucxgCIAMoCzIULnRvcGljcy5Vc2VyUHJl",
                    "c2VuY2USJAoGTGVhdmVzGAMgAygLMhQudG9waWNzLlVzZXJQcmVzZW5jZSJx",
                    "ChNHZXRQcmVzZW5jZXNSZXF1ZXN0EjgKBVVzZXJzGAEgAygLMiEudG9waWNz",
                    "LkdldFByZXNlbmNlc1JlcXVlc3QuRW50cnlCBuLfHwJgARogCgVFbnRyeRIX",
                    "CgZVc2VySUQYASABKAlCB+LfHwOAASQikwEKFEdldFByZXNlbmNlc1Jlc3Bv",
                    "bnNlEjUKCVByZXNlbmNlcxgBIAMoCzIiLnRvcGljcy5HZXRQcmVzZW5jZXNS",
                    "ZXNwb25zZS5FbnRyeRpECgVFbnRyeRIXCgZVc2VySUQYASABKAlCB+LfHwOA",
                    "ASQSIgoGU3RhdHVzGAIgASgOMhIudG9waWNzLlVzZXJTdGF0dXMqOQoKVXNl",
                    "clN0YXR1cxIVChFVc2VyU3RhdHVzT2ZmbGluZRAAEhQKEFVzZXJTdGF0dXNP",
                    "bmxpbmUQASqDAQoQVG9waWNNZXNzYWdlVHlwZRISCg5UTVRDaGF0TWVzc2Fn",
                    "ZRAAEhAKDFRNVEdyb3VwSm9pbhABEg8KC1RNVEdyb3VwQWRkEAISEQoNVE1U",
                    "R3JvdXBMZWF2ZRADEhAKDFRNVEdyb3VwS2ljaxAEEhMKD1RNVEdyb3VwUHJv",
                    "bW90ZRAFKjIKCVRvcGljVHlwZRIMCghUVERpcmVjdBAAEgoKBlRUUm9vbRAB",
                    "EgsKB1RUR3JvdXAQAjLiAwoGVG9waWNzEkUKClRvcGljc0pvaW4SGS50b3Bp",
                    "Y3MuVG9waWNzSm9pblJlcXVlc3QaGi50b3BpY3MuVG9waWNzSm9pblJlc3Bv",
                    "bnNlIgASRQoKVG9waWNzTGlzdBIZLnRvcGljcy5Ub3BpY3NMaXN0UmVxdWVz",
                    "dBoaLnRvcGljcy5Ub3BpY3NMaXN0UmVzcG9uc2UiABJICgtUb3BpY3NMZWF2",
                    "ZRIaLnRvcGljcy5Ub3BpY3NMZWF2ZVJlcXVlc3QaGy50b3BpY3MuVG9waWNz",
                    "TGVhdmVSZXNwb25zZSIAElcKEFRvcGljTWVzc2FnZVNlbmQSHy50b3BpY3Mu",
                    "VG9waWNNZXNzYWdlU2VuZFJlcXVlc3QaIC50b3BpY3MuVG9waWNNZXNzYWdl",
                    "U2VuZFJlc3BvbnNlIgASWgoRVG9waWNNZXNzYWdlc0xpc3QSIC50b3BpY3Mu",
                    "VG9waWNNZXNzYWdlc0xpc3RSZXF1ZXN0GiEudG9waWNzLlRvcGljTWVzc2Fn",
                    "ZXNMaXN0UmVzcG9uc2UiABJLCgxHZXRQcmVzZW5jZXMSGy50b3BpY3MuR2V0",
                    "UHJlc2VuY2VzUmVxdWVzdBocLnRvcGljcy5HZXRQcmVzZW5jZXNSZXNwb25z",
                    "ZSIAQguqAghNU1RvcGljc2IGcHJvdG8z"));
            // FromGeneratedCode pairs the table with the decoded descriptor by position, so order
            // matters. The first array lists the three top-level enums: UserStatus,
            // TopicMessageType, TopicType. The inner array lists the sixteen top-level messages in
            // descriptor order, from TopicsJoinRequest to GetPresencesResponse. In each entry, the
            // property-name array maps descriptor fields to CLR properties by index. For example,
            // TopicMessage names eight properties, TopicID through Data, so its first field binds
            // to TopicID and its eighth to Data. A null property array, as for TopicsListRequest
            // and TopicsLeaveResponse, marks a message with no fields. The two null arguments
            // after the names mean no oneofs and no nested enums. The last argument lists nested
            // messages: an Entry type in six of the messages and LogEntry in TrackSession, each
            // with its own property map. The dependency array must include the validator
            // descriptor, because the payload's imports are resolved against the descriptors
            // passed here.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TalreNia.UserStatus), typeof(global::TalreNia.TopicMessageType), typeof(global::TalreNia.TopicType), }, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsJoinRequest), global::TalreNia.TopicsJoinRequest.Parser, new[]{ "Topics" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsJoinRequest.Types.Entry), global::TalreNia.TopicsJoinRequest.Types.Entry.Parser, new[]{ "GroupID", "UserID", "Name", "Type" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsJoinResponse), global::TalreNia.TopicsJoinResponse.Parser, new[]{ "Topics" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsJoinResponse.Types.Entry), global::TalreNia.TopicsJoinResponse.Types.Entry.Parser, new[]{ "TopicID" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsListRequest), global::TalreNia.TopicsListRequest.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.UserPresence), global::TalreNia.UserPresence.Parser, new[]{ "UserID", "Name" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsListResponse), global::TalreNia.TopicsListResponse.Parser, new[]{ "Topics" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsListResponse.Types.Entry), global::TalreNia.TopicsListResponse.Types.Entry.Parser, new[]{ "TopicID", "Presences", "Self", "Type", "Name" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsLeaveRequest), global::TalreNia.TopicsLeaveRequest.Parser, new[]{ "Topics" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsLeaveRequest.Types.Entry), global::TalreNia.TopicsLeaveRequest.Types.Entry.Parser, new[]{ "TopicID" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicsLeaveResponse), global::TalreNia.TopicsLeaveResponse.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicMessageSendRequest), global::TalreNia.TopicMessageSendRequest.Parser, new[]{ "TopicID", "Data", "UserID", "Type" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicMessageSendResponse), global::TalreNia.TopicMessageSendResponse.Parser, new[]{ "MessageID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicMessagesListRequest), global::TalreNia.TopicMessagesListRequest.Parser, new[]{ "TopicID", "Cursor", "Forward", "Limit" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicMessage), global::TalreNia.TopicMessage.Parser, new[]{ "TopicID", "UserID", "MessageID", "CreatedAt", "ExpiresAt", "Name", "Type", "Data" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicMessagesListResponse), global::TalreNia.TopicMessagesListResponse.Parser, new[]{ "Messages", "Cursor" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TrackSession), global::TalreNia.TrackSession.Parser, new[]{ "Logs" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TrackSession.Types.LogEntry), global::TalreNia.TrackSession.Types.LogEntry.Parser, new[]{ "IsActive", "UserID" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.TopicPresence), global::TalreNia.TopicPresence.Parser, new[]{ "TopicID", "Joins", "Leaves" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.GetPresencesRequest), global::TalreNia.GetPresencesRequest.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.GetPresencesRequest.Types.Entry), global::TalreNia.GetPresencesRequest.Types.Entry.Parser, new[]{ "UserID" }, null, null, null)}),
                    new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.GetPresencesResponse), global::TalreNia.GetPresencesResponse.Parser, new[]{ "Presences" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::TalreNia.GetPresencesResponse.Types.Entry), global::TalreNia.GetPresencesResponse.Types.Entry.Parser, new[]{ "UserID", "Status" }, null, null, null)})
                }));
        }
        #endregion

    }
}
#endregion Designer generated code
