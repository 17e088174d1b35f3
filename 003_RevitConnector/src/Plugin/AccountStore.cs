/*
 * Keeps the signed-in account in a JSON file under the user's application data, so the next
 * session starts with the same account.
 */
using System.IO;
using Newtonsoft.Json;

namespace RevitConnector.Plugin;

public static class AccountStore
{
    public sealed class Account
    {
        public string AccessToken { get; set; } = string.Empty;
        public string UserId { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string AccountName { get; set; } = string.Empty;
        public string DisplayName { get; set; } = string.Empty;
        public string ProductCode { get; set; } = string.Empty;
        public DateTime SavedAtUtc { get; set; }
    }

    /// <summary>
    /// Computed on each access; the file sits in a RevitConnector folder under the roaming
    /// application data folder.
    /// </summary>
    internal static string FilePath => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "RevitConnector", "account.json");

    /// <summary>Null when no account was saved or the file cannot be read.</summary>
    public static Account? TryLoad()
    {
        try
        {
            if (!File.Exists(FilePath)) return null;
            var account = JsonConvert.DeserializeObject<Account>(File.ReadAllText(FilePath));
            // A file that deserializes to null, or whose AccessToken is empty or missing, is
            // treated as having no saved account.
            return string.IsNullOrEmpty(account?.AccessToken) ? null : account;
        }
        catch (Exception ex)
        {
            // Any failure, including malformed JSON or an unreadable file, is logged and reported
            // as no account.
            PluginLog.Error("AccountStore: load failed", ex);
            return null;
        }
    }

    public static void Save(Account account)
    {
        try
        {
            // Stamps the caller's own object before writing. Failures are logged, not thrown, so
            // the caller cannot tell whether the save worked.
            account.SavedAtUtc = DateTime.UtcNow;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath)!);
            // Replaces any previously saved account.
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(account, Formatting.Indented));
        }
        catch (Exception ex)
        {
            PluginLog.Error("AccountStore: save failed", ex);
        }
    }

    public static void Clear()
    {
        try
        {
            // A missing file is a no-op; a failed delete is logged only.
            if (File.Exists(FilePath)) File.Delete(FilePath);
        }
        catch (Exception ex)
        {
            PluginLog.Error("AccountStore: clear failed", ex);
        }
    }
}
