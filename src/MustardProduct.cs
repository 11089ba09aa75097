/// <summary>
/// A mustard product with no behaviour beyond the base product.
/// </summary>
public class MustardProduct : BaseProduct
{
}
