/*
 * Wraps a list of BattleResult messages in a Google.Protobuf message with a single repeated field,
 * number 1. Parser or MergeFrom(CodedInputStream) reads the input and appends each field-1 entry
 * to the list. CalculateSize and WriteTo emit one length-delimited entry per item. The list field
 * is readonly, so once a message is constructed, callers change its contents through Results and
 * cannot assign a new list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>The battle results.</summary>
  public sealed class BattleResults : pb::IMessage<BattleResults> {
    private static readonly pb::MessageParser<BattleResults> _parser = new pb::MessageParser<BattleResults>(() => new BattleResults());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleResults> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleResults() {
    }

    // Construct a new BattleResults object that is a copy of the specified object
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleResults(BattleResults other) : this() {
      // The list is cloned rather than shared, so adding or removing entries on the copy leaves
      // the source's list unchanged.
      results_ = other.results_.Clone();
    }

    /// <summary>Gets the descriptor for this message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return BattleResultsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleResults Clone() {
      return new BattleResults(this);
    }

    /// <summary>Field number for the "Results" field.</summary>
    public const int ResultsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 times 8 plus wire type 2 (length-delimited). WriteTo, CalculateSize and
    /// AddEntriesFrom share this codec, so writing, sizing and reading stay in step.
    /// </summary>
    private static readonly pb::FieldCodec<BattleResult> _repeated_results_codec
        = pb::FieldCodec.ForMessage(10, BattleResult.Parser);
    private readonly pbc::RepeatedField<BattleResult> results_ = new pbc::RepeatedField<BattleResult>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<BattleResult> Results {
      get { return results_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleResults);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleResults other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same results in a different order make
      // two messages unequal.
      if(!results_.Equals(other.results_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= results_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      results_.WriteTo(output, _repeated_results_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += results_.CalculateSize(_repeated_results_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleResults other) {
      if (other == null) {
        return;
      }
      // Entries are appended after the current ones and nothing is matched or replaced, so merging
      // the same source twice doubles its entries.
      results_.Add(other.results_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Any tag other than 10 is
      // skipped, and the class keeps no record of it, so WriteTo will not write it back.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            results_.AddEntriesFrom(input, _repeated_results_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion Designer generated code
