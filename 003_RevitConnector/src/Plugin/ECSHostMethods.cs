/*
 * Connects a hosted web panel to Revit: its public methods answer panel queries and actions as
 * JSON strings and push events back through HostBridge. Project documents get an identity that is
 * cached under CreationGUID|Title, read from or written into the document, and replaced after a
 * later Save As. Receive requests run ReceiveOperation in background tasks keyed modelId@seqNum,
 * and duplicate requests join as followers that get the same result. DocumentChanged events on
 * received groups are sorted into sync operations, queued, and applied in transactions on the next
 * Idling call while no receive or import runs, then reported to the panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Diagnostics;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using RevitConnector.Bridge;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Operations.Receive;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Newtonsoft.Json;

namespace RevitConnector.Plugin
{
    /// <summary>
    /// Exposed to COM with a dual class interface so COM clients can call its public members by
    /// name; each public query returns a JSON string built by J.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class EcsHostMethods
    {
        private readonly UIApplication _uiApp;
        private readonly HostBridge _hostBridge;
        /// <summary>
        /// Token passed to every new ReceiveOperation; set at sign-in, cleared at sign-out and
        /// restored from AccountStore in the constructor.
        /// </summary>
        private string _accessToken = string.Empty;
        private AccountStore.Account? _savedAccount;

        /// <summary>
        /// Receives in flight, keyed "modelId@seqNum"; a finished task removes its entry only if
        /// the entry still holds its own operation.
        /// </summary>
        private readonly Dictionary<string, ReceiveOperation> _activeReceives = new();
        /// <summary>
        /// Extra request ids that asked for a receive already in flight, keyed like
        /// _activeReceives; they are answered with the leader's result when it ends.
        /// </summary>
        private readonly Dictionary<string, List<string>> _followerRequestIds = new();
        /// <summary>
        /// Guards _activeReceives and _followerRequestIds, which are used both by the request
        /// handlers and by the background tasks started with Task.Run.
        /// </summary>
        private readonly object _receiveLock = new();
        private bool _documentChangedHooked;
        /// <summary>
        /// Set by the first ACT_APP_MOUNTED; AppMounted is raised only on that transition.
        /// </summary>
        private bool _appMounted;
        public event Action? AppMounted;
        public bool IsAppMounted => _appMounted;
        /// <summary>
        /// Key and identity of the project being closed, captured in OnDocumentClosing and consumed
        /// by OnDocumentClosed, which resets them to empty.
        /// </summary>
        private string _closingDocKey = string.Empty;
        /// <summary>
        /// Last document pushed as active, held both by reference and by its CreationGUID|Title
        /// key; used to drop repeated ViewActivated events for the same document.
        /// </summary>
        private string _lastActiveDocKey = string.Empty;
        private (string documentId, string documentName) _closingDocInfo;
        /// <summary>
        /// Set when a group-edit temporary document starts closing, so the matching closed event
        /// sends nothing to the panel.
        /// </summary>
        private bool _closingIsGroupEditTemp;
        private GroupEditUiWatcher? _groupEditUiWatcher;
        private Document? _lastActiveDoc;
        private bool _groupCommandBound;
        /// <summary>
        /// Most recent ungroup or delete command seen by the command bindings, with its time and
        /// document identity; PeekGroupCommandIntent honours it for 15 seconds.
        /// </summary>
        private string?    _lastGroupCommandKind;
        private DateTime   _lastGroupCommandAt = DateTime.MinValue;
        private string?    _lastGroupCommandDocId;
        private const double GroupCommandIntentWindowSeconds = 15;
        /// <summary>
        /// Group sync operations waiting for the next Idling flush; the Idling handler is attached
        /// only while _groupOpsFlushHooked is true.
        /// </summary>
        private readonly List<GroupSyncOp> _pendingGroupOps = new();
        private bool _groupOpsFlushHooked;
        private readonly string _loadMode;
        /// <summary>
        /// In-memory copy of the active project's produced and consumed bindings;
        /// EnsureBindingCache reloads it when the document or its key changes.
        /// </summary>
        private Document? _cacheDoc;
        private readonly Dictionary<string, List<string>> _producedCache = new();
        private readonly Dictionary<string, List<string>> _consumedCache = new();
        private string _cacheDocKey = string.Empty;
        /// <summary>
        /// Removes and returns the follower request ids for a receive key, or a new empty list.
        /// Callers hold _receiveLock, so no follower can join between taking the list and dropping
        /// the active entry.
        /// </summary>
        private List<string> TakeFollowers(string receiveKey)
        {
            if (_followerRequestIds.TryGetValue(receiveKey, out var followers))
            {
                _followerRequestIds.Remove(receiveKey);
                return followers;
            }
            return new List<string>();
        }

        /// <summary>
        /// Shared by every instance: maps CreationGUID|Title to the identity handed to the panel,
        /// so all callers agree on an open document's id.
        /// </summary>
        private static readonly Dictionary<string, string> _docIdentities = new();
        private static readonly object _identityLock = new();
        /// <summary>
        /// Creation GUIDs of documents that have been seen with a file path;
        /// RegenerateIdentityAfterSaveAs uses it to tell a first save from a later Save As.
        /// </summary>
        private static readonly HashSet<string> _docsWithDiskPath = new();

        /// <summary>
        /// Prefers the file name taken from PathName, which keeps the extension. Falls back to
        /// Title when there is no path or reading the path throws; a null document yields an empty
        /// string.
        /// </summary>
        private static string GetDocumentNameWithExtension(Document? doc)
        {
            if (doc is null) return string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(doc.PathName))
                    return System.IO.Path.GetFileName(doc.PathName);
            }
            catch { }
            return doc.Title ?? string.Empty;
        }

        /// <summary>
        /// Returns the identity the panel sees. Family documents and group-edit temporary documents
        /// use their CreationGUID directly and are never cached; null gives an empty string.
        /// Project documents resolve in this order: the cache by CreationGUID|Title, then the value
        /// stored in the document, then a new GUID. The stored value is read outside the lock and
        /// the cache is checked again afterwards. A new identity is kept only in memory here;
        /// EnsureIdentityPersisted writes it later.
        /// </summary>
        internal static string GetDocumentId(Document? doc)
        {
            if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc))
            {
                try { return doc?.CreationGUID.ToString("D") ?? string.Empty; }
                catch { return string.Empty; }
            }
            var key = GetDocKey(doc);
            try
            {
                // Records that this document has a path, so a later Save As counts as a re-save
                // rather than a first save.
                if (!string.IsNullOrEmpty(doc.PathName))
                {
                    lock (_identityLock)
                        _docsWithDiskPath.Add(doc.CreationGUID.ToString("D"));
                }
            }
            catch { }
            lock (_identityLock)
            {
                if (_docIdentities.TryGetValue(key, out var cached)) return cached;
            }

            string? stored = null;
            try { stored = MelvavelIdentityStorage.Read(doc); }
            catch (Exception ex) { PluginLog.Error("GetDocumentId: read ECS_GUID failed", ex); }

            lock (_identityLock)
            {
                // Another caller may have filled the key while the document was read outside the
                // lock; its value is returned so both callers agree.
                if (_docIdentities.TryGetValue(key, out var raced)) return raced;
                if (!string.IsNullOrEmpty(stored))
                {
                    // The stored value is already the identity of another open document, so this
                    // one gets a new identity in memory and the panel can tell them apart. The
                    // stored value stays in the document until EnsureIdentityPersisted finds it
                    // differs and writes the new one.
                    if (_docIdentities.ContainsValue(stored))
                    {
                        var regenerated = Guid.NewGuid().ToString("D");
                        _docIdentities[key] = regenerated;
                        PluginLog.Info($"ECS_GUID: conflict with another open document, regenerated: old={stored}, new={regenerated}, doc='{doc.Title}'");
                        return regenerated;
                    }
                    _docIdentities[key] = stored;
                    PluginLog.Info($"ECS_GUID: loaded from document: {stored}, doc='{doc.Title}'");
                    return stored;
                }
                // No stored value: a new GUID is cached now and written only when
                // EnsureIdentityPersisted runs, which happens after a bind or a recorded consumed
                // version.
                var fresh = Guid.NewGuid().ToString("D");
                _docIdentities[key] = fresh;
                PluginLog.Info($"ECS_GUID: generated (pending persist): {fresh}, doc='{doc.Title}'");
                return fresh;
            }
        }

        /// <summary>
        /// Writes the cached identity into the document only when the stored value differs, and
        /// does nothing without a cached identity. Its callers run it inside RevitAsync.Run;
        /// Write's result only decides whether success is logged.
        /// </summary>
        private static void EnsureIdentityPersisted(Document? doc)
        {
            if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
            try
            {
                var key = GetDocKey(doc);
                string? memory;
                lock (_identityLock)
                    _docIdentities.TryGetValue(key, out memory);
                if (string.IsNullOrEmpty(memory)) return;
                if (MelvavelIdentityStorage.Read(doc) == memory) return;
                if (MelvavelIdentityStorage.Write(doc, memory))
                    PluginLog.Info($"ECS_GUID: persisted {memory}, doc='{doc.Title}'");
            }
            catch (Exception ex) { PluginLog.Error("EnsureIdentityPersisted failed", ex); }
        }
        /// <summary>
        /// Last editing state sent as groupEditChange; PushGroupEditChange compares against it to
        /// drop repeats.
        /// </summary>
        public bool GroupEditPushedState { get; internal set; }

        /// <summary>
        /// Creates the watcher once. It is bound to the dispatcher of the calling thread and to a
        /// callback that reports the active document's identity and title.
        /// </summary>
        public void StartGroupEditUiWatcher()
        {
            if (_groupEditUiWatcher != null) return;
            _groupEditUiWatcher = new GroupEditUiWatcher(System.Windows.Threading.Dispatcher.CurrentDispatcher,
                () =>
                {
                    var d = _uiApp.ActiveUIDocument?.Document;
                    return (d == null ? string.Empty : GetDocumentId(d), d?.Title ?? string.Empty);
                }, this);
        }

        /// <summary>
        /// Resolves identity and title from the active document; with no active document both are
        /// empty.
        /// </summary>
        private void PushGroupEditChange(bool editing)
        {
            var doc = _uiApp.ActiveUIDocument?.Document;
            PushGroupEditChange(editing, doc == null ? string.Empty : GetDocumentId(doc), doc?.Title ?? string.Empty);
        }

        /// <summary>
        /// Sends groupEditChange only when the state changes, so pushing editing=true twice sends
        /// one event. The state is recorded before SendEvent runs.
        /// </summary>
        public void PushGroupEditChange(bool editing, string documentId, string documentName)
        {
            try
            {
                if (editing == GroupEditPushedState)
                {
                    PluginLog.Info($"GroupWatch: groupEditChange deduped (already pushed editing={editing})");
                    return;
                }
                GroupEditPushedState = editing;
                var payloadJson = JsonConvert.SerializeObject(new
                {
                    payload = new
                    {
                        editing,
                        editMode = editing ? "GROUP_EDIT" : "None",
                        documentId,
                        documentName
                    },
                    status = "success"
                });
                _hostBridge.SendEvent("groupEditChange", payloadJson);
                PluginLog.Info($"GroupWatch: groupEditChange sent, editing={editing}, documentId={documentId}, doc='{documentName}'");
            }
            catch (Exception ex)
            {
                PluginLog.Error("GroupWatch: push groupEditChange failed", ex);
            }
        }

        /// <summary>
        /// Attaches the document and view handlers once; repeated calls stop at the guard. These
        /// events feed identity bookkeeping, activeDocumentChange pushes and the group watch.
        /// </summary>
        public void HookDocumentChanged()
        {
            if (_documentChangedHooked) return;
            _documentChangedHooked = true;

            _uiApp.ViewActivated += OnViewActivated;
            _uiApp.Application.DocumentOpened += OnDocumentOpened;
            _uiApp.Application.DocumentClosing += OnDocumentClosing;
            _uiApp.Application.DocumentClosed += OnDocumentClosed;
            _uiApp.Application.DocumentSaved += OnDocumentSaved;
            _uiApp.Application.DocumentSavedAs += OnDocumentSavedAs;
            _uiApp.Application.DocumentChanged += OnApplicationDocumentChanged;

            PluginLog.Info("activeDocumentChange hooks registered (ViewActivated/DocumentOpened/DocumentClosing/DocumentClosed/DocumentSaved/DocumentSavedAs/DocumentChanged)");
        }
        /// <summary>
        /// Binds the ungroup and delete commands once, so their BeforeExecuted records an intent.
        /// Each binding is attempted separately, so one failing leaves the other in place.
        /// </summary>
        public void HookGroupCommandBindings(UIControlledApplication application)
        {
            if (_groupCommandBound) return;
            _groupCommandBound = true;
            TryBindCommand(application, "ID_EDITGROUP_UNGROUP", () => RecordGroupCommandIntent("ungroup"));
            TryBindCommand(application, "ID_BUTTON_DELETE", () => RecordGroupCommandIntent("delete"));
        }

        /// <summary>
        /// Returns false and logs when the command name does not resolve or the binding cannot be
        /// created. A null lookup is turned into an exception so both failures take the same path.
        /// </summary>
        private bool TryBindCommand(UIControlledApplication application, string commandName, Action onBeforeExecuted)
        {
            try
            {
                var cid = RevitCommandId.LookupCommandId(commandName)
                          ?? throw new ArgumentException($"LookupCommandId returned null for {commandName}");
                var binding = application.CreateAddInCommandBinding(cid);
                binding.BeforeExecuted += (s, e) => onBeforeExecuted();
                PluginLog.Info("GroupWatch: command binding registered, " + commandName);
                return true;
            }
            catch (Exception ex)
            {
                PluginLog.Error("GroupWatch: bind " + commandName + " failed", ex);
                return false;
            }
        }

        /// <summary>
        /// Tries each name in order and stops at the first binding that succeeds; logs when none
        /// does.
        /// </summary>
        private void TryBindCommand(UIControlledApplication application, string[] commandNames, Action onBeforeExecuted)
        {
            foreach (var name in commandNames)
                if (TryBindCommand(application, name, onBeforeExecuted)) return;
            PluginLog.Info("GroupWatch: bind [" + string.Join(",", commandNames) + "] no candidate succeeded");
        }

        /// <summary>
        /// Stores kind, time and the active document's identity. A later DocumentChanged uses these
        /// to choose between ungrouped, regenerated and deleted. Failures are only logged.
        /// </summary>
        private void RecordGroupCommandIntent(string kind)
        {
            try
            {
                var doc = _uiApp.ActiveUIDocument?.Document;
                _lastGroupCommandKind  = kind;
                _lastGroupCommandAt    = DateTime.Now;
                _lastGroupCommandDocId = doc == null ? null : GetDocumentId(doc);
                PluginLog.Info("GroupWatch: command intent captured, kind=" + kind
                    + ", doc=" + (_lastGroupCommandDocId ?? "n/a"));
            }
            catch (Exception ex)
            {
                PluginLog.Error("GroupWatch: record command intent failed", ex);
            }
        }

        /// <summary>
        /// Returns the last kind without consuming it. Returns null when none was recorded, when it
        /// is older than 15 seconds, or when it was recorded for another document. Example: ungroup
        /// at t=0 s and a change at t=5 s yields "ungroup"; a change at t=20 s yields null. An
        /// intent recorded with no active document matches any document.
        /// </summary>
        private string? PeekGroupCommandIntent(Document doc)
        {
            if (string.IsNullOrEmpty(_lastGroupCommandKind)) return null;
            if ((DateTime.Now - _lastGroupCommandAt).TotalSeconds > GroupCommandIntentWindowSeconds) return null;
            var currentDocId = GetDocumentId(doc);
            if (!string.IsNullOrEmpty(_lastGroupCommandDocId) && _lastGroupCommandDocId != currentDocId) return null;
            return _lastGroupCommandKind;
        }

        /// <summary>
        /// Sorts each model change against the received-group registry and queues sync operations;
        /// nothing is written here, because queued ops run later in their own transactions. Without
        /// deletions, touched groups get a bounding-box refresh and newly added groups carrying a
        /// receive record are upserted. With deletions, each registered group whose instance was
        /// deleted becomes deleted, ungrouped or reregister. The choice depends on which members
        /// survive, on recreated leftovers and on the last command intent.
        /// </summary>
        private void OnApplicationDocumentChanged(object? sender, DocumentChangedEventArgs e)
        {
            try
            {
                // Changes made while any receive or import is running are ignored; they are
                // neither queued nor replayed later.
                if (ReceiveOperation.IsAnyReceiving || MelvavelRevitImporter.ActiveImports > 0) return;
                var doc = e.GetDocument();
                // Family documents and group-edit temporary documents are not tracked.
                if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                var deleted  = e.GetDeletedElementIds();
                var modified = e.GetModifiedElementIds();
                var added    = e.GetAddedElementIds();
                var registry = EcsReceivedGroupRegistry.Read(doc);
                if (deleted.Count == 0 && modified.Count == 0 && added.Count == 0) return;

                // No deletions: only modifications and additions matter.
                if (deleted.Count == 0)
                {
                    if (registry.Groups.Count == 0) return;
                    var modifiedSet = new HashSet<ElementId>(modified);
                    foreach (var entry in registry.Groups)
                    {
                        // A group counts as touched when its instance or any recorded member id is
                        // among the modified ids.
                        bool touched = modifiedSet.Contains(new ElementId(entry.InstanceId))
                            || entry.MemberIds.Any(id => modifiedSet.Contains(new ElementId(id)));
                        if (touched)
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                    }
                    foreach (var id in added)
                    {
                        if (doc.GetElement(id) is not Group g) continue;
                        // Skips ids that a registry entry already holds: All(x => x.InstanceId !=
                        // id) is false as soon as one entry matches.
                        if (!registry.Groups.All(x => x.InstanceId != id.Value)) continue;
                        var rec = MelvavelReceiveStorage.Read(g);
                        if (rec == null) continue;
                        // The entry only feeds log lines; the flush reads the record from the
                        // group again before upserting.
                        QueueGroupSync(new GroupSyncOp
                        {
                            Doc = doc,
                            Kind = "upsert",
                            Group = g,
                            Entry = new EcsReceivedGroupRegistry.GroupEntry { RepoCode = rec.RepoCode, SeqNum = rec.SeqNum }
                        });
                    }
                    return;
                }
                // Deletions are present but nothing is registered, so there is nothing to sort.
                if (registry.Groups.Count == 0) return;
                var deletedSet = new HashSet<ElementId>(deleted);
                foreach (var entry in registry.Groups)
                {
                    var groupEid = new ElementId(entry.InstanceId);
                    // The instance is still alive, so losing members only needs a bounding-box
                    // refresh.
                    if (!deletedSet.Contains(groupEid))
                    {
                        if (entry.MemberIds.Any(id => deletedSet.Contains(new ElementId(id))))
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                        continue;
                    }
                    var memberIds = entry.MemberIds.Select(id => new ElementId(id)).ToList();
                    // All gone needs at least one recorded member, with every one of them deleted.
                    // Example: members 11 and 12 both deleted gives deleted; only 11 deleted gives
                    // ungrouped; an entry with no recorded members always starts as ungrouped.
                    bool allGone = memberIds.Count > 0 && memberIds.All(deletedSet.Contains);
                    // Peeked once per entry; the intent stays in place for other entries in the
                    // same change and for later changes within the window.
                    var intent = PeekGroupCommandIntent(doc);
                    var op = new GroupSyncOp
                    {
                        Doc = doc,
                        Entry = entry,
                        Kind = allGone ? "deleted" : "ungrouped",
                        PanelChangeType = allGone ? "deleted" : "ungrouped"
                    };
                    if (!allGone)
                    {
                        // Instance deleted but members remain: the survivors are the recorded ids
                        // that still resolve in the document.
                        op.AliveMembers = memberIds.Where(id => doc.GetElement(id) != null).ToList();
                        // No recorded member resolves any more. Leftovers from
                        // FindRecreatedLeftovers replace them, and the panel sees ungrouped only
                        // after an ungroup command; otherwise it sees regenerated.
                        if (op.AliveMembers.Count == 0)
                        {
                            var leftovers = EcsReceivedGroupRegistry.FindRecreatedLeftovers(doc, entry);
                            if (leftovers.Count > 0)
                            {
                                op.AliveMembers = leftovers;
                                op.LevelIdOverride = ResolveLiveLevelId();
                                op.PanelChangeType = intent == "ungroup" ? "ungrouped" : "regenerated";
                                PluginLog.Info($"GroupWatch: recorded members all dead, {leftovers.Count} leftover(s) recovered "
                                    + $"by identity+bbox (repoCode={entry.RepoCode}), liveLevel={op.LevelIdOverride}, "
                                    + $"intent={intent ?? "none"}");
                            }
                        }
                    }
                    else if (intent == "delete")
                    {
                        // Every member was deleted right after a delete command, so the op stays a
                        // plain deletion.
                        PluginLog.Info("GroupWatch: delete intent confirmed, repoCode=" + entry.RepoCode);
                    }
                    else
                    {
                        // Every member was deleted with no delete intent. If leftovers exist, the
                        // group is treated as rebuilt rather than removed.
                        var leftovers = EcsReceivedGroupRegistry.FindRecreatedLeftovers(doc, entry);
                        if (leftovers.Count > 0)
                        {
                            op.AliveMembers = leftovers;
                            op.LevelIdOverride = ResolveLiveLevelId();
                            // An added group holding any leftover is taken as the rebuilt
                            // instance. The registry entry moves to it (reregister), and nothing
                            // is reported to the panel.
                            var existingInstance = added.Select(doc.GetElement).OfType<Group>()
                                .FirstOrDefault(g => g.GetMemberIds().Any(op.AliveMembers.Contains));
                            if (existingInstance != null)
                            {
                                op.Kind = "reregister";
                                op.Group = existingInstance;
                                PluginLog.Info($"GroupWatch: instance regenerated (level change), reregister "
                                    + $"id={existingInstance.Id.Value}, repoCode={entry.RepoCode}, liveLevel={op.LevelIdOverride}");
                            }
                            else
                            {
                                // No rebuilt instance was found, so the leftovers are treated as
                                // ungrouped members.
                                op.Kind = "ungrouped";
                                op.PanelChangeType = intent == "ungroup" ? "ungrouped" : "regenerated";
                                PluginLog.Info($"GroupWatch: members dead but {leftovers.Count} recreated leftover(s) found "
                                    + $"(repoCode={entry.RepoCode}), reclassify delete->ungrouped, liveLevel={op.LevelIdOverride}, "
                                    + $"intent={intent ?? "none"}");
                            }
                        }
                    }
                    QueueGroupSync(op);

                    // Local function that reads op.AliveMembers, so it is called only after
                    // AliveMembers is set. Returns the level of the first added group that
                    // contains any alive member and has a non-zero level, or 0 when none does.
                    long ResolveLiveLevelId()
                    {
                        foreach (var aid in added)
                        {
                            if (doc.GetElement(aid) is not Group gElem) continue;
                            var gMemberIds = gElem.GetMemberIds().ToList();
                            if (!gMemberIds.Any(op.AliveMembers.Contains)) continue;
                            long levelId = EcsReceivedGroupRegistry.GetGroupLevelId(gElem);
                            if (levelId != 0) return levelId;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("OnApplicationDocumentChanged: group watch failed", ex);
            }
        }

        /// <summary>
        /// Appends the op and attaches the Idling flush on first use; later ops in the same burst
        /// reuse that handler.
        /// </summary>
        private void QueueGroupSync(GroupSyncOp op)
        {
            _pendingGroupOps.Add(op);
            if (!_groupOpsFlushHooked)
            {
                _groupOpsFlushHooked = true;
                _uiApp.Idling += OnIdlingFlushGroupOps;
            }
            PluginLog.Info($"GroupWatch: queued op kind={op.Kind}, repoCode={op.Entry?.RepoCode}, seqNum={op.Entry?.SeqNum}, pending={_pendingGroupOps.Count}");
        }

        /// <summary>
        /// Applies queued ops on Idling. An empty queue detaches the handler, one idle pass after
        /// the last flush. While a receive or import runs, the queue is kept and retried on the
        /// next pass. The queue is copied and cleared before any op runs, so ops queued by changes
        /// during this flush wait for a later pass.
        /// </summary>
        private void OnIdlingFlushGroupOps(object? sender, IdlingEventArgs e)
        {
            if (_pendingGroupOps.Count == 0)
            {
                _uiApp.Idling -= OnIdlingFlushGroupOps;
                _groupOpsFlushHooked = false;
                return;
            }
            if (ReceiveOperation.IsAnyReceiving || MelvavelRevitImporter.ActiveImports > 0) return;
            var batch = new List<GroupSyncOp>(_pendingGroupOps);
            _pendingGroupOps.Clear();
            foreach (var op in batch)
            {
                try
                {
                    // The document may have closed since the op was queued; such ops are dropped
                    // with a log line.
                    var doc = op.Doc;
                    if (doc == null || !doc.IsValidObject)
                    {
                        PluginLog.Info($"GroupWatch: op kind={op.Kind} skipped, document closed before flush");
                        continue;
                    }
                    var entry = op.Entry;
                    // Each op gets its own transaction and its own try block, so one failing op
                    // does not undo or stop the others. A kind that matches no case commits an
                    // empty transaction.
                    using (var t = new HostApp.TransactionManager(doc, "ECS模型组状态同步"))
                    {
                        switch (op.Kind)
                        {
                            case "deleted":
                                if (entry == null) break;
                                // Drops the registry entry and the consumed-version binding for
                                // its repo code and sequence number.
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                MelvavelBindingStorage.ApplyRemoveConsumedVersion(doc, entry.RepoCode, entry.SeqNum, logBindingRemoved: true);
                                break;
                            case "ungrouped":
                                if (entry == null) break;
                                // Removes the group entry, then records it through
                                // ApplySetUngrouped with the surviving members and the level
                                // override.
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                EcsReceivedGroupRegistry.ApplySetUngrouped(doc, entry, op.AliveMembers, op.LevelIdOverride);
                                break;
                            case "upsert":
                                if (op.Group == null) break;
                                // The record is read again from the group at flush time; a group
                                // that no longer has one is skipped.
                                var rec = MelvavelReceiveStorage.Read(op.Group);
                                if (rec == null) break;
                                EcsReceivedGroupRegistry.ApplyUpsertGroup(doc, op.Group, rec.RepoCode, rec.SeqNum, inheritPoseRef: true);
                                break;
                            // The instance is gone and an ungrouped record for it already exists,
                            // so only the registry entry is removed.
                            case "removeRegistryOnly":
                                if (entry == null) break;
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                break;
                            case "reregister":
                                if (entry == null || op.Group == null) break;
                                EcsReceivedGroupRegistry.ApplyReplaceInstance(doc, entry, op.Group, op.LevelIdOverride);
                                break;
                            case "refreshBBox":
                                if (entry != null)
                                    EcsReceivedGroupRegistry.ApplyRefreshGroupBBox(doc, entry.InstanceId);
                                break;
                        }
                        t.Commit();
                    }
                    // Only deleted and ungrouped ops reach the panel; refresh, upsert, reregister
                    // and registry-only removal send nothing.
                    PluginLog.Info($"GroupWatch: op kind={op.Kind} committed, repoCode={entry?.RepoCode}, seqNum={entry?.SeqNum}, aliveMembers={op.AliveMembers.Count}");
                    if ((op.Kind == "deleted" || op.Kind == "ungrouped") && entry != null)
                        PushReceivedModelChange(op);
                }
                catch (Exception ex)
                {
                    PluginLog.Error($"GroupWatch: op kind={op.Kind} flush failed", ex);
                }
            }
        }

        /// <summary>
        /// Sends receivedModelChange with changeType taken from PanelChangeType, or from Kind when
        /// that is empty. Example: a deleted op from the reconcile has no PanelChangeType, so
        /// changeType is "deleted"; an ungrouped op built from leftovers without an ungroup intent
        /// reports "regenerated". memberCount counts surviving members and is 0 for a deletion.
        /// </summary>
        private void PushReceivedModelChange(GroupSyncOp op)
        {
            try
            {
                var entry = op.Entry;
                if (entry == null || _hostBridge == null || op.Doc == null) return;
                var panelKind = string.IsNullOrEmpty(op.PanelChangeType) ? op.Kind : op.PanelChangeType;
                var payloadJson = JsonConvert.SerializeObject(new
                {
                    payload = new
                    {
                        documentId = GetDocumentId(op.Doc),
                        repoCode = entry.RepoCode,
                        seqNum = entry.SeqNum,
                        changeType = panelKind,
                        memberCount = op.AliveMembers.Count
                    },
                    status = "success"
                });
                _hostBridge.SendEvent("receivedModelChange", payloadJson);
            }
            catch (Exception ex)
            {
                PluginLog.Error("PushReceivedModelChange failed", ex);
            }
        }

        /// <summary>
        /// Compares the stored registry with the live document after open and save. Live instances
        /// whose member ids differ get a refresh. Missing instances are removed as deleted, or only
        /// from the registry when an ungrouped record with the same repo code (case-insensitive)
        /// and sequence exists. Groups carrying a receive record but no entry are upserted. All ops
        /// run on the next idle pass.
        /// </summary>
        private void QueueGroupReconcile(Document doc)
        {
            if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
            try
            {
                var registry = EcsReceivedGroupRegistry.Read(doc);
                foreach (var entry in registry.Groups)
                {
                    var liveGroup = doc.GetElement(new ElementId(entry.InstanceId)) as Group;
                    if (liveGroup != null)
                    {
                        var liveIds = liveGroup.GetMemberIds().Select(id => id.Value).ToList();
                        // Member sets differ when counts differ or a live id is not recorded.
                        // Example: recorded [1,2,3] and live [1,2] differ by count; recorded [1,2]
                        // and live [1,4] differ by content.
                        if (liveIds.Count != entry.MemberIds.Count || !liveIds.All(entry.MemberIds.Contains))
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                        continue;
                    }
                    bool alreadyUngrouped = registry.Ungrouped.Any(u =>
                        string.Equals(u.RepoCode, entry.RepoCode, StringComparison.OrdinalIgnoreCase)
                        && u.SeqNum == entry.SeqNum);
                    QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = alreadyUngrouped ? "removeRegistryOnly" : "deleted" });
                }
                foreach (var model in new FilteredElementCollector(doc).OfClass(typeof(Group)).Cast<Group>())
                {
                    var rec = MelvavelReceiveStorage.Read(model);
                    if (rec == null) continue;
                    if (registry.Groups.Any(g => g.InstanceId == model.Id.Value)) continue;
                    QueueGroupSync(new GroupSyncOp
                    {
                        Doc = doc,
                        Kind = "upsert",
                        Group = model,
                        Entry = new EcsReceivedGroupRegistry.GroupEntry { RepoCode = rec.RepoCode, SeqNum = rec.SeqNum }
                    });
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("QueueGroupReconcile failed", ex);
            }
        }

        /// <summary>
        /// Treats a document as a group-edit temporary copy when it has no path and its title ends
        /// in .rvt.
        /// </summary>
        internal static bool IsGroupEditTempDocument(Document? doc)
        {
            return doc != null
                && string.IsNullOrEmpty(doc.PathName)
                && doc.Title.EndsWith(".rvt", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Pushes activate only when the document differs from the last one seen, by reference and
        /// by CreationGUID|Title, so switching views within one document sends nothing. The last
        /// document is updated either way.
        /// </summary>
        private void OnViewActivated(object? sender, ViewActivatedEventArgs e)
        {
            try
            {
                var doc = e.Document ?? _uiApp.ActiveUIDocument?.Document;
                if (doc is null) return;
                var didDragOff = $"{doc.CreationGUID:D}|{doc.Title}";
                bool unchanged = ReferenceEquals(_lastActiveDoc, doc) || didDragOff == _lastActiveDocKey;
                _lastActiveDoc = doc;
                _lastActiveDocKey = didDragOff;
                if (unchanged) return;
                PushDocumentChange(doc, "activate");
            }
            catch (Exception ex)
            {
                PluginLog.Error("OnViewActivated: push activeDocumentChange failed", ex);
            }
        }

        /// <summary>
        /// Remembers the opened document as last active, so a ViewActivated for the same document
        /// does not push again. Then pushes open and queues a reconcile of its received groups.
        /// </summary>
        private void OnDocumentOpened(object? sender, DocumentOpenedEventArgs e)
        {
            try
            {
                if (e.Document != null)
                {
                    _lastActiveDoc = e.Document;
                    _lastActiveDocKey = $"{e.Document.CreationGUID:D}|{e.Document.Title}";
                }
                PushDocumentChange(e.Document, "open");
                QueueGroupReconcile(e.Document);
            }
            catch (Exception ex)
            {
                PluginLog.Error("OnDocumentOpened: push activeDocumentChange failed", ex);
            }
        }

        /// <summary>
        /// Captures identity, title and cache key while the document is still available, because
        /// OnDocumentClosed reads only these saved values. A group-edit temporary document sets a
        /// flag instead and leaves the captured values untouched.
        /// </summary>
        private void OnDocumentClosing(object? sender, DocumentClosingEventArgs e)
        {
            try
            {
                var doc = e.Document;
                if (doc != null && IsGroupEditTempDocument(doc))
                {
                    _closingIsGroupEditTemp = true;
                    PluginLog.Info($"OnDocumentClosing: group edit temp doc '{doc.Title}' closing, close event suppressed for panel");
                    return;
                }
                _closingDocInfo = doc == null
                    ? (string.Empty, string.Empty)
                    : (GetDocumentId(doc), doc.Title ?? string.Empty);
                _closingDocKey = doc == null ? string.Empty : GetDocKey(doc);
            }
            catch (Exception ex)
            {
                _closingDocInfo = (string.Empty, string.Empty);
                PluginLog.Error("OnDocumentClosing: capture closing doc info failed", ex);
            }
        }

        /// <summary>
        /// Sends close with the values captured at closing, then drops the cached identity so a
        /// reopen resolves it again from the document. Clearing the last active document lets the
        /// next ViewActivated push even for a document seen before. A temporary group-edit close
        /// only clears its flag.
        /// </summary>
        private void OnDocumentClosed(object? sender, DocumentClosedEventArgs e)
        {
            try
            {
                if (_closingIsGroupEditTemp)
                {
                    _closingIsGroupEditTemp = false;
                    PluginLog.Info($"OnDocumentClosed: group edit temp doc closed, no panel event");
                    return;
                }
                _lastActiveDoc = null;
                _lastActiveDocKey = string.Empty;
                if (!string.IsNullOrEmpty(_closingDocKey))
                {
                    lock (_identityLock) _docIdentities.Remove(_closingDocKey);
                    _closingDocKey = string.Empty;
                }
                var payload = new Dictionary<string, object?>
                {
                    ["reason"] = "close",
                    ["documentId"] = _closingDocInfo.documentId,
                    ["documentName"] = _closingDocInfo.documentName
                };
                _closingDocInfo = (string.Empty, string.Empty);
                SendDocumentChangeEvent(JsonConvert.SerializeObject(payload));
                PluginLog.Info($"activeDocumentChange sent: reason=close, documentId={payload["documentId"]}, name='{payload["documentName"]}'");
            }
            catch (Exception ex)
            {
                PluginLog.Error("OnDocumentClosed: push activeDocumentChange failed", ex);
            }
        }

        /// <summary>
        /// Pushes save for the active document and queues a reconcile for the saved one.
        /// </summary>
        private void OnDocumentSaved(object? sender, DocumentSavedEventArgs e)
        {
            PushSaveEvent();
            QueueGroupReconcile(e.Document);
        }

        private void OnDocumentSavedAs(object? sender, DocumentSavedAsEventArgs e)
        {
            // The identity is settled first, so the save event that follows already carries the
            // new id.
            RegenerateIdentityAfterSaveAs();
            PushSaveEvent();
        }

        /// <summary>
        /// Keys include the title, so Save As leaves the old cache entry behind. Every entry
        /// starting with this CreationGUID is removed, and the first value found becomes the old
        /// identity. A first save keeps that identity under the new key. A later Save As assigns a
        /// new GUID, writes it to the document and sends documentIdChanged. Example: unsaved P1
        /// with identity A saved as T1 keeps A under G|T1; saving T1 as T2 maps G|T2 to a new B and
        /// sends A to B.
        /// </summary>
        private void RegenerateIdentityAfterSaveAs()
        {
            try
            {
                var doc = _uiApp.ActiveUIDocument?.Document;
                if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                var creationGuid = doc.CreationGUID.ToString("D");
                bool firstSave;
                // Counts as a first save when no path was recorded for this creation GUID.
                lock (_identityLock) firstSave = !_docsWithDiskPath.Contains(creationGuid);
                string? oldIdentity = null;
                lock (_identityLock)
                {
                    foreach (var kv in _docIdentities.Where(kv => kv.Key.StartsWith(creationGuid + "|", StringComparison.Ordinal)).ToList())
                    {
                        oldIdentity ??= _docIdentities[kv.Key];
                        _docIdentities.Remove(kv.Key);
                    }
                }
                // Nothing was cached for the document, so there is no identity to carry over; only
                // the path flag is recorded.
                if (string.IsNullOrEmpty(oldIdentity))
                {
                    lock (_identityLock) _docsWithDiskPath.Add(creationGuid);
                    return;
                }
                var key = GetDocKey(doc);
                if (firstSave)
                {
                    lock (_identityLock)
                    {
                        _docIdentities[key] = oldIdentity;
                        _docsWithDiskPath.Add(creationGuid);
                    }
                    PluginLog.Info($"ECS_GUID: first save, identity kept: {oldIdentity}, doc='{doc.Title}'");
                    return;
                }
                var newIdentity = Guid.NewGuid().ToString("D");
                lock (_identityLock)
                {
                    _docIdentities[key] = newIdentity;
                    _docsWithDiskPath.Add(creationGuid);
                }
                // Local writer for the new identity; failures reach the caller, and the deferred
                // attempt catches and logs its own.
                void Persist()
                {
                    MelvavelIdentityStorage.Write(doc, newIdentity);
                    PluginLog.Info($"ECS_GUID: regenerated after SaveAs: old={oldIdentity}, new={newIdentity}, doc='{doc.Title}'");
                }
                try { Persist(); }
                catch (Exception ex)
                {
                    PluginLog.Info($"ECS_GUID: direct persist skipped ({ex.GetType().Name}), deferring via RevitAsync");
                    Common.RevitAsync.Run(() =>
                    {
                        try { Persist(); }
                        catch (Exception deferredEx) { PluginLog.Error("ECS_GUID: persist after SaveAs failed", deferredEx); }
                    });
                }
                var payload = new Dictionary<string, object?>
                {
                    ["oldDocumentId"] = oldIdentity,
                    ["newDocumentId"] = newIdentity,
                    ["documentName"] = doc.Title ?? string.Empty
                };
                _hostBridge.SendEvent("documentIdChanged", JsonConvert.SerializeObject(payload));
                PluginLog.Info($"documentIdChanged sent: old={oldIdentity}, new={newIdentity}, name='{payload["documentName"]}'");
            }
            catch (Exception ex)
            {
                PluginLog.Error("RegenerateIdentityAfterSaveAs failed", ex);
            }
        }

        private void PushSaveEvent()
        {
            try
            {
                var doc = _uiApp.ActiveUIDocument?.Document;
                if (doc is null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                PushDocumentChange(doc, "save");
            }
            catch (Exception ex)
            {
                PluginLog.Error("PushSaveEvent: push activeDocumentChange failed", ex);
            }
        }

        private void SendDocumentChangeEvent(string payloadJson)
        {
            _hostBridge.SendEvent("activeDocumentChange", payloadJson);
        }

        /// <summary>
        /// One entry per receive record with repo code, repo name, sequence, receive time and group
        /// name; family documents give an empty list.
        /// </summary>
        private static List<object?> BuildRecordsSnapshot(Document doc)
        {
            var records = new List<object?>();
            if (doc.IsFamilyDocument) return records;
            foreach (var entry in MelvavelReceiveStorage.ReadAllRecords(doc))
            {
                records.Add(new Dictionary<string, object?>
                {
                    ["repoCode"] = entry.Record.RepoCode,
                    ["repoName"] = entry.Record.RepoName,
                    ["seqNum"] = entry.Record.SeqNum,
                    ["receivedAt"] = entry.Record.ReceivedAt,
                    ["groupName"] = entry.GroupName,
                });
            }
            return records;
        }

        /// <summary>
        /// A null document sends nothing; otherwise the payload carries reason, identity, title and
        /// the receive-record snapshot.
        /// </summary>
        private void PushDocumentChange(Document? doc, string reason)
        {
            if (doc is null) return;
            var documentId = GetDocumentId(doc);
            var records = BuildRecordsSnapshot(doc);
            var payload = new Dictionary<string, object?>
            {
                ["reason"] = reason,
                ["documentId"] = documentId,
                ["documentName"] = doc.Title ?? string.Empty,
                ["records"] = records
            };
            SendDocumentChangeEvent(JsonConvert.SerializeObject(payload));
            PluginLog.Info($"activeDocumentChange sent: reason={reason}, documentId={documentId}, name='{payload["documentName"]}', records={records.Count}");
        }

        /// <summary>
        /// Key for the identity and binding caches. The title is part of it, so a document whose
        /// title changes gets a new key.
        /// </summary>
        private static string GetDocKey(Document? doc)
        {
            if (doc is null) return string.Empty;
            try { return $"{doc.CreationGUID:D}|{doc.Title}"; }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Reloads produced and consumed bindings from the document only when the document differs
        /// from the cached one both by reference and by key. A null or family document clears the
        /// cache. Callers then read or edit the cache dictionaries directly.
        /// </summary>
        private void EnsureBindingCache(Document? doc)
        {
            if (doc is null || doc.IsFamilyDocument)
            {
                _producedCache.Clear();
                _consumedCache.Clear();
                _cacheDoc = null;
                _cacheDocKey = string.Empty;
                return;
            }
            var key = GetDocKey(doc);
            // An empty key never counts as a match, so a document whose key could not be built
            // matches only by reference.
            if (ReferenceEquals(_cacheDoc, doc) || (!string.IsNullOrEmpty(_cacheDocKey) && _cacheDocKey == key))
                return;
            var stored = MelvavelBindingStorage.Read(doc);
            _producedCache.Clear();
            foreach (var kv in stored.Produced) _producedCache[kv.Key] = kv.Value;
            _consumedCache.Clear();
            foreach (var kv in stored.Consumed) _consumedCache[kv.Key] = kv.Value;
            _cacheDoc = doc;
            _cacheDocKey = key;
            PluginLog.Info($"binding cache loaded: produced={{ {string.Join(", ", _producedCache.Select(kv => kv.Key + "=[" + string.Join(",", kv.Value) + "]"))} }}, "
                + $"consumed={{ {string.Join(", ", _consumedCache.Select(kv => kv.Key + "=[" + string.Join(",", kv.Value) + "]"))} }}");
        }

        /// <summary>
        /// Restores the saved account, so the panel gets a token before any sign-in in this
        /// session.
        /// </summary>
        public EcsHostMethods(UIApplication uiApp, HostBridge hostBridge, string loadMode = "standard")
        {
            _uiApp = uiApp;
            _hostBridge = hostBridge;
            _loadMode = loadMode;
            _savedAccount = AccountStore.TryLoad();
            if (_savedAccount != null)
            {
                _accessToken = _savedAccount.AccessToken;
                PluginLog.Info($"EcsHostMethods: restored saved account, user={_savedAccount.UserId}, savedAt={_savedAccount.SavedAtUtc:u}");
            }
        }

        /// <summary>
        /// With a documentId, only an open non-family document with that identity qualifies; if
        /// none matches, an error message is returned instead of falling back to the active
        /// document. Without a documentId, the active project is used. Computing identities during
        /// the search can assign new in-memory ids to documents not seen before.
        /// </summary>
        internal Document? ResolveReceiveTargetDocument(string? documentId, out string error)
        {
            error = string.Empty;
            if (!string.IsNullOrEmpty(documentId))
            {
                foreach (Document d in _uiApp.Application.Documents)
                {
                    try
                    {
                        if (d.IsFamilyDocument) continue;
                        if (GetDocumentId(d) == documentId) return d;
                    }
                    catch { }
                }
                error = "接收目标文档已关闭，请回到发起接收的项目文件页签后重新接收。";
                return null;
            }
            return GetReceiveTargetDocument(out error);
        }

        /// <summary>
        /// Fails with a message when there is no active document or the active one is a family
        /// document.
        /// </summary>
        internal Document? GetReceiveTargetDocument(out string error)
        {
            error = string.Empty;
            var doc = _uiApp.ActiveUIDocument?.Document;
            if (doc is null || doc.IsFamilyDocument)
            {
                error = "请先打开 Revit 项目文件，再执行接收。";
                return null;
            }
            return doc;
        }

        /// <summary>
        /// Turns the COM argument into a dictionary. A JSON string is parsed; an IDictionary is
        /// copied with null keys and null values turned into empty strings; any other object is
        /// round-tripped through JSON. Null, blank or unparsable input gives an empty dictionary.
        /// </summary>
        private static Dictionary<string, object?> ParseArgs(object? args)
        {
            var dict = new Dictionary<string, object?>();
            if (args == null) return dict;

            if (args is string jsonStr)
            {
                if (string.IsNullOrWhiteSpace(jsonStr)) return dict;
                try
                {
                    var parsed = JsonConvert.DeserializeObject<Dictionary<string, object?>>(jsonStr);
                    return parsed ?? dict;
                }
                catch { return dict; }
            }

            if (args is IDictionary dictionary)
            {
                foreach (DictionaryEntry entry in dictionary)
                {
                    dict[entry.Key?.ToString() ?? string.Empty] = entry.Value ?? string.Empty;
                }
                return dict;
            }

            try
            {
                var converted = JsonConvert.DeserializeObject<Dictionary<string, object?>>(JsonConvert.SerializeObject(args));
                if (converted != null) return converted;
            }
            catch { }

            return dict;
        }

        /// <summary>
        /// Missing keys and null values both read as an empty string; non-string values use
        /// ToString.
        /// </summary>
        private static string GetString(Dictionary<string, object?> dict, string key)
        {
            if (dict.TryGetValue(key, out var val))
                return val?.ToString() ?? string.Empty;
            return string.Empty;
        }

        /// <summary>
        /// Dispatches a panel action. The payload may arrive as a JSON string or as an object,
        /// which is re-serialized and parsed into a dictionary. A payload that is not valid JSON
        /// throws and is caught by the outer handler, so the action is skipped and only logged.
        /// </summary>
        public void exeECSAction(object? args = null)
        {
            try
            {
                var argsObj = ParseArgs(args);
                var action = GetString(argsObj, "action");
                var payload = argsObj.TryGetValue("payload", out var p)
                    ? (p is string s ? s : JsonConvert.SerializeObject(p))
                    : string.Empty;

                PluginLog.Info($"exeECSAction: {action}");

                var payloadObj = !string.IsNullOrEmpty(payload)
                    ? JsonConvert.DeserializeObject<Dictionary<string, object?>>(payload) ?? new()
                    : new Dictionary<string, object?>();

                switch (action)
                {
                    case "ACT_SIGN_IN":
                        HandleSignIn(payloadObj);
                        break;
                    case "ACT_SIGN_OUT":
                        HandleSignOut(payloadObj);
                        break;
                    case "ACT_APP_MOUNTED":
                        MarkAppMounted();
                        break;
                    case "ACT_OPEN_URL":
                        HandleOpenUrl(payloadObj);
                        break;
                    // These actions are recognized and do nothing, which keeps them out of the
                    // unknown-action log.
                    case "ACT_VISIBILITY_CHANGE":
                        break;
                    case "ACT_MODEL_CHANGE":
                        break;
                    case "ACT_SET_SEND_DATA_FILTER_MODE":
                        break;
                    case "ACT_PROMPT_FOR_ACCOUNT_CHOICE":
                        break;
                    case "ACT_SEND_APPEND_CURRENT_SELECT_OBJECT":
                        break;
                    case "ACT_CLEAR_CURRENT_MODE_ALL_SELECT_OBJECT":
                        break;
                    case "ACT_CLEAR_ALL_CACHE_OBJECT":
                        break;
                    case "ACT_SET_MODEL_PLACEMENT":
                        break;
                    default:
                        PluginLog.Info($"exeECSAction: unknown action '{action}'");
                        break;
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("exeECSAction failed", ex);
            }
        }

        /// <summary>
        /// AppMounted fires only on the first ACT_APP_MOUNTED; later ones only log.
        /// </summary>
        private void MarkAppMounted()
        {
            var firstTime = !_appMounted;
            _appMounted = true;
            PluginLog.Info($"ACT_APP_MOUNTED received (first={firstTime})");
            if (firstTime) AppMounted?.Invoke();
        }

        /// <summary>
        /// Replaces the in-memory account even when the token is empty, but saves it to
        /// AccountStore only when a token is present. A missing product code defaults to revit.
        /// </summary>
        private void HandleSignIn(Dictionary<string, object?> payload)
        {
            _accessToken = GetString(payload, "accessToken");
            var userId = GetString(payload, "userId");
            _savedAccount = new AccountStore.Account
            {
                AccessToken = _accessToken,
                UserId = userId,
                UserName = GetString(payload, "userName"),
                AccountName = GetString(payload, "accountName"),
                DisplayName = GetString(payload, "displayName"),
                ProductCode = GetString(payload, "productCode"),
            };
            if (string.IsNullOrEmpty(_savedAccount.ProductCode))
                _savedAccount.ProductCode = "revit";
            if (!string.IsNullOrEmpty(_accessToken))
                AccountStore.Save(_savedAccount);
            PluginLog.Info($"ACT_SIGN_IN: userId={userId}, accessToken set");
        }

        /// <summary>
        /// Clears the token, the in-memory account and the stored one; the payload is not read.
        /// </summary>
        private void HandleSignOut(Dictionary<string, object?> payload)
        {
            _accessToken = string.Empty;
            _savedAccount = null;
            AccountStore.Clear();
            PluginLog.Info("ACT_SIGN_OUT: accessToken cleared");
        }

        /// <summary>
        /// Opens only absolute http or https URLs through the shell; anything else is ignored
        /// without a log.
        /// </summary>
        private void HandleOpenUrl(Dictionary<string, object?> payload)
        {
            if (payload.TryGetValue("url", out var urlObj) && urlObj is string url
                && Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Fixed connector settings plus the assembly version and the load mode passed to the
        /// constructor.
        /// </summary>
        public string getECSConfig(object? args = null)
        {
            PluginLog.Info("getECSConfig called");
            return J(new Dictionary<string, object?>
            {
                ["showVConsole"] = false,
                ["connectorCode"] = "revit-plugin-connector",
                ["connectorVersion"] = GetVersion(),
                ["settings"] = new Dictionary<string, object?>
                {
                    ["theme"] = new Dictionary<string, object?> { ["size"] = "small" },
                    ["loadMode"] = _loadMode
                },
                ["integrator"] = "Revit",
            });
        }

        /// <summary>
        /// Token and user id come from the saved account and are empty when signed out.
        /// </summary>
        public string getECSInitialData(object? args = null)
        {
            PluginLog.Info("getECSInitialData called");
            return J(new Dictionary<string, object?>
            {
                ["accessToken"] = _savedAccount?.AccessToken ?? "",
                ["productCode"] = "revit",
                ["userId"] = _savedAccount?.UserId ?? "",
                ["encryptedUserInfo"] = "",
                ["entranceReferrer"] = "toolbar",
                ["productVersion"] = GetRevitVersion(),
                ["showUpgradingLogs"] = false,
            });
        }

        /// <summary>
        /// Lists at most one account: the saved one, when it has a token.
        /// </summary>
        public string getECSUserAccounts(object? args = null)
        {
            PluginLog.Info("getECSUserAccounts called");
            var accounts = new List<object>();
            var saved = _savedAccount;
            if (saved != null && !string.IsNullOrEmpty(saved.AccessToken))
            {
                accounts.Add(new Dictionary<string, object?>
                {
                    ["accessToken"] = saved.AccessToken,
                    ["isEncryptedToken"] = false,
                    ["isActive"] = true,
                    ["productCode"] = saved.ProductCode
                });
            }
            return J(new Dictionary<string, object?>
            {
                ["prompt"] = false,
                ["list"] = accounts
            });
        }

        /// <summary>
        /// Uses the active document title as the initial model name, or Untitled when no document
        /// is open.
        /// </summary>
        public string getECSSendContext(object? args = null)
        {
            PluginLog.Info("getECSSendContext called");
            var doc = _uiApp.ActiveUIDocument?.Document;
            return J(new Dictionary<string, object?>
            {
                // 发送功能未实现：不枚举可发送项、不计算预估规模
                ["estimatedEntities"] = new List<object>(),
                ["initialModelName"] = doc?.Title ?? "Untitled",
            });
        }

        /// <summary>
        /// Reports whether the active project holds a received group for modelId, using the record
        /// of the first matching group. If that record cannot be read, the reply falls back to
        /// modelId and empty strings.
        /// </summary>
        public string getECSModelConvertedOnHost(object? args = null)
        {
            var argsDict = ParseArgs(args);
            var modelId = GetString(argsDict, "modelId");
            PluginLog.Info($"getECSModelConvertedOnHost: modelId={modelId}");
            var result = new Dictionary<string, object?> { ["result"] = false };
            var doc = _uiApp.ActiveUIDocument?.Document;
            if (doc != null && !doc.IsFamilyDocument && !string.IsNullOrEmpty(modelId))
            {
                var groups = MelvavelReceiveStorage.FindRecordGroups(doc, modelId);
                if (groups.Count > 0)
                {
                    var read = MelvavelReceiveStorage.Read(groups[0]);
                    result["result"] = true;
                    result["repoCode"] = read?.RepoCode ?? modelId;
                    result["seqNum"] = read?.SeqNum ?? string.Empty;
                    result["receivedAt"] = read?.ReceivedAt ?? string.Empty;
                }
            }
            return J(result);
        }

        /// <summary>
        /// isEmpty is true without an active project document or when no non-type element has a
        /// category. The Where scans the collector only until the first match.
        /// </summary>
        public string getECSHostModelInfo(object? args = null)
        {
            PluginLog.Info("getECSHostModelInfo called");
            var doc = _uiApp.ActiveUIDocument?.Document;
            var isEmpty = doc == null ||
                doc.IsFamilyDocument ||
                !new FilteredElementCollector(doc)
                    .WhereElementIsNotElementType()
                    .Where(e => e.Category != null)
                    .Any();

            return J(new Dictionary<string, object?>
            {
                ["isEmpty"] = isEmpty,
            });
        }

        /// <summary>
        /// Reloads the binding cache if needed and returns both maps with the identity, file name
        /// and received records of the active document. Without a document the maps are cleared and
        /// the id is empty.
        /// </summary>
        public string getECSWorkspaceContext(object? args = null)
        {
            PluginLog.Info("getECSWorkspaceContext called");
            var doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            PluginLog.Info($"getECSWorkspaceContext: produced={_producedCache.Count}, consumed={_consumedCache.Count}");
            return J(new Dictionary<string, object?>
            {
                ["producedModels"] = _producedCache,
                ["consumedModels"] = _consumedCache,
                ["documentId"] = doc == null ? string.Empty : GetDocumentId(doc),
                ["documentName"] = GetDocumentNameWithExtension(doc),
                ["records"] = doc == null ? new List<object>() : BuildRecordsSnapshot(doc),
            });
        }

        /// <summary>
        /// Removes the binding from the cache at once and returns true; the document write runs
        /// later through RevitAsync, and its result is only logged. relationType PRODUCE selects
        /// produced bindings, and any other value selects consumed ones.
        /// </summary>
        public string unbindECSFileModelRelation(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            var relationType = GetString(dict, "relationType");
            PluginLog.Info("unbindECSFileModelRelation: modelId=" + modelId + ", relationType=" + relationType);
            var doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            var targetDict = relationType == "PRODUCE" ? _producedCache : _consumedCache;
            targetDict.Remove(modelId);
            Common.RevitAsync.Run(() =>
            {
                try
                {
                    if (!MelvavelBindingStorage.ApplyUnbind(doc, modelId, relationType))
                        PluginLog.Error("unbindECSFileModelRelation: deferred apply returned false", null);
                }
                catch (Exception ex)
                {
                    PluginLog.Error("unbindECSFileModelRelation: deferred apply failed", ex);
                }
            });
            PluginLog.Info("unbindECSFileModelRelation: cache updated, flush scheduled");
            return J(new Dictionary<string, object?> { ["result"] = true });
        }

        /// <summary>
        /// Versions may arrive as a JSON string or as any JSON-serializable list; null items are
        /// dropped and the rest are stored as strings. Example: [3, null, "4"] becomes "3" and "4".
        /// A parse failure leaves the list empty and the bind still goes ahead.
        /// </summary>
        public string bindECSFileModelRelation(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            var relationType = GetString(dict, "relationType");
            var versions = new List<string>();
            if (dict.TryGetValue("versions", out var verObj) && verObj != null)
            {
                try
                {
                    var json = verObj as string ?? JsonConvert.SerializeObject(verObj);
                    var list = JsonConvert.DeserializeObject<List<object>>(json);
                    if (list != null)
                        versions.AddRange(list.Where(v => v != null).Select(v => v.ToString()!));
                }
                catch (Exception ex) { PluginLog.Error("bindECSFileModelRelation: versions parse failed", ex); }
            }
            PluginLog.Info($"bindECSFileModelRelation: modelId={modelId}, relationType={relationType}, versions=[{string.Join(",", versions)}]");
            var doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            // The cache changes before the deferred write, so queries see the new binding at once;
            // the deferred step also persists the document identity.
            var targetDict = relationType == "PRODUCE" ? _producedCache : _consumedCache;
            MelvavelBindingStorage.MergeVersionsFifo(targetDict, modelId, versions);
            Common.RevitAsync.Run(() =>
            {
                try
                {
                    if (!MelvavelBindingStorage.ApplyBind(doc, modelId, relationType, versions))
                        PluginLog.Error("bindECSFileModelRelation: deferred apply returned false", null);
                    EnsureIdentityPersisted(doc);
                }
                catch (Exception ex)
                {
                    PluginLog.Error("bindECSFileModelRelation: deferred apply failed", ex);
                }
            });
            PluginLog.Info("bindECSFileModelRelation: cache updated, flush scheduled");
            return J(new Dictionary<string, object?> { ["result"] = true });
        }

        /// <summary>
        /// Records seqNum as a consumed version of modelId. The cache update, then the document
        /// write and the identity persist run through RevitAsync and are awaited. Empty
        /// model ids or sequences, and null or family documents, are skipped. It serves as the
        /// operation's OnBeforeComplete hook and is also called after a successful ExecuteAsync.
        /// </summary>
        private async System.Threading.Tasks.Task RecordConsumedVersionAsync(string modelId, string seqNum, Document doc)
        {
            if (string.IsNullOrEmpty(modelId) || string.IsNullOrEmpty(seqNum) || doc == null) return;
            if (doc.IsFamilyDocument)
            {
                PluginLog.Info($"RecordConsumedVersion skipped: invalid document, modelId={modelId}");
                return;
            }
            try
            {
                await Common.RevitAsync.Run(() =>
                {
                    try
                    {
                        EnsureBindingCache(doc);
                        MelvavelBindingStorage.MergeVersionsFifo(_consumedCache, modelId, new List<string> { seqNum });
                        PluginLog.Info($"RecordConsumedVersion: consumed[{modelId}]=[{string.Join(",", _consumedCache[modelId])}], committing");
                        if (!MelvavelBindingStorage.ApplyBind(doc, modelId, "CONSUME", new List<string> { seqNum }))
                            PluginLog.Error("RecordConsumedVersion: deferred apply returned false", null);
                        EnsureIdentityPersisted(doc);
                    }
                    catch (Exception ex)
                    {
                        PluginLog.Error("RecordConsumedVersion: deferred apply failed", ex);
                    }
                });
            }
            catch (Exception ex)
            {
                PluginLog.Error("RecordConsumedVersion: flush scheduling failed", ex);
            }
        }

        public string getECSBadModelsState(object? args = null)
        {
            PluginLog.Info("getECSBadModelsState called");
            return J(new Dictionary<string, object?>
            {
                ["states"] = new List<object>(),
            });
        }

        /// <summary>
        /// Sending is not available: the request id gets a failed sendResultChange event, and the
        /// call itself also returns failed.
        /// </summary>
        public string ensureAndSendClientData(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            var requestId = GetString(dict, "requestId");
            PluginLog.Info($"ensureAndSendClientData: modelId={modelId}, requestId={requestId}");

            _hostBridge.SendEvent("sendResultChange", JsonConvert.SerializeObject(new
            {
                requestId,
                status = "failed",
                errCode = "SendNotImplemented",
                errMessage = "发送功能尚未实现（Send operation not implemented）"
            }));

            return J(new Dictionary<string, object?>
            {
                ["status"] = "failed",
                ["errCode"] = "SendNotImplemented",
                ["errMessage"] = "发送功能尚未实现"
            });
        }

        /// <summary>
        /// Starts a receive into the resolved document in the background and returns success at
        /// once; the outcome arrives as receiveResultChange. An earlier receive under the same key
        /// is replaced in _activeReceives rather than gaining a follower.
        /// </summary>
        public string notifyClientToReceiveData(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            var seqNum = GetString(dict, "seqNum");
            var productCode = GetString(dict, "productCode");
            var requestId = GetString(dict, "requestId");
            var modelName = GetString(dict, "modelName");
            var documentId = GetString(dict, "documentId");
            PluginLog.Info($"notifyClientToReceiveData: modelId={modelId}, seqNum={seqNum}, productCode={productCode}, requestId={requestId}, modelName={modelName}");

            var receiveDoc = ResolveReceiveTargetDocument(documentId, out var targetDocError);
            if (receiveDoc is null)
            {
                PluginLog.Info($"notifyClientToReceiveData blocked: {targetDocError}");
                // Without a request id, the panel learns of the failure only from the return
                // value.
                if (!string.IsNullOrEmpty(requestId))
                {
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId,
                        status = "failed",
                        errCode = "InvalidDocument",
                        errMessage = targetDocError
                    }));
                }
                return J(new Dictionary<string, object?>
                {
                    ["status"] = "failed",
                    ["errCode"] = "InvalidDocument",
                    ["errMessage"] = targetDocError
                });
            }

            // The operation is tied to the resolved document, not to whatever document is active
            // when it runs.
            var operation = new ReceiveOperation(_uiApp, _hostBridge, modelId, seqNum, _accessToken, productCode, GetDocumentId(receiveDoc), modelName);
            operation.TargetDocument = receiveDoc;
            operation.OnBeforeComplete = () => RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);
            var receiveKey = $"{modelId}@{seqNum}";
            lock (_receiveLock)
            {
                _activeReceives[receiveKey] = operation;
            }

            // Background flow: run the receive, record the consumed version on success, then
            // answer the followers and the original request with the same status.
            _ = System.Threading.Tasks.Task.Run(async () =>
            {
                string status = "success";
                string errCode = "", errMessage = "";
                try
                {
                    await operation.ExecuteAsync();
                }
                catch (Exception ex)
                {
                    PluginLog.Error("notifyClientToReceiveData background task failed", ex);
                    status = "failed";
                    errCode = "ReceiveFailed";
                    errMessage = ex.Message;
                    // A failed receivingProgressChange at 0 percent is sent for this model and
                    // document.
                    _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(new
                    {
                        payload = new { percent = 0, modelId, documentId = GetDocumentId(receiveDoc) },
                        status = "failed",
                        message = ex.Message
                    }));
                }

                if (status == "success")
                {
                    await RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);
                }

                List<string> followers;
                // Followers are taken and the entry removed under one lock, so a request arriving
                // afterwards starts a new operation rather than joining one that has already
                // reported. The entry is removed only if it still holds this operation, because a
                // newer one may have replaced it.
                lock (_receiveLock)
                {
                    followers = TakeFollowers(receiveKey);
                    if (_activeReceives.TryGetValue(receiveKey, out var current) && ReferenceEquals(current, operation))
                        _activeReceives.Remove(receiveKey);
                }
                foreach (var fid in followers)
                {
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId = fid,
                        status,
                        errCode,
                        errMessage
                    }));
                }

                _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                {
                    requestId,
                    status,
                    errCode,
                    errMessage
                }));
            });

            return J(new Dictionary<string, object?>
            {
                ["status"] = "success",
            });
        }

        /// <summary>
        /// Requests cancellation of matching operations without removing them; their tasks clean up
        /// when they end. An empty modelId matches all; otherwise keys must start with modelId@, so
        /// M1 matches M1@3 but not M10@3. Always returns cancelled, even when nothing matched.
        /// </summary>
        public string cancelReceive(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            PluginLog.Info($"cancelReceive called, modelId={modelId}");
            var cancelled = 0;
            lock (_receiveLock)
            {
                foreach (var kv in _activeReceives)
                {
                    if (string.IsNullOrEmpty(modelId)
                        || kv.Key.StartsWith(modelId + "@"))
                    {
                        kv.Value.Cancel();
                        cancelled++;
                    }
                }
            }
            PluginLog.Info($"cancelReceive: cancellation requested for {cancelled} operation(s)");
            return J(new Dictionary<string, object?>
            {
                ["status"] = "cancelled",
            });
        }

        /// <summary>
        /// Gives the same failed reply as ensureAndSendClientData, keyed by the request id.
        /// </summary>
        public string notifyClientToSendData(object? args = null)
        {
            var dict = ParseArgs(args);
            var requestId = GetString(dict, "requestId");
            PluginLog.Info($"notifyClientToSendData called, requestId={requestId}");

            _hostBridge.SendEvent("sendResultChange", JsonConvert.SerializeObject(new
            {
                requestId,
                status = "failed",
                errCode = "SendNotImplemented",
                errMessage = "发送功能尚未实现（Send operation not implemented）"
            }));

            return J(new Dictionary<string, object?>
            {
                ["status"] = "failed",
                ["errCode"] = "SendNotImplemented",
                ["errMessage"] = "发送功能尚未实现"
            });
        }

        /// <summary>
        /// Deduplicates receives: a request with an id for a modelId@seqNum already running is
        /// attached as a follower and answered when that operation ends. A request without an id
        /// never becomes a follower and starts its own operation. The return value reports success
        /// even when starting fails; that failure goes out as receiveResultChange.
        /// </summary>
        public string ensureAndReceiveClientData(object? args = null)
        {
            var dict = ParseArgs(args);
            var documentId = GetString(dict, "documentId");
            var modelId = GetString(dict, "modelId");
            var seqNum = GetString(dict, "seqNum");
            var productCode = GetString(dict, "productCode");
            var requestId = GetString(dict, "requestId");
            var modelName = GetString(dict, "modelName");
            PluginLog.Info($"ensureAndReceiveClientData: documentId={documentId}, modelId={modelId}, seqNum={seqNum}, productCode={productCode}, requestId={requestId}, modelName={modelName}");

            try
            {
                var targetDoc = ResolveReceiveTargetDocument(documentId, out var targetDocError);
                if (targetDoc is null)
                {
                    PluginLog.Info($"ensureAndReceiveClientData blocked: {targetDocError}");
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId,
                        status = "failed",
                        errCode = "InvalidDocument",
                        errMessage = targetDocError
                    }));
                    return J(new Dictionary<string, object?>
                    {
                        ["status"] = "failed",
                        ["errCode"] = "InvalidDocument",
                        ["errMessage"] = targetDocError
                    });
                }

                var receiveKey = $"{modelId}@{seqNum}";
                bool attachAsFollower = false;
                ReceiveOperation? operation = null;
                lock (_receiveLock)
                {
                    // The check and the registration share one lock, so two requests with ids for
                    // the same key cannot both start an operation.
                    if (_activeReceives.ContainsKey(receiveKey) && !string.IsNullOrEmpty(requestId))
                    {
                        if (!_followerRequestIds.TryGetValue(receiveKey, out var followers))
                        {
                            followers = new List<string>();
                            _followerRequestIds[receiveKey] = followers;
                        }
                        followers.Add(requestId);
                        attachAsFollower = true;
                    }
                    else
                    {
                        operation = new ReceiveOperation(_uiApp, _hostBridge, modelId, seqNum, _accessToken, productCode, GetDocumentId(targetDoc), modelName);
                        operation.TargetDocument = targetDoc;
                        operation.OnBeforeComplete = () => RecordConsumedVersionAsync(modelId, seqNum, targetDoc);
                        _activeReceives[receiveKey] = operation;
                    }
                }

                if (attachAsFollower)
                {
                    PluginLog.Info($"ensureAndReceiveClientData: duplicate request attached as follower, requestId={requestId}");
                    return J(new Dictionary<string, object?>
                    {
                        ["status"] = "success",
                        ["errCode"] = "",
                        ["errMessage"] = ""
                    });
                }

                _ = System.Threading.Tasks.Task.Run(async () =>
                {
                    string status = "success";
                    string errCode = "", errMessage = "";
                    try
                    {
                        // operation is set here, because the follower path has already returned.
                        await operation!.ExecuteAsync();
                    }
                    catch (Exception ex)
                    {
                        PluginLog.Error("ensureAndReceiveClientData background task failed", ex);
                        status = "failed";
                        errCode = "ReceiveFailed";
                        errMessage = ex.Message;
                    }

                    if (status == "success")
                    {
                        await RecordConsumedVersionAsync(modelId, seqNum, targetDoc);
                    }

                    List<string> followers;
                    lock (_receiveLock)
                    {
                        followers = TakeFollowers(receiveKey);
                        if (_activeReceives.TryGetValue(receiveKey, out var current) && ReferenceEquals(current, operation))
                            _activeReceives.Remove(receiveKey);
                    }
                    foreach (var fid in followers)
                    {
                        _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                        {
                            requestId = fid,
                            status,
                            errCode,
                            errMessage
                        }));
                        PluginLog.Info($"receiveResultChange sent (follower): requestId={fid}, status={status}");
                    }

                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId,
                        status,
                        errCode,
                        errMessage
                    }));
                    PluginLog.Info($"receiveResultChange sent: requestId={requestId}, status={status}, followers={followers.Count}");
                });
            }
            catch (Exception ex)
            {
                PluginLog.Error("ensureAndReceiveClientData failed to start", ex);
                _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                {
                    requestId,
                    status = "failed",
                    errCode = "ReceiveStartFailed",
                    errMessage = ex.Message
                }));
            }

            return J(new Dictionary<string, object?>
            {
                ["status"] = "success",
                ["errCode"] = "",
                ["errMessage"] = ""
            });
        }

        /// <summary>
        /// A model counts as bound when it has a produced or a consumed entry in the active
        /// document's cache.
        /// </summary>
        public string getECSModelBoundOnHost(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            var doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            var bound = _producedCache.ContainsKey(modelId) || _consumedCache.ContainsKey(modelId);
            PluginLog.Info($"getECSModelBoundOnHost: modelId={modelId}, bound={bound}");
            return J(new Dictionary<string, object?>
            {
                ["result"] = bound,
            });
        }

        /// <summary>
        /// Always returns success with an empty tree.
        /// </summary>
        public string getECSModelLayerTreeData(object? args = null)
        {
            PluginLog.Info("getECSModelLayerTreeData called");
            return J(new Dictionary<string, object?>
            {
                ["status"] = "success",
                ["data"] = new List<object>(),
                ["message"] = ""
            });
        }

        /// <summary>
        /// Finds the document by identity among open documents; an empty or unknown id gives false.
        /// Group-edit temporary documents report GROUP_EDIT and family documents FAMILY_EDIT, and
        /// editType is present only when the result is true.
        /// </summary>
        public string isCurrentDocumentEditing(object? args = null)
        {
            var dict = ParseArgs(args);
            var documentId = GetString(dict, "documentId");
            Document? doc = null;
            if (!string.IsNullOrEmpty(documentId))
            {
                foreach (Document d in _uiApp.Application.Documents)
                {
                    try { if (GetDocumentId(d) == documentId) { doc = d; break; } }
                    catch { }
                }
            }
            string? editType = null;
            if (doc != null)
            {
                if (IsGroupEditTempDocument(doc))
                    editType = "GROUP_EDIT";
                else if (doc.IsFamilyDocument)
                    editType = "FAMILY_EDIT";
            }
            bool editing = editType != null;
            PluginLog.Info($"isCurrentDocumentEditing: documentId={documentId}, doc='{doc?.Title}', result={editing}, editType={editType ?? "-"}");
            var result = new Dictionary<string, object?> { ["result"] = editing };
            if (editType != null) result["editType"] = editType;
            return J(result);
        }

        /// <summary>
        /// Starts as receivable and turns false only when a group-edit temporary document is open
        /// for the model's group type. Example: group type Lobby is blocked while a temporary
        /// document titled Lobby.rvt is open. Errors leave the default.
        /// </summary>
        public string getECSModelReceivableStatus(object? args = null)
        {
            var dict = ParseArgs(args);
            var modelId = GetString(dict, "modelId");
            PluginLog.Info("getECSModelReceivableStatus: modelId=" + modelId);
            var result = new Dictionary<string, object?>
            {
                ["receivable"] = true,
                ["status"] = "",
                ["message"] = "",
            };
            try
            {
                var doc = _uiApp.ActiveUIDocument?.Document;
                if (doc is null || doc.IsFamilyDocument || string.IsNullOrEmpty(modelId))
                    return J(result);
                var groups = MelvavelReceiveStorage.FindRecordGroups(doc, modelId);
                if (groups.Count == 0)
                    return J(result);
                var groupName = groups[0].GroupType?.Name;
                if (string.IsNullOrEmpty(groupName))
                    return J(result);
                // The temporary document of a group under edit is matched by the group type name
                // plus .rvt.
                var targetTitle = groupName + ".rvt";
                foreach (Document openDoc in _uiApp.Application.Documents)
                {
                    if (!IsGroupEditTempDocument(openDoc)) continue;
                    if (string.Equals(openDoc.Title, targetTitle, StringComparison.OrdinalIgnoreCase))
                    {
                        result["receivable"] = false;
                        result["status"] = "EDITING";
                        result["message"] = $"该模型的模型组「{groupName}」正在编辑中，请先退出组编辑（保存或放弃）后再接收。";
                        PluginLog.Info($"getECSModelReceivableStatus: group '{groupName}' is being edited, receivable=false");
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("getECSModelReceivableStatus failed", ex);
            }
            return J(result);
        }

        public string hasProcessingModels(object? args = null)
        {
            PluginLog.Info("hasProcessingModels called");
            return J(new Dictionary<string, object?>
            {
                ["result"] = false,
            });
        }

        public void highlight(object? args = null)
        {
            PluginLog.Info("highlight called");
        }

        /// <summary>
        /// Shared serializer for every JSON reply.
        /// </summary>
        private static string J(Dictionary<string, object?> dict) => JsonConvert.SerializeObject(dict);

        /// <summary>
        /// Major.Minor.Build of this assembly, or 1.0.0 when it has no version.
        /// </summary>
        private string GetVersion()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            return version != null ? $"{version.Major}.{version.Minor}.{version.Build}" : "1.0.0";
        }

        private string GetRevitVersion()
        {
            return _uiApp.Application.VersionNumber;
        }

        /// <summary>
        /// One queued group change. Kind is deleted, ungrouped, upsert, removeRegistryOnly,
        /// reregister or refreshBBox. PanelChangeType overrides the changeType sent to the panel,
        /// LevelIdOverride is 0 when no live level was found, and AliveMembers holds the surviving
        /// or recovered members.
        /// </summary>
        private sealed class GroupSyncOp
        {
            public Document? Doc { get; set; }
            public EcsReceivedGroupRegistry.GroupEntry? Entry { get; set; }
            public long LevelIdOverride { get; set; }
            public Group? Group { get; set; }
            public string Kind { get; set; } = string.Empty;
            public List<ElementId> AliveMembers { get; set; } = new();
            public string PanelChangeType { get; set; } = string.Empty;
        }
    }
}
