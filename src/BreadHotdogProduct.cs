/*
 * A hotdog bun product with no behaviour beyond the base product.
 */
using BelvaTro;

public class BreadHotdogProduct : BaseProduct
{
}
