/*
 * Holds the customers config as a protobuf message and looks up single customer entries by type.
 * UpdateConfig must store a ConfigCustomers message before FindCustomer is used.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

namespace CookingFriends
{
    public class CustomerConfigEntity: IConfigEntity
    {
        private ConfigCustomers configCustomers;

        public IMessage Message
        {
            get { return configCustomers; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigCustomers.Parser; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configCustomers = configMessage as ConfigCustomers;
            if (configCustomers == null)
            {
                Debug.LogError("Message is not ConfigCustomers!");
            }
        }

        /// <summary>
        /// Returns the first customer whose Id matches, or null when none does.
        /// </summary>
        public ConfigCustomers.Types.CustomerConfig FindCustomer(CustomerTypeID typeId)
        {
            foreach (var customerConfig in configCustomers.Customers)
            {
                if (customerConfig.Id == typeId)
                {
                    return customerConfig;
                }
            }

            return null;
        }
    }
}
