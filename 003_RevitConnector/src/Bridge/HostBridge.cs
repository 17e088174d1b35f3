/*
 * Delivers host events to the page. Each event is posted as a JSON web message
 * {"type":"event"|"progress","name":...,"payload":...} through the attached browser; events sent
 * before a browser is attached and initialized are queued and delivered when one is.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RevitConnector.Bridge
{
    public sealed class HostBridge
    {
        private readonly Action<Action>? _dispatch;
        private readonly Queue<string> _pending = new();
        private readonly object _gate = new();
        private IBrowserScriptExecutor? _browser;

        /// <param name="dispatch">Runs delivery on the browser's thread; null delivers on the caller's thread.</param>
        public HostBridge(Action<Action>? dispatch = null)
        {
            _dispatch = dispatch;
        }

        /// <summary>Attaches the browser and flushes queued events when it is initialized.</summary>
        public void Attach(IBrowserScriptExecutor browser)
        {
            lock (_gate) _browser = browser;
            Flush();
        }

        public void SendEvent(string name, string json) => Send("event", name, json);

        public void SendProgress(string name, string json) => Send("progress", name, json);

        private void Send(string type, string name, string json)
        {
            JToken payload;
            try { payload = string.IsNullOrEmpty(json) ? JValue.CreateNull() : JToken.Parse(json); }
            catch (JsonReaderException) { payload = new JValue(json); }
            var message = new JObject { ["type"] = type, ["name"] = name, ["payload"] = payload }.ToString(Formatting.None);
            lock (_gate) _pending.Enqueue(message);
            Flush();
        }

        /// <summary>Posts every queued message when the attached browser is initialized.</summary>
        public void Flush()
        {
            var browser = _browser;
            if (browser == null || !browser.IsBrowserInitialized) return;
            var messages = new List<string>();
            lock (_gate)
                while (_pending.Count > 0) messages.Add(_pending.Dequeue());
            if (messages.Count == 0) return;
            void Post()
            {
                foreach (var m in messages) browser.PostWebMessage(m);
            }
            if (_dispatch != null) _dispatch(Post); else Post();
        }
    }
}
