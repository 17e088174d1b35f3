/*
 * Registers a ribbon push button that runs ConnectorCommand and a dockable pane during startup,
 * then waits for Revit's ApplicationInitialized event to build the host bridge, host methods and
 * web view and put the web view into the pane. Initialize must run before that event fires,
 * because it is what subscribes the handler. The web view is published in a static property so
 * static entry points can reach it: the button entrance notification, quick-transfer window
 * creation and DevToolsCommand. Until it exists, those calls defer, return null or fail. The panel
 * URL is resolved once per process with a timestamp query parameter appended.
 */
using System.Reflection;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using RevitConnector.Bridge;
using RevitConnector.WebView;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace RevitConnector.Plugin;

public class ConnectorPlugin
{
    /// <summary>
    /// Assigned only in OnApplicationInitialized, so it is null before then and stays null if that
    /// handler throws before the assignment.
    /// </summary>
    public static ConnectorWebView? CurrentWebView { get; private set; }
    /// <summary>
    /// Remembers a button entrance that arrived before the web view existed; several early calls
    /// collapse into one notification, flushed once.
    /// </summary>
    private static bool _earlyEntrancePending;

    public static void NotifyUserEntranceFromButton()
    {
        var webView = CurrentWebView;
        if (webView != null)
        {
            webView.NotifyEntranceFromButton();
            return;
        }

        _earlyEntrancePending = true;
        PluginLog.Info("Entrance signal (button) before webview ready, deferred");
    }

    /// <summary>
    /// A fixed id, so registration and later lookups refer to one pane.
    /// </summary>
    internal static readonly DockablePaneId DockablePaneId = new(new Guid("D4E5F6A7-B8C9-0123-DEF4-567890123456"));
    /// <summary>
    /// Static initializer, evaluated once per process, so every GetPanelUrl caller, including each
    /// QuickTransferWindow, gets the same timestamped URL.
    /// </summary>
    private static readonly string PanelUrl = AppendCacheBust(PanelConfig.Resolve());
    /// <summary>
    /// Captured from the ApplicationInitialized sender; CreateQuickTransferWindow needs it to build
    /// a UIApplication.
    /// </summary>
    private static Autodesk.Revit.ApplicationServices.Application? _currentApplication;

    private readonly UIControlledApplication _application;

    private HostBridge? _hostBridge;
    private ConnectorWebView? _webView;
    private EcsHostMethods? _hostMethods;
    private DockablePaneContainer? _paneContainer;
    private const string RibbonPanelName = "ECSHub";

    public ConnectorPlugin(UIControlledApplication application)
    {
        _application = application;
    }

    /// <summary>
    /// The pane shows a loading placeholder until OnApplicationInitialized sets the web view as its
    /// content.
    /// </summary>
    public void Initialize()
    {
        PluginLog.Info("ConnectorPlugin.Initialize, log: " + PluginLog.LogPath);
        CreateRibbonPanel();
        PluginLog.Info("Ribbon panel created");

        _paneContainer = new DockablePaneContainer();
        _application.RegisterDockablePane(DockablePaneId, "ECSHub for Revit", _paneContainer);
        PluginLog.Info("DockablePane registered");
        _application.ControlledApplication.ApplicationInitialized += OnApplicationInitialized;
    }

    public void Shutdown()
    {
        _webView?.Dispose();
    }

    /// <summary>
    /// Returns null until OnApplicationInitialized has set both statics, so callers must handle a
    /// missing window.
    /// </summary>
    public static QuickTransferWindow? CreateQuickTransferWindow(string title, string iconName, string loadMode)
    {
        if (CurrentWebView == null || _currentApplication == null)
        {
            return null;
        }

        var uiApp = new UIApplication(_currentApplication);
        return new QuickTransferWindow(title, iconName, loadMode, uiApp, GetPanelUrl());
    }

    private void CreateRibbonPanel()
    {
        RibbonPanel panel;
        try
        {
            // Reuses a panel of the same name already on the Add-Ins tab, creating one only when
            // none exists.
            panel = _application.GetRibbonPanels(Tab.AddIns).FirstOrDefault(p => p.Name == RibbonPanelName)
                    ?? _application.CreateRibbonPanel(RibbonPanelName);
        }
        catch (Exception ex)
        {
            // Some Revit versions/dirty tab states can reject adding panels to the shared Add-Ins tab.
            // Keep the plugin usable by falling back to a dedicated tab.
            PluginLog.Error("CreateRibbonPanel on Add-Ins tab failed, fallback to own tab", ex);
            try
            {
                _application.CreateRibbonTab(RibbonPanelName);
            }
            catch (ArgumentException)
            {
                // Tab may already exist.
            }

            // The fallback panel gets the same name as its dedicated tab.
            panel = _application.CreateRibbonPanel(RibbonPanelName, RibbonPanelName);
        }

        // Revit loads ConnectorCommand from this assembly path when the button is pressed.
        var assemblyPath = Assembly.GetExecutingAssembly().Location;
        var buttonData = new PushButtonData(
            name: "ECSConnector",
            text: "模型传输",
            assemblyName: assemblyPath,
            className: typeof(ConnectorCommand).FullName!);

        // The icon and tooltip are set only when the added item is a PushButton.
        if (panel.AddItem(buttonData) is PushButton button)
        {
            button.LargeImage = RevitConnector.Plugin.QuickTransferWindow.LoadIcon("ECSHubIcon.png", 32);
            button.ToolTip = "打开ECSHub标准协同面板，支持模型跨软件传输、版本管理与资产查看";
        }
    }

