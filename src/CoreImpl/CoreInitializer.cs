/*
 * Registers the Unity console writer for all loggers, then calls AppSinglePoint.Create with new
 * data, storage and network-factory objects, the last built from serverAddress.
 */
using Core.Logging;

namespace CoreImpl
{
    public static class CoreInitializer
    {
        public static void Init(string serverAddress)
        {
            LogManager.RegisterLogWriter(new Logging.UnityLogWriter());
            Core.App.AppSinglePoint.Create(new App.AppData(), new App.AppStorage(), new App.AppNetworkFactory(serverAddress));
        }
    }
}
