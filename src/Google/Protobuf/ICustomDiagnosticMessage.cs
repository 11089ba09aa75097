/*
 * Lets a protobuf message supply its own diagnostic string instead of the default formatting.
 */
namespace Google.Protobuf
{
    public interface ICustomDiagnosticMessage : IMessage
    {
        string ToDiagnosticString();
    }
}
