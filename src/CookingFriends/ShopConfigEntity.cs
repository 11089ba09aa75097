/*
 * Stores the shop config and exposes its internal lot types as Chests.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvoNix;

namespace CookingFriends
{
    public class ShopConfigEntity : IConfigEntity
    {
        private ConfigShop configShop;

        public Google.Protobuf.IMessage Message => configShop;
        public Google.Protobuf.MessageParser MessageParser => ConfigShop.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configShop = configMessage as ConfigShop;
            if (configShop == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigShop!");
                return;
            }
        }

        /// <summary>
        /// ToList builds a new list on every read, so adding to or removing from it leaves the
        /// config unchanged. It throws if no shop config is set.
        /// </summary>
        public List<LotType> Chests => configShop.InternalLotTypes.ToList();
    }
}
