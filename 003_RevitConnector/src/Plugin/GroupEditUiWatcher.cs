/*
 * Polls on the UI dispatcher whether the active document is being edited as a group and reports
 * each state to EcsHostMethods, which sends groupEditChange when the state changes.
 */
using System.Windows.Threading;
using Newtonsoft.Json.Linq;

namespace RevitConnector.Plugin;

public sealed class GroupEditUiWatcher
{
    private readonly Func<(string id, string title)> _activeDocument;
    private readonly EcsHostMethods _hostMethods;
    private readonly DispatcherTimer _timer;

    public GroupEditUiWatcher(Dispatcher dispatcher, Func<(string id, string title)> activeDocument, EcsHostMethods hostMethods)
    {
        _activeDocument = activeDocument;
        _hostMethods = hostMethods;
        _timer = new DispatcherTimer(TimeSpan.FromMilliseconds(500), DispatcherPriority.Background, (s, e) => Check(), dispatcher);
        _timer.Start();
    }

    private void Check()
    {
        try
        {
            var (id, title) = _activeDocument();
            var answer = JObject.Parse(_hostMethods.isCurrentDocumentEditing(new Dictionary<string, object?> { ["documentId"] = id }));
            var editing = (string?)answer["editType"] == "GROUP_EDIT";
            _hostMethods.PushGroupEditChange(editing, id, title);
        }
        catch (Exception ex)
        {
            PluginLog.Error("GroupEditUiWatcher: check failed", ex);
        }
    }
}
