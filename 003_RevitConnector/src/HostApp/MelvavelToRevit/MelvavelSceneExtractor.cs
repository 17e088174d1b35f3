/*
 * Reads a loaded melvavel model into MelvavelSceneData: one component per element with its
 * properties, in table order. Progress is reported as (done, total) elements; cancellation is
 * checked per element.
 */
using melvavel;

namespace RevitConnector.HostApp.MelvavelToRevit;

public static class MelvavelSceneExtractor
{
    public static MelvavelSceneData Extract(ModelManager modelManager, double tolerance, CancellationToken token, Action<int, int>? progress)
    {
        var scene = new MelvavelSceneData();
        var elements = modelManager.GetElementTable();
        var total = (int)elements.Size();
        elements.Foreach(element =>
        {
            token.ThrowIfCancellationRequested();
            var component = new MelvavelComponentData { Key = element.GetId(), Name = element.GetName() };
            element.GetProps().Foreach(p =>
            {
                component.Properties.Add((p.GetGroupName(), p.GetName(), p.GetValue()));
                return true;
            });
            scene.Components.Add(component);
            progress?.Invoke(scene.Components.Count, total);
            return true;
        });
        return scene;
    }
}
