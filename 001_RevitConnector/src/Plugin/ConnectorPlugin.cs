/*
 * Registers a ribbon button and a dockable pane during startup, then fills the pane with the web
 * view once the host application reports it has finished initializing. Initialize must run first:
 * it registers the pane with a placeholder container and subscribes to ApplicationInitialized.
 * That handler builds the bridge, host methods and web view, publishes the view through the static
 * CurrentWebView, and swaps it into the container. Static state lets external commands reach the
 * panel; commands arriving before the view exists are either deferred or rejected.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using RevitConnector.Bridge;
using RevitConnector.WebView;

namespace RevitConnector.Plugin;

public class ConnectorPlugin
{
    private readonly UIControlledApplication _application;
    private HostBridge? _hostBridge;
    private WebView.ConnectorWebView? _webView;
    private EcsHostMethods? _hostMethods;
    // 实现 IDockablePaneProvider 的容器，webview 在
    // ApplicationInitialized 之后再塞进去。
    private DockablePaneContainer? _paneContainer;

    public static WebView.ConnectorWebView? CurrentWebView { get; private set; }

    /// <summary>
    /// Set when a button entrance arrives before the web view exists; OnApplicationInitialized
    /// clears it and replays the signal once.
    /// </summary>
    private static bool _earlyEntrancePending;

    /// <summary>
    /// Platform button (CurHub global) entrance signal. Called from ExternalCommand;
    /// webview is created after ApplicationInitialized, so defer until sidepanel mounted.
    /// </summary>
    public static void NotifyUserEntranceFromButton()
    {
        // The static is read into a local once, so the null check and the call use the same
        // instance.
        var wv = CurrentWebView;
        if (wv != null)
        {
            wv.NotifyEntranceFromButton();
            return;
        }
        // Repeated early clicks collapse into one pending flag, so only one deferred signal is
        // sent.
        _earlyEntrancePending = true;
        PluginLog.Info("Entrance signal (button) before webview ready, deferred");
    }

    /// <summary>
    /// Fixed identifier for the pane; registration and any later lookup of the pane must use this
    /// same value.
    /// </summary>
    private static readonly DockablePaneId DockablePaneId = new DockablePaneId(
        new Guid("D4E5F6A7-B8C9-0123-DEF4-567890123456"));

    /// <summary>
    /// Static readonly, so the cache-busting timestamp is computed once per process, and the side
    /// panel and every quick transfer window share the same URL.
    /// </summary>
    private static readonly string PanelUrl = AppendCacheBust(PanelConfig.Resolve());

    public ConnectorPlugin(UIControlledApplication application)
    {
        _application = application;
    }

    public void Initialize()
    {
        PluginLog.Info("ConnectorPlugin.Initialize, log: " + PluginLog.LogPath);
        CreateRibbonPanel();
        PluginLog.Info("Ribbon panel created");

        _paneContainer = new DockablePaneContainer();
        _application.RegisterDockablePane(DockablePaneId, "ECSHub for Revit", _paneContainer);
        PluginLog.Info("DockablePane registered");

        // Web view creation waits for this event; until it fires, SetupDockablePane can only show
        // the placeholder.
        _application.ControlledApplication.ApplicationInitialized += OnApplicationInitialized;
    }

    public void Shutdown()
    {
        // Only the pane's web view is disposed; it is null if initialization never ran or failed
        // before creating it.
        _webView?.Dispose();
    }

    public static QuickTransferWindow? CreateQuickTransferWindow(string title, string? iconName, string? loadMode)
    {
        // Returns null until OnApplicationInitialized has set both the published web view and the
        // captured application.
        if (CurrentWebView is null || _currentApplication is null)
            return null;

        var uiApp = new Autodesk.Revit.UI.UIApplication(_currentApplication);
        return new QuickTransferWindow(title, iconName, loadMode, uiApp, GetPanelUrl());
    }

    private static Autodesk.Revit.ApplicationServices.Application? _currentApplication;

    private void CreateRibbonPanel()
    {
        RibbonPanel panel;
        // Reuses a panel with the same name on the Add-Ins tab, or creates one there; on any
        // exception it falls back to a tab of its own with the same name, ignoring an
        // ArgumentException from CreateRibbonTab so panel creation is still attempted.
        try
        {
            // 优先尝试插入内置「附加模块」标签页。
            panel = _application.GetRibbonPanels(Tab.AddIns)
                .FirstOrDefault(p => p.Name == RibbonPanelName)
                ?? _application.CreateRibbonPanel(RibbonPanelName);
        }
        catch (Exception ex)
        {
            PluginLog.Error("CreateRibbonPanel on Add-Ins tab failed, fallback to own tab", ex);
            try { _application.CreateRibbonTab(RibbonPanelName); } catch (ArgumentException) { }
            panel = _application.CreateRibbonPanel(RibbonPanelName, RibbonPanelName);
        }

        var assemblyPath = Assembly.GetExecutingAssembly().Location;
        // The button runs ConnectorCommand, located through this assembly's path and the type's
        // full name.
        var buttonData = new PushButtonData("ECSConnector", "模型传输", assemblyPath, typeof(ConnectorCommand).FullName);
        var connectorButton = panel.AddItem(buttonData) as PushButton;
        // The cast yields null if the added item is not a PushButton, in which case the icon and
        // tooltip are skipped.
        if (connectorButton is not null)
        {
            connectorButton.LargeImage = QuickTransferWindow.LoadIcon("ECSHubIcon.png", 32);
            connectorButton.ToolTip = "打开ECSHub标准协同面板，支持模型跨软件传输、版本管理与资产查看";
        }
    }

    private const string RibbonPanelName = "ECSHub";
    private static string AppendCacheBust(string url)
    {
        // Example: "panel.html" becomes "panel.html?time=<ms>", while "panel.html?a=1" becomes
        // "panel.html?a=1&time=<ms>".
        var separator = url.Contains("?") ? "&" : "?";
        return $"{url}{separator}time={DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()}";
    }

    private static string GetPanelUrl()
    {
        return PanelUrl;
    }

    private void OnApplicationInitialized(object? sender, ApplicationInitializedEventArgs e)
    {
        PluginLog.Info("ApplicationInitialized fired, creating WebView content");
        try
        {
            // The sender is kept in a static field so that CreateQuickTransferWindow can later
            // build its own UIApplication.
            _currentApplication = sender as Autodesk.Revit.ApplicationServices.Application;
            var uiApp = new Autodesk.Revit.UI.UIApplication(_currentApplication);
            _hostBridge = new HostBridge(null);
            _hostMethods = new EcsHostMethods(uiApp, _hostBridge, "standard");

            // Keep host synchronized with real document switching/opening results
            // to prevent sub-window commands from targeting stale project context.
            _hostMethods.HookDocumentChanged();
            _hostMethods.HookGroupCommandBindings(_application);

            var panelUrl = GetPanelUrl();

            _webView = new WebView.ConnectorWebView(_hostBridge, _hostMethods, panelUrl, null, false);
            // Published before the deferred flush, so any entrance signal after this point goes
            // straight to the view.
            CurrentWebView = _webView;

            if (_earlyEntrancePending)
            {
                _earlyEntrancePending = false;
                PluginLog.Info("Deferred early entrance signal (button) flushing");
                _webView.NotifyEntranceFromButton();
            }

            // Replaces the placeholder text with the web view inside the already registered
            // container.
            _paneContainer?.SetContent(_webView);
            PluginLog.Info("WebView content set to pane container");
        }
        catch (Exception ex)
        {
            // The exception is logged and swallowed; the pane keeps its placeholder, and if
            // failure came before CurrentWebView was set, DevToolsCommand and quick transfer
            // windows stay unavailable.
            PluginLog.Error("OnApplicationInitialized failed", ex);
        }
    }

    // 实现 IDockablePaneProvider 的简单容器：用一个 Grid 容纳 WebView，
    // 提供 SetContent 让 OnApplicationInitialized 在 webview 就绪后动态更换。
    private class DockablePaneContainer : IDockablePaneProvider
    {
        private readonly Grid _container = new();

        public void SetContent(FrameworkElement content)
        {
            // Invoke runs synchronously on the grid's dispatcher thread, so the children are only
            // touched on the UI thread.
            _container.Dispatcher.Invoke(() =>
            {
                _container.Children.Clear();
                _container.Children.Add(content);
            });
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {
            // The placeholder is added only when the grid is empty, so content already set is not
            // covered.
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
            // The pane opens as a tab behind the Project Browser.
            data.InitialState = new DockablePaneState
            {
                DockPosition = DockPosition.Tabbed,
                TabBehind = Autodesk.Revit.UI.DockablePanes.BuiltInDockablePanes.ProjectBrowser,
            };
        }
    }
}

/// <summary>
/// Opens the web view's developer tools; it returns Failed with a user message when the view has
/// not been created yet.
/// </summary>
[Transaction(TransactionMode.ReadOnly)]
public class DevToolsCommand : IExternalCommand
{
    public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
    {
        try
        {
            var wv = ConnectorPlugin.CurrentWebView;
            if (wv is null)
            {
                PluginLog.Info("DevToolsCommand skipped: WebView not created yet");
                message = "面板尚未初始化，请先点击 ECS Hub 打开面板。";
                return Result.Failed;
            }
            PluginLog.Info("DevToolsCommand.Execute, opening DevTools");
            wv.ShowDevTools();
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
