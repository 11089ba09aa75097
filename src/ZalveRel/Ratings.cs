/*
 * Defines protocol buffer messages for rating requests and responses. Each message converts itself
 * to and from the protobuf binary wire format and registers with one shared file descriptor for
 * reflection. The static RatingsReflection class builds that descriptor once from an embedded byte
 * blob and the descriptor from ValidatorReflection. Each message's Descriptor getter then reaches
 * into it by position. Parsing fills a fresh instance through MergeFrom, reading tag by tag, while
 * writing relies on CalculateSize and WriteTo emitting the same fields under the same rules.
 * Fields left at their default (empty string, zero, empty list) are never written, so after a
 * round trip they cannot be told apart from absent ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalveRel {

  /// <summary>Holder for reflection information generated from ratings.proto</summary>
  public static class RatingsReflection {

    #region Descriptor
    /// <summary>
    /// Any first access to a static member runs the static constructor first, so the descriptor is
    /// always built before a caller can read it here.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and not reassigned anywhere else in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion

    #region Constructor
    /// <summary>
    /// Runs once, on first use of any static member of this class, so descriptor construction is
    /// deferred until something needs reflection data.
    /// </summary>
    static RatingsReflection() {
      // The base64 text is decoded into a byte array whose content is consumed only by
      // FromGeneratedCode below; nothing else in this file reads it.
      byte[] _descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1yYXRpbmdzLnByb3RvEgdyYXRpbmdzGjZnaXRodWIuY29tL213aXRrb3cv",
            "Z28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8ioQEKFVRlc3RT",
            "ZW5kUmF0aW5nUmVxdWVzdBI9CgdSYXRpbmdzGAEgAygLMiQucmF0aW5ncy5U",
            "ZXN0U2VuZFJhdGluZ1JlcXVlc3QuRW50cnlCBuLfHwJgARpJCgVFbnRyeRIX",
            "CgZVc2VySUQYASABKAlCB+LfHwOAASQSDgoGUmF0aW5nGAIgASgDEhcKBlJl",
            "Z2lvbhgDIAEoCUIH4t8fA4ABAiIYChZUZXN0U2VuZFJhdGluZ1Jlc3BvbnNl",
            "Ii8KFFRlc3RHZXRSZXdhcmRSZXF1ZXN0EhcKBlVzZXJJRBgBIAEoCUIH4t8f",
            "A4ABJCIXChVUZXN0R2V0UmV3YXJkUmVzcG9uc2UiLQoWVGVzdEJ1aWxkUmF0",
            "aW5nUmVxdWVzdBITCgtSYXRpbmdUeXBlcxgBIAMoDSIZChdUZXN0QnVpbGRS",
            "YXRpbmdSZXNwb25zZSJUChxHZXRSYXRpbmdEaXN0cmlidXRpb25SZXF1ZXN0",
            "EhsKClJhdGluZ1R5cGUYASABKA1CB+LfHwMYgAISFwoGUmVnaW9uGAIgASgJ",
            "Qgfi3x8DgAECIq0BCh1HZXRSYXRpbmdEaXN0cmlidXRpb25SZXNwb25zZRJI",
            "ChJSYXRpbmdEaXN0cmlidXRpb24YASADKAsyLC5yYXRpbmdzLkdldFJhdGlu",
            "Z0Rpc3RyaWJ1dGlvblJlc3BvbnNlLkVudHJ5GkIKBUVudHJ5EhAKCERpdmlz",
            "aW9uGAEgASgNEgwKBEZyb20YAiABKAMSCgoCVG8YAyABKAMSDQoFQ291bnQY",
            "BCABKAQidwoRR2V0UmVjb3Jkc1JlcXVlc3QSGwoKUmF0aW5nVHlwZRgBIAEo",
            "DUIH4t8fAxiAAhIXCgZSZWdpb24YAiABKAlCB+LfHwOAAQISEwoLU2tpcFJl",
            "Y29yZHMYAyABKAQSFwoFTGltaXQYBCABKA1CCOLfHwQQCRhlIowCChJHZXRS",
            "ZWNvcmRzUmVzcG9uc2USPAoRUmF0aW5nUmVjb3JkSXRlbXMYASADKAsyIS5y",
            "YXRpbmdzLkdldFJlY29yZHNSZXNwb25zZS5FbnRyeRq3AQoFRW50cnkSDgoG",
            "VXNlcklEGAEgASgJEg4KBlJhdGluZxgCIAEoAxIMCgROYW1lGAMgASgJEhAK",
            "CERpdmlzaW9uGAQgASgNEhMKC1JlZ2lvbkdyb3VwGAUgASgNEg4KBlJlZ2lv",
            "bhgGIAEoCRIRCglBdmF0YXJVUkwYByABKAkSDAoETGFuZxgIIAEoCRISCgpQ",
            "cmV2UmF0aW5nGAkgASgDEhQKDFByZXZEaXZpc2lvbhgKIAEoDSKDAQoZR2V0",
            "UmVjb3Jkc0hheXN0YWNrUmVxdWVzdBIbCgpSYXRpbmdUeXBlGAEgASgNQgfi",
            "3x8DGIACEhcKBlJlZ2lvbhgCIAEoCUIH4t8fA4ABAhIXCgZVc2VySUQYAyAB",
            "KAlCB+LfHwOAASQSFwoFTGltaXQYBCABKA1CCOLfHwQQCRhlIn8KHEdldFJl",
            "Y29yZHNGb3JEaXZpc2lvblJlcXVlc3QSGwoKUmF0aW5nVHlwZRgBIAEoDUIH",
            "4t8fAxiAAhIXCgZSZWdpb24YAiABKAlCB+LfHwOAAQISEAoIRGl2aXNpb24Y",
            "AyABKA0SFwoFTGltaXQYBCABKA1CCOLfHwQQCRhlIuUBCh1HZXRSZWNvcmRz",
            "Rm9yRGl2aXNpb25SZXNwb25zZRJHChFSYXRpbmdSZWNvcmRJdGVtcxgBIAMo",
            "CzIsLnJhdGluZ3MuR2V0UmVjb3Jkc0ZvckRpdmlzaW9uUmVzcG9uc2UuRW50",
            "cnkaewoFRW50cnkSDgoGVXNlcklEGAEgASgJEg4KBlJhdGluZxgCIAEoAxIM",
            "CgROYW1lGAMgASgJEhMKC1JlZ2lvbkdyb3VwGAQgASgNEg4KBlJlZ2lvbhgF",
            "IAEoCRIRCglBdmF0YXJVUkwYBiABKAkSDAoETGFuZxgHIAEoCSKPAQoeR2V0",
            "RnJpZW5kc1JhdGluZ1JlY29yZHNSZXF1ZXN0EhsKClJhdGluZ1R5cGUYASAB",
            "KA1CB+LfHwMYgAISFwoGUmVnaW9uGAIgASgJQgfi3x8DgAECEhoKClNvY2lh",
            "bFR5cGUYAyABKAlCBuLfHwJ4GRIbCglTb2NpYWxJRHMYBCADKAlCCOLfHwRg",
            "AWhkIi8KEEdldFJld2FyZFJlcXVlc3QSGwoKUmF0aW5nVHlwZRgBIAEoDUIH",
            "4t8fAxiAAiITChFHZXRSZXdhcmRSZXNwb25zZTKuBgoHUmF0aW5ncxJTCg5U",
            "ZXN0U2VuZFJhdGluZxIeLnJhdGluZ3MuVGVzdFNlbmRSYXRpbmdSZXF1ZXN0",
            "Gh8ucmF0aW5ncy5UZXN0U2VuZFJhdGluZ1Jlc3BvbnNlIgASUAoNVGVzdEdl",
            "dFJld2FyZBIdLnJhdGluZ3MuVGVzdEdldFJld2FyZFJlcXVlc3QaHi5yYXRp",
            "bmdzLlRlc3RHZXRSZXdhcmRSZXNwb25zZSIAElYKD1Rlc3RCdWlsZFJhdGlu",
            "ZxIfLnJhdGluZ3MuVGVzdEJ1aWxkUmF0aW5nUmVxdWVzdBogLnJhdGluZ3Mu",
            "VGVzdEJ1aWxkUmF0aW5nUmVzcG9uc2UiABJoChVHZXRSYXRpbmdEaXN0cmli",
            "dXRpb24SJS5yYXRpbmdzLkdldFJhdGluZ0Rpc3RyaWJ1dGlvblJlcXVlc3Qa",
            "Ji5yYXRpbmdzLkdldFJhdGluZ0Rpc3RyaWJ1dGlvblJlc3BvbnNlIgASTQoQ",
            "R2V0UmF0aW5nUmVjb3JkcxIaLnJhdGluZ3MuR2V0UmVjb3Jkc1JlcXVlc3Qa",
            "Gy5yYXRpbmdzLkdldFJlY29yZHNSZXNwb25zZSIAEmMKG0dldFJhdGluZ1Jl",
            "Y29yZHNGb3JEaXZpc2lvbhIlLnJhdGluZ3MuR2V0UmVjb3Jkc0ZvckRpdmlz",
            "aW9uUmVxdWVzdBobLnJhdGluZ3MuR2V0UmVjb3Jkc1Jlc3BvbnNlIgASXQoY",
            "R2V0UmF0aW5nUmVjb3Jkc0hheXN0YWNrEiIucmF0aW5ncy5HZXRSZWNvcmRz",
            "SGF5c3RhY2tSZXF1ZXN0GhsucmF0aW5ncy5HZXRSZWNvcmRzUmVzcG9uc2Ui",
            "ABJhChdHZXRGcmllbmRzUmF0aW5nUmVjb3JkcxInLnJhdGluZ3MuR2V0RnJp",
            "ZW5kc1JhdGluZ1JlY29yZHNSZXF1ZXN0GhsucmF0aW5ncy5HZXRSZWNvcmRz",
            "UmVzcG9uc2UiABJECglHZXRSZXdhcmQSGS5yYXRpbmdzLkdldFJld2FyZFJl",
            "cXVlc3QaGi5yYXRpbmdzLkdldFJld2FyZFJlc3BvbnNlIgBCDKoCCU1TUmF0",
            "aW5nc2IGcHJvdG8z"));
      // Binds the decoded bytes to CLR types. The dependency array supplies
      // ValidatorReflection.Descriptor, so that descriptor is built first. The type info list
      // pairs each message with its parser and property names in the same order as MessageTypes,
      // so TestSendRatingRequest sits at index 0 and TestSendRatingResponse at index 1, as their
      // Descriptor getters assume. Nested Entry types are listed the same way and are reached
      // through NestedTypes[0].
      descriptor = pbr::FileDescriptor.FromGeneratedCode(_descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestSendRatingRequest), global::ZalveRel.TestSendRatingRequest.Parser, new[]{ "Ratings" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestSendRatingRequest.Types.Entry), global::ZalveRel.TestSendRatingRequest.Types.Entry.Parser, new[]{ "UserID", "Rating", "Region" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestSendRatingResponse), global::ZalveRel.TestSendRatingResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestGetRewardRequest), global::ZalveRel.TestGetRewardRequest.Parser, new[]{ "UserID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestGetRewardResponse), global::ZalveRel.TestGetRewardResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestBuildRatingRequest), global::ZalveRel.TestBuildRatingRequest.Parser, new[]{ "RatingTypes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.TestBuildRatingResponse), global::ZalveRel.TestBuildRatingResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRatingDistributionRequest), global::ZalveRel.GetRatingDistributionRequest.Parser, new[]{ "RatingType", "Region" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRatingDistributionResponse), global::ZalveRel.GetRatingDistributionResponse.Parser, new[]{ "RatingDistribution" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRatingDistributionResponse.Types.Entry), global::ZalveRel.GetRatingDistributionResponse.Types.Entry.Parser, new[]{ "Division", "From", "To", "Count" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsRequest), global::ZalveRel.GetRecordsRequest.Parser, new[]{ "RatingType", "Region", "SkipRecords", "Limit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsResponse), global::ZalveRel.GetRecordsResponse.Parser, new[]{ "RatingRecordItems" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsResponse.Types.Entry), global::ZalveRel.GetRecordsResponse.Types.Entry.Parser, new[]{ "UserID", "Rating", "Name", "Division", "RegionGroup", "Region", "AvatarURL", "Lang", "PrevRating", "PrevDivision" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsHaystackRequest), global::ZalveRel.GetRecordsHaystackRequest.Parser, new[]{ "RatingType", "Region", "UserID", "Limit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsForDivisionRequest), global::ZalveRel.GetRecordsForDivisionRequest.Parser, new[]{ "RatingType", "Region", "Division", "Limit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsForDivisionResponse), global::ZalveRel.GetRecordsForDivisionResponse.Parser, new[]{ "RatingRecordItems" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRecordsForDivisionResponse.Types.Entry), global::ZalveRel.GetRecordsForDivisionResponse.Types.Entry.Parser, new[]{ "UserID", "Rating", "Name", "RegionGroup", "Region", "AvatarURL", "Lang" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetFriendsRatingRecordsRequest), global::ZalveRel.GetFriendsRatingRecordsRequest.Parser, new[]{ "RatingType", "Region", "SocialType", "SocialIDs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRewardRequest), global::ZalveRel.GetRewardRequest.Parser, new[]{ "RatingType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalveRel.GetRewardResponse), global::ZalveRel.GetRewardResponse.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Message holding an ordered list of Entry records under field 1; an empty list writes nothing
  /// and parses back as an empty list.
  /// </summary>
  public sealed class TestSendRatingRequest : pb::IMessage<TestSendRatingRequest> {
    /// <summary>
    /// The factory creates a new empty message for each parse, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TestSendRatingRequest> _parser = new pb::MessageParser<TestSendRatingRequest>(() => new TestSendRatingRequest());

    /// <summary>
    /// Leaves the list empty; no field needs initialising beyond its declaration.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingRequest() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the list is cloned into a new RepeatedField, so adding or
    /// removing entries in one message does not change the other's list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingRequest(TestSendRatingRequest other) : this() {
      ratings_ = other.ratings_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestSendRatingRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this type's position in the type info list built in RatingsReflection;
      // reordering one without the other would attach the wrong descriptor.
      get { return global::ZalveRel.RatingsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingRequest Clone() {
      return new TestSendRatingRequest(this);
    }

    /// <summary>Field number for the "Ratings" field.</summary>
    public const int RatingsFieldNumber = 1;
    /// <summary>
    /// Codec for list elements: tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10), so each
    /// Entry is written as its own length-prefixed record under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalveRel.TestSendRatingRequest.Types.Entry> _repeated_ratings_codec
        = pb::FieldCodec.ForMessage(10, global::ZalveRel.TestSendRatingRequest.Types.Entry.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers change the contents through the list
    /// itself (Add, Clear) and never replace it; it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalveRel.TestSendRatingRequest.Types.Entry> ratings_ = new pbc::RepeatedField<global::ZalveRel.TestSendRatingRequest.Types.Entry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalveRel.TestSendRatingRequest.Types.Entry> Ratings {
      get { return ratings_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestSendRatingRequest);
    }

    /// <summary>
    /// Two messages are equal when their lists hold equal entries in the same order; a null
    /// argument is unequal, and the same instance returns true at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestSendRatingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!ratings_.Equals(other.ratings_)) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the list hash, so messages that Equals treats as equal get the
    /// same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= ratings_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text through the library's diagnostic formatter, for logging and inspection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes every entry through the field codec; an empty list writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      ratings_.WriteTo(output, _repeated_ratings_codec);
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo produces, because callers size buffers and length
    /// prefixes from it. For example, one Entry whose own size is 5 costs 1 tag byte + 1 length
    /// byte + 5 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += ratings_.CalculateSize(_repeated_ratings_codec);
      return size;
    }

    /// <summary>
    /// Appends the other message's entries after the existing ones rather than replacing them; a
    /// null argument leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestSendRatingRequest other) {
      if (other == null) {
        return;
      }
      ratings_.Add(other.ratings_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unrecognised tags are skipped
    /// and dropped, so they are not kept for later re-serialisation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one Entry, so entries spread over several occurrences are
            // appended in wire order.
            ratings_.AddEntriesFrom(input, _repeated_ratings_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the TestSendRatingRequest message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One rating record holding a user identifier string, a signed 64-bit rating and a region
      /// string, as fields 1 to 3.
      /// </summary>
      public sealed class Entry : pb::IMessage<Entry> {
        /// <summary>
        /// Shared parser for entries; the list codec in the enclosing message uses it to build each
        /// element.
        /// </summary>
        private static readonly pb::MessageParser<Entry> _parser = new pb::MessageParser<Entry>(() => new Entry());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Entry() {
        }

        /// <summary>
        /// Copies all three fields directly; strings are immutable, so sharing them between copies
        /// cannot let one copy change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Entry(Entry other) : this() {
          userID_ = other.userID_;
          rating_ = other.rating_;
          region_ = other.region_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Entry> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Reaches the descriptor through the parent's nested types at index 0, matching the
          // nested list given for TestSendRatingRequest in RatingsReflection.
          get { return global::ZalveRel.TestSendRatingRequest.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Entry Clone() {
          return new Entry(this);
        }

        /// <summary>Field number for the "UserID" field.</summary>
        public const int UserIDFieldNumber = 1;
        /// <summary>
        /// Starts as the empty string rather than null, and the setter rejects null, so the Length
        /// checks elsewhere never meet a null.
        /// </summary>
        private string userID_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string UserID {
          get { return userID_; }
          set {
            if (value == null) {
              throw new global::System.ArgumentNullException("value");
            }
            userID_ = value;
          }
        }

        /// <summary>Field number for the "Rating" field.</summary>
        public const int RatingFieldNumber = 2;
        /// <summary>
        /// Zero is both the default and the value treated as absent: a rating of 0 is not written
        /// and cannot be told apart from an unset one after parsing.
        /// </summary>
        private long rating_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Rating {
          get { return rating_; }
          set {
            rating_ = value;
          }
        }

        /// <summary>Field number for the "Region" field.</summary>
        public const int RegionFieldNumber = 3;
        /// <summary>
        /// Follows the same non-null, empty-default rule as UserID; an empty region is not written.
        /// </summary>
        private string region_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Region {
          get { return region_; }
          set {
            if (value == null) {
              throw new global::System.ArgumentNullException("value");
            }
            region_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Entry);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Entry other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares field by field, using ordinal string equality for the two strings; all three
          // must match.
          if (UserID != other.UserID) return false;
          if (Rating != other.Rating) return false;
          if (Region != other.Region) return false;
          return true;
        }

        /// <summary>
        /// Only non-default fields contribute to the XOR, mirroring WriteTo, so an Entry with all
        /// defaults hashes to 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (UserID.Length != 0) hash ^= UserID.GetHashCode();
          if (Rating != 0L) hash ^= Rating.GetHashCode();
          if (Region.Length != 0) hash ^= Region.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes each field only when it is non-default, tag first and then value. Tag 10 is field
        /// 1 as a length-delimited string, 16 is field 2 as a varint (2 &lt;&lt; 3 | 0), and 26 is
        /// field 3 as a string (3 &lt;&lt; 3 | 2).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (UserID.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(UserID);
          }
          if (Rating != 0L) {
            output.WriteRawTag(16);
            // The Int64 is written as a plain varint, so a rating of 300 takes 2 bytes while any
            // negative rating takes the full 10.
            output.WriteInt64(Rating);
          }
          if (Region.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Region);
          }
        }

        /// <summary>
        /// The leading 1 in each term is the single tag byte, which is enough because every tag
        /// here is below 128. For UserID "abc" the cost is 1 + 1 length byte + 3 = 5; for a Rating
        /// of 300 it is 1 + 2 = 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (UserID.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
          }
          if (Rating != 0L) {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Rating);
          }
          if (Region.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Region);
          }
          return size;
        }

        /// <summary>
        /// Copies only the other entry's non-default fields. A zero rating or empty string in other
        /// therefore leaves the current value in place instead of clearing it; a null argument
        /// changes nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Entry other) {
          if (other == null) {
            return;
          }
          if (other.UserID.Length != 0) {
            UserID = other.UserID;
          }
          if (other.Rating != 0L) {
            Rating = other.Rating;
          }
          if (other.Region.Length != 0) {
            Region = other.Region;
          }
        }

        /// <summary>
        /// A later occurrence of the same tag overwrites the earlier value, so the last value on
        /// the wire wins. Unknown tags are skipped, and the loop ends when ReadTag returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 10: {
                // Goes through the property setter, which accepts the non-null string returned by
                // ReadString.
                UserID = input.ReadString();
                break;
              }
              case 16: {
                Rating = input.ReadInt64();
                break;
              }
              case 26: {
                Region = input.ReadString();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  /// <summary>
  /// Message with no fields: it writes zero bytes, every instance equals every other, and each
  /// instance hashes to 1.
  /// </summary>
  public sealed class TestSendRatingResponse : pb::IMessage<TestSendRatingResponse> {
    private static readonly pb::MessageParser<TestSendRatingResponse> _parser = new pb::MessageParser<TestSendRatingResponse>(() => new TestSendRatingResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingResponse() {
    }

    /// <summary>
    /// Nothing to copy, since the message carries no state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingResponse(TestSendRatingResponse other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestSendRatingResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 follows TestSendRatingRequest in the type info order given in RatingsReflection.
      get { return global::ZalveRel.RatingsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestSendRatingResponse Clone() {
      return new TestSendRatingResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestSendRatingResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestSendRatingResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance is equal to this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching WriteTo, which emits nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merging has no fields to apply, so after the null check the call has no effect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestSendRatingResponse other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Still loops over the input, so any fields present on the wire are consumed and discarded
    /// instead of being left unread.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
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
