/*
 * Stores the products config and finds a product config by its product type id.
 */
namespace CookingFriends
{
    public class ProductConfigEntity : IConfigEntity
    {
        private ZalvoNix.ConfigProducts configProducts;

        public Google.Protobuf.IMessage Message => configProducts;
        public Google.Protobuf.MessageParser MessageParser => ZalvoNix.ConfigProducts.Parser;

        public void UpdateConfig(Google.Protobuf.IMessage configMessage)
        {
            configProducts = configMessage as ZalvoNix.ConfigProducts;
            // A mismatched message sets the field to null and only logs an error, so FindProduct
            // would then throw.
            if (configProducts == null)
            {
                UnityEngine.Debug.LogError("Message is not ConfigProducts!");
                return;
            }
        }

        public ZalvoNix.ProductConfig FindProduct(BelvaTro.ProductTypeID productType)
        {
            // Linear scan in which the first product with a matching id wins; null means no
            // product matched.
            foreach (var product in configProducts.Products)
            {
                if (product.Id == productType)
                    return product;
            }

            return null;
        }
    }
}