    /// <summary>
    /// Failures are logged and swallowed. CurrentWebView then stays null, so DevToolsCommand fails
    /// and CreateQuickTransferWindow returns null.
    /// </summary>
    private void OnApplicationInitialized(object? sender, ApplicationInitializedEventArgs e)
    {
        PluginLog.Info("ApplicationInitialized fired, creating WebView content");

        try
        {
            _currentApplication = sender as Autodesk.Revit.ApplicationServices.Application;
            var uiApp = new UIApplication(_currentApplication!);
            _hostBridge = new HostBridge(dispatch: null);
            _hostMethods = new EcsHostMethods(uiApp, _hostBridge, "standard");
            _hostMethods.HookDocumentChanged();
            _hostMethods.HookGroupCommandBindings(_application);
            _hostMethods.StartGroupEditUiWatcher();
            var panelUrl = GetPanelUrl();
            _webView = new ConnectorWebView(_hostBridge, _hostMethods, panelUrl, dispatch: null, autoShowWhenReady: false);
            // Published before the pending flag is checked, so an entrance call arriving from now
            // on goes straight to the web view.
            CurrentWebView = _webView;
            var webview = _webView!;

            // Delivers a button entrance recorded by NotifyUserEntranceFromButton before the web
            // view existed, then clears the flag so it fires once.
            if (_earlyEntrancePending)
            {
                _earlyEntrancePending = false;
                PluginLog.Info("Deferred early entrance signal (button) flushing");
                webview.NotifyEntranceFromButton();
            }

            // Set content into the pane container
            _paneContainer?.SetContent(_webView);
            PluginLog.Info("WebView content set to pane container");
        }
        catch (Exception ex)
        {
            PluginLog.Error("OnApplicationInitialized failed", ex);
        }
    }

    private static string AppendCacheBust(string url)
    {
        var separator = url.Contains("?") ? "&" : "?";
        return $"{url}{separator}time={DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()}";
    }

    private static string GetPanelUrl() => PanelUrl;

    /// <summary>
    /// DockablePane that hosts the WebView2 content.
    /// SetContent places the WebView into the container on its dispatcher thread;
    /// SetupDockablePane assigns the container to the pane element.
    /// </summary>
    private class DockablePaneContainer : IDockablePaneProvider
    {
        private readonly Grid _container = new();

        /// <summary>
        /// Invoke blocks until the grid's dispatcher thread has swapped the children, removing any
        /// placeholder so only the given content remains.
        /// </summary>
        public void SetContent(FrameworkElement content)
        {
            _container.Dispatcher.Invoke(() =>
            {
                _container.Children.Clear();
                _container.Children.Add(content);
            });
        }

        /// <summary>
        /// The placeholder is added only to an empty grid, so content set earlier is kept; the pane
        /// starts tabbed behind the Project Browser.
        /// </summary>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            if (_container.Children.Count == 0)
            {
                _container.Children.Add(new TextBlock
                {
                    Text = "ECS Connector loading...",
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                    VerticalAlignment = System.Windows.VerticalAlignment.Center,
                });
            }
            PluginLog.Info($"SetupDockablePane called, children={_container.Children.Count}");
            data.FrameworkElement = _container;
            data.InitialState = new DockablePaneState
            {
                DockPosition = DockPosition.Tabbed,
                TabBehind = Autodesk.Revit.UI.DockablePanes.BuiltInDockablePanes.ProjectBrowser,
            };
        }
    }
}

/// <summary>
/// Reports failure with a message until the web view has been created; otherwise it opens the web
/// view's developer tools.
/// </summary>
[Transaction(TransactionMode.ReadOnly)]
public class DevToolsCommand : IExternalCommand
{
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        try
        {
            var plugin = ConnectorPlugin.CurrentWebView;
            if (plugin == null)
            {
                PluginLog.Info("DevToolsCommand skipped: WebView not created yet");
                message = "面板尚未初始化，请先点击 ECS Hub 打开面板。";
                return Result.Failed;
            }

            PluginLog.Info("DevToolsCommand.Execute, opening DevTools");
            plugin.ShowDevTools();
            return Result.Succeeded;
        }
        catch (Exception ex)
        {
            PluginLog.Error("DevToolsCommand.Execute failed", ex);
            message = ex.Message;
            return Result.Failed;
        }
    }
}
