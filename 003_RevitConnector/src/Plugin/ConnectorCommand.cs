/*
 * The ribbon button's command: shows the connector's dockable pane and signals the entrance to the
 * panel.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitConnector.Plugin;

[Transaction(TransactionMode.ReadOnly)]
public class ConnectorCommand : IExternalCommand
{
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        try
        {
            commandData.Application.GetDockablePane(ConnectorPlugin.DockablePaneId).Show();
            ConnectorPlugin.NotifyUserEntranceFromButton();
            return Result.Succeeded;
        }
        catch (Exception ex)
        {
            PluginLog.Error("ConnectorCommand.Execute failed", ex);
            message = ex.Message;
            return Result.Failed;
        }
    }
}
