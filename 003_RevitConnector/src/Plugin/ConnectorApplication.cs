/*
 * The add-in's entry point, named by RevitConnector.addin: on startup it preloads the native
 * melvavel library and creates and initializes ConnectorPlugin; on shutdown it shuts it down.
 */
using Autodesk.Revit.UI;

namespace RevitConnector.Plugin;

public class ConnectorApplication : IExternalApplication
{
    private ConnectorPlugin? _plugin;

    public Result OnStartup(UIControlledApplication application)
    {
        MelvavelNativeLoader.EnsureLoaded();
        _plugin = new ConnectorPlugin(application);
        _plugin.Initialize();
        return Result.Succeeded;
    }

    public Result OnShutdown(UIControlledApplication application)
    {
        _plugin?.Shutdown();
        return Result.Succeeded;
    }
}
