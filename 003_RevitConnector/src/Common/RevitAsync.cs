/*
 * Runs a delegate in Revit's API context: each call queues the work and raises one shared external
 * event, whose handler runs the queued work in order and completes each call's Task with its result
 * or exception.
 */
using System.Collections.Concurrent;
using Autodesk.Revit.UI;

namespace RevitConnector.Common;

public static class RevitAsync
{
    private static readonly ConcurrentQueue<Action> Pending = new();
    private static readonly Lazy<ExternalEvent> Event = new(() => ExternalEvent.Create(new Handler()));

    public static Task Run(Action action) => Run<object?>(() =>
    {
        action();
        return null;
    });

    public static Task<T> Run<T>(Func<T> func)
    {
        var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Pending.Enqueue(() =>
        {
            try { tcs.SetResult(func()); }
            catch (Exception ex) { tcs.SetException(ex); }
        });
        Event.Value.Raise();
        return tcs.Task;
    }

    private sealed class Handler : IExternalEventHandler
    {
        public void Execute(UIApplication app)
        {
            while (Pending.TryDequeue(out var work)) work();
        }

        public string GetName() => "RevitConnector.RevitAsync";
    }
}
