/*
 * Groups TokenEntry messages into two ordered lists, ActualTokens as field 1 and HistoryTokens as
 * field 2, and serializes each through its own static FieldCodec. Each entry goes on the wire as a
 * separate length-delimited record under its list's tag, so CalculateSize, WriteTo and the reading
 * MergeFrom must all use the matching codec. Both lists are readonly and exposed without setters,
 * so callers change their contents in place rather than replacing them. Merging from another
 * Tokens appends entries instead of replacing them.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  public sealed class Tokens : pb::IMessage<Tokens>
  {
    private static readonly pb::MessageParser<Tokens> _parser = new pb::MessageParser<Tokens>(() => new Tokens());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Tokens> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the TokensReflection descriptor; TokenEntry sits at position 0.
      get { return global::TelteVio.TokensReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tokens() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tokens(Tokens other) : this() {
      // Calls Clone on each list so the new message does not hold the same list objects as the
      // source.
      actualTokens_ = other.actualTokens_.Clone();
      historyTokens_ = other.historyTokens_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Tokens Clone() {
      return new Tokens(this);
    }

    /// <summary>Field number for the "ActualTokens" field.</summary>
    public const int ActualTokensFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), length-delimited; the codec parses
    /// each record with TokenEntry.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.TokenEntry> _repeated_actualTokens_codec
        = pb::FieldCodec.ForMessage(10, global::TelteVio.TokenEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.TokenEntry> actualTokens_ = new pbc::RepeatedField<global::TelteVio.TokenEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.TokenEntry> ActualTokens {
      get { return actualTokens_; }
    }

    /// <summary>Field number for the "HistoryTokens" field.</summary>
    public const int HistoryTokensFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pb::FieldCodec<global::TelteVio.TokenEntry> _repeated_historyTokens_codec
        = pb::FieldCodec.ForMessage(18, global::TelteVio.TokenEntry.Parser);
    private readonly pbc::RepeatedField<global::TelteVio.TokenEntry> historyTokens_ = new pbc::RepeatedField<global::TelteVio.TokenEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::TelteVio.TokenEntry> HistoryTokens {
      get { return historyTokens_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Tokens);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Tokens other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares length and then entries pairwise in order, so the same entries in
      // another order are unequal.
      if(!actualTokens_.Equals(other.actualTokens_)) return false;
      if(!historyTokens_.Equals(other.historyTokens_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists always enter the hash, including when empty.
      hash ^= actualTokens_.GetHashCode();
      hash ^= historyTokens_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Actual entries are written before history entries, each in list order; an empty list
      // writes nothing.
      actualTokens_.WriteTo(output, _repeated_actualTokens_codec);
      historyTokens_.WriteTo(output, _repeated_historyTokens_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += actualTokens_.CalculateSize(_repeated_actualTokens_codec);
      size += historyTokens_.CalculateSize(_repeated_historyTokens_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Tokens other) {
      if (other == null) {
        return;
      }
      // Appends with no duplicate check: merging the same source twice adds its entries twice.
      actualTokens_.Add(other.actualTokens_);
      historyTokens_.Add(other.historyTokens_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 record adds one entry; records of the two lists may be interleaved in
            // the input and each list keeps its arrival order.
            actualTokens_.AddEntriesFrom(input, _repeated_actualTokens_codec);
            break;
          }
          case 18: {
            historyTokens_.AddEntriesFrom(input, _repeated_historyTokens_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
