/*
 * Defines what a browser host must provide: running scripts with or without an awaited string
 * result, posting messages, and reporting whether it is initialized.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RevitConnector.Bridge
{
    public interface IBrowserScriptExecutor
    {
        void ExecuteScript(string script, CancellationToken cancellationToken);

        Task<string> ExecuteScriptWithResultAsync(string script);

        void PostWebMessage(string json);

        bool IsBrowserInitialized { get; }
    }
}
