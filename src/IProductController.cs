/*
 * A level controller that creates products by type and destroys their views.
 */
using BelvaTro;

public interface IProductController : IController
{
    BaseProduct CreateProduct(ProductTypeID type, int netId = -1);
    void DestroyProductView(BaseProduct product);
}
