/*
 * A bread product with no behaviour beyond the base product.
 */
using BelvaTro;

public class BreadProduct : BaseProduct
{
}
