/*
 * The add-in's log: one line per entry, appended to a file under the user's local application
 * data. Logging never throws into its caller.
 */
using System.IO;

namespace RevitConnector.Plugin;

public static class PluginLog
{
    private static readonly object Gate = new();

    /// <summary>%LOCALAPPDATA%/RevitConnector/logs/connector.log; the folder is created on first write.</summary>
    public static string LogPath { get; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "RevitConnector", "logs", "connector.log");

    public static void Info(string message) => Write("INFO", message);

    public static void Error(string message, Exception? ex) =>
        Write("ERROR", ex == null ? message : message + ": " + ex);

    private static void Write(string level, string message)
    {
        try
        {
            lock (Gate)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogPath)!);
                File.AppendAllText(LogPath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}");
            }
        }
        catch
        {
            // A log that cannot be written must not break the add-in.
        }
    }
}
