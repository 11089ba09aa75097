/*
 * A level controller that creates wares by type and destroys their views.
 */
using BelvaTro;

public interface IWareController : IController
{
    BaseWare CreateWare(WareTypeID type, int netId = -1);
    void DestroyWareView(BaseWare ware);
}
