/// <summary>
/// A ketchup product with no behaviour beyond the base product.
/// </summary>
public class KetchupProduct : BaseProduct
{
}
