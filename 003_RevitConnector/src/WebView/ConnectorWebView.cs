/*
 * The panel's WebView2 element. It loads the panel URL, hands EcsHostMethods to the page's script
 * as the host object "ecsHost", and is the browser HostBridge posts events through.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Web.WebView2.Wpf;
using RevitConnector.Bridge;
using RevitConnector.Plugin;

namespace RevitConnector.WebView;

public sealed class ConnectorWebView : Border, IBrowserScriptExecutor, IDisposable
{
    private readonly WebView2 _webView = new();
    private readonly HostBridge _hostBridge;
    private readonly EcsHostMethods _hostMethods;
    private readonly Action<Action>? _dispatch;
    private readonly bool _autoShowWhenReady;

    public ConnectorWebView(HostBridge hostBridge, EcsHostMethods hostMethods, string panelUrl, Action<Action>? dispatch = null, bool autoShowWhenReady = false)
    {
        _hostBridge = hostBridge;
        _hostMethods = hostMethods;
        _dispatch = dispatch;
        _autoShowWhenReady = autoShowWhenReady;
        Child = _webView;
        // With autoShowWhenReady set, the control stays hidden until a navigation completes, so
        // the page is not shown before it loads.
        Visibility = autoShowWhenReady ? Visibility.Hidden : Visibility.Visible;
        _webView.CoreWebView2InitializationCompleted += (s, e) =>
        {
            if (!e.IsSuccess)
            {
                // When initialization fails, nothing navigates and the bridge is never attached,
                // so HostBridge keeps queuing events.
                PluginLog.Error("ConnectorWebView: WebView2 initialization failed", e.InitializationException);
                return;
            }
            // Added before navigating, so the page's script can reach ecsHost as soon as it runs.
            _webView.CoreWebView2.AddHostObjectToScript("ecsHost", _hostMethods);
            // Runs after every completed navigation, reloads included, so each one re-attaches the
            // bridge and flushes its queue.
            _webView.CoreWebView2.NavigationCompleted += (_, _) => OnReady();
            _webView.CoreWebView2.Navigate(panelUrl);
        };
        // The task is discarded; the outcome is handled in the initialization-completed handler
        // above.
        _ = _webView.EnsureCoreWebView2Async();
    }

    /// <summary>
    /// Becomes true once CoreWebView2 exists, which can be before the page finishes loading;
    /// HostBridge.Flush checks it.
    /// </summary>
    public bool IsBrowserInitialized => _webView.CoreWebView2 != null;

    public void ExecuteScript(string script, CancellationToken cancellationToken) =>
        Run(() =>
        {
            // Cancellation is checked only once, on the UI thread, before the script starts; the
            // script's result is discarded.
            if (!cancellationToken.IsCancellationRequested && IsBrowserInitialized)
                _ = _webView.CoreWebView2.ExecuteScriptAsync(script);
        });

    /// <summary>
    /// Blocks the caller while marshaling to the control's dispatcher; before initialization it
    /// returns the JSON text "null".
    /// </summary>
    public Task<string> ExecuteScriptWithResultAsync(string script) =>
        Dispatcher.Invoke(() => IsBrowserInitialized ? _webView.CoreWebView2.ExecuteScriptAsync(script) : Task.FromResult("null"));

    public void PostWebMessage(string json) =>
        Run(() =>
        {
            // Messages posted before initialization are dropped here, which is why HostBridge
            // flushes only after IsBrowserInitialized.
            if (IsBrowserInitialized) _webView.CoreWebView2.PostWebMessageAsJson(json);
        });

    /// <summary>
    /// The ribbon button opened the panel; the bridge holds the event until the page is loaded and
    /// attached.
    /// </summary>
    public void NotifyEntranceFromButton() => _hostBridge.SendEvent("entrance", "{\"source\":\"button\"}");

    public void ShowDevTools() => Run(() => _webView.CoreWebView2?.OpenDevToolsWindow());

    public void Dispose() => _webView.Dispose();

    private void OnReady()
    {
        if (_autoShowWhenReady) Visibility = Visibility.Visible;
        _hostBridge.Attach(this);
    }

    private void Run(Action action)
    {
        // Uses the supplied dispatch delegate when there is one; otherwise Dispatcher.Invoke
        // blocks the caller until the action has run on the control's thread.
        if (_dispatch != null) _dispatch(action);
        else Dispatcher.Invoke(action);
    }
}
