using Google.Protobuf;

namespace CookingFriends
{
    /// <summary>
    /// One config received from the server: the message it holds now, the parser of its type, and
    /// the update that replaces the message.
    /// </summary>
    public interface IConfigEntity
    {
        IMessage Message { get; }
        MessageParser MessageParser { get; }
        void UpdateConfig(IMessage configMessage);
    }
}
