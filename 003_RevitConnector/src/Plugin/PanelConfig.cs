/*
 * Where the web panel is loaded from: the ECSHUB_PANEL_URL setting when it is set, otherwise the
 * default address.
 */
namespace RevitConnector.Plugin;

public static class PanelConfig
{
    public const string SettingName = "ECSHUB_PANEL_URL";
    public const string DefaultUrl = "http://localhost:5173/";

    public static string Resolve()
    {
        var configured = Environment.GetEnvironmentVariable(SettingName);
        return string.IsNullOrWhiteSpace(configured) ? DefaultUrl : configured.Trim();
    }
}
