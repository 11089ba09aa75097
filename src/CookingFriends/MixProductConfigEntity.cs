/*
 * Stores the mixed product config message and exposes it unchanged through Config, with no lookups
 * of its own.
 */
namespace CookingFriends
{
    public class MixProductConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigGameMixProduct configGameMixProduct;

        public Google.Protobuf.IMessage Message => configGameMixProduct;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigGameMixProduct.Parser;
        public ZalvoNix.ConfigGameMixProduct Config => configGameMixProduct;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            // A message of another type leaves Config null and only logs an error.
            configGameMixProduct = configMessage as ZalvoNix.ConfigGameMixProduct;
            if (configGameMixProduct == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigGameMixProduct!");
                return;
            }
        }
    }
}
