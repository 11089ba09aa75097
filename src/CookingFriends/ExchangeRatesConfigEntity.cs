/*
 * Holds the exchange-rates config as a protobuf message and looks up rate values by exchange type,
 * optionally narrowed by rarity. Both lookups return the first match in config order. When nothing
 * matches they log an error and return -1.
 */
using Google.Protobuf;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using MessageParser = Google.Protobuf.MessageParser;

namespace CookingFriends
{
    public class ExchangeRatesConfigEntity : IConfigEntity
    {
        private ConfigExchangeRates configExchangeRate;

        public IMessage Message
        {
            get { return configExchangeRate; }
        }

        public MessageParser MessageParser
        {
            get { return ConfigExchangeRates.Parser; }
        }

        public ConfigExchangeRates Config
        {
            get { return configExchangeRate; }
        }

        public void UpdateConfig(IMessage configMessage)
        {
            configExchangeRate = configMessage as ConfigExchangeRates;
            if (configExchangeRate == null)
            {
                Debug.LogError("Message is not ExchangeRateConfig!");
            }
        }

        /// <summary>
        /// Ignores SubType, so when several rates share an exchange type the earliest entry wins. A
        /// return of -1 means no rate was found.
        /// </summary>
        public double GetRateValue(ExchangeType exchangeType)
        {
            foreach (ExchangeRateConfig gameConfig in configExchangeRate.ExchangeRates)
            {
                if (gameConfig.ExchangeType == exchangeType)
                {
                    return gameConfig.Value;
                }
            }

            Debug.LogError($"Don't find exhange type: {exchangeType}");
            return -1;
        }
        
        /// <summary>
        /// Matches both the exchange type and SubType, comparing SubType with the rarity's integer
        /// value. The error message names only the exchange type.
        /// </summary>
        public double GetRateByType(ExchangeType exchangeType, RarityTypeID rarityTypeId)
        {
            foreach (ExchangeRateConfig gameConfig in configExchangeRate.ExchangeRates)
            {
                if (gameConfig.ExchangeType == exchangeType && gameConfig.SubType == (int) rarityTypeId)
                {
                    return gameConfig.Value;
                }
            }

            Debug.LogError($"Don't find exhange type: {exchangeType}");
            return -1;
        }
    }
}
