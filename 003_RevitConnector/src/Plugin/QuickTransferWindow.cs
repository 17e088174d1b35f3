/*
 * A window hosting its own web view of the panel, for a quick transfer opened from a command; its
 * icon and the ribbon button's come from images embedded in the add-in.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Autodesk.Revit.UI;
using RevitConnector.Bridge;
using RevitConnector.WebView;

namespace RevitConnector.Plugin;

public sealed class QuickTransferWindow : Window
{
    private readonly ConnectorWebView _webView;

    public QuickTransferWindow(string title, string iconName, string loadMode, UIApplication uiApp, string panelUrl)
    {
        Title = title;
        Icon = LoadIcon(iconName, 32);
        Width = 960;
        Height = 680;
        var bridge = new HostBridge(dispatch: null);
        var hostMethods = new EcsHostMethods(uiApp, bridge, loadMode);
        hostMethods.HookDocumentChanged();
        _webView = new ConnectorWebView(bridge, hostMethods, panelUrl, dispatch: null, autoShowWhenReady: true);
        Content = _webView;
        Closed += (s, e) => _webView.Dispose();
    }

    /// <summary>Reads res/{name} embedded in the add-in, decoded at the given pixel size; null when absent.</summary>
    public static ImageSource? LoadIcon(string name, int size)
    {
        using var stream = typeof(QuickTransferWindow).Assembly.GetManifestResourceStream("RevitConnector.res." + name);
        if (stream == null) return null;
        var image = new BitmapImage();
        image.BeginInit();
        image.StreamSource = stream;
        image.DecodePixelWidth = size;
        image.CacheOption = BitmapCacheOption.OnLoad;
        image.EndInit();
        image.Freeze();
        return image;
    }
}
