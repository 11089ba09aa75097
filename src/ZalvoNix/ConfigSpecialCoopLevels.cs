/*
 * A protobuf message that holds one repeated list of SpecialCoopLevelConfig entries, carried as
 * field 1 with wire tag 10. Input is read by the static Parser or by MergeFrom(CodedInputStream),
 * which appends each tag-10 entry and skips every other field. WriteTo and CalculateSize share one
 * codec, so the computed size matches the bytes written. Clone copies the list, while
 * MergeFrom(other) appends the other message's entries instead of replacing the current ones.
 */
namespace ZalvoNix;

using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;

public sealed class ConfigSpecialCoopLevels : IMessage<ConfigSpecialCoopLevels>
{
    private static readonly MessageParser<ConfigSpecialCoopLevels> _parser = new(() => new ConfigSpecialCoopLevels());
    /// <summary>
    /// Tag 10 is the field number shifted left three bits plus wire type 2 (length-delimited): (1
    /// &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly FieldCodec<SpecialCoopLevelConfig> _repeated_specialCoopLevels_codec
        = FieldCodec.ForMessage(10, SpecialCoopLevelConfig.Parser);

    /// <summary>
    /// The list is readonly and never null; callers change it through SpecialCoopLevels, which has
    /// no setter.
    /// </summary>
    private readonly RepeatedField<SpecialCoopLevelConfig> specialCoopLevels_ = new();

    [DebuggerNonUserCode]
    public ConfigSpecialCoopLevels()
    {
    }

    [DebuggerNonUserCode]
    public ConfigSpecialCoopLevels(ConfigSpecialCoopLevels other) : this()
    {
        // A null argument throws here when the constructor reads its list.
        specialCoopLevels_ = other.specialCoopLevels_.Clone();
    }

    [DebuggerNonUserCode]
    public static MessageParser<ConfigSpecialCoopLevels> Parser
    {
        get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
    {
        // Index 1 is the second message type in the file descriptor, so this depends on the
        // declaration order in that descriptor.
        get { return ConfigSpecialCoopLevelsReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ConfigSpecialCoopLevels Clone()
    {
        return new ConfigSpecialCoopLevels(this);
    }

    /// <summary>Field number for the "special_coop_levels" field.</summary>
    public const int SpecialCoopLevelsFieldNumber = 1;
    [DebuggerNonUserCode]
    public RepeatedField<SpecialCoopLevelConfig> SpecialCoopLevels
    {
        get { return specialCoopLevels_; }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object? other)
    {
        return Equals(other as ConfigSpecialCoopLevels);
    }

    [DebuggerNonUserCode]
    public bool Equals(ConfigSpecialCoopLevels? other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }

        if (ReferenceEquals(other, this))
        {
            return true;
        }

        // The lists are compared element by element in order, so the same entries in a different
        // order are not equal.
        if (!specialCoopLevels_.Equals(other.specialCoopLevels_)) return false;
        return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode()
    {
        var hash = 1;
        // XOR into a start value of 1 keeps equal lists at equal hashes, which matches Equals.
        hash ^= specialCoopLevels_.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString()
    {
        return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output)
    {
        // An empty list writes no bytes.
        specialCoopLevels_.WriteTo(output, _repeated_specialCoopLevels_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize()
    {
        var size = 0;
        size += specialCoopLevels_.CalculateSize(_repeated_specialCoopLevels_codec);
        return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ConfigSpecialCoopLevels other)
    {
        if (other == null)
        {
            return;
        }

        // Entries are appended and duplicates are kept.
        specialCoopLevels_.Add(other.specialCoopLevels_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input)
    {
        uint tag;
        // ReadTag returns 0 at the end of input, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // Unknown fields are dropped, so writing the message again loses them.
                    input.SkipLastField();
                    break;
                case 10:
                    {
                        // Each tag-10 occurrence adds entries, so repeated occurrences accumulate
                        // in wire order.
                        specialCoopLevels_.AddEntriesFrom(input, _repeated_specialCoopLevels_codec);
                        break;
                    }
            }
        }
    }
}
