/*
 * Exposes public COM methods that the web panel calls by name. They take JSON-like arguments and
 * return JSON strings, and host event handlers push events back through HostBridge.SendEvent.
 * Document identity comes from GetDocumentId, which caches one GUID per open document in a static
 * map keyed by creation GUID and title. It reads a stored identity or generates one, and
 * EnsureIdentityPersisted writes it later on bind or consume. Group edits seen in DocumentChanged,
 * open and save are queued as GroupSyncOp records and applied on a later Idling. Receives run on
 * background tasks keyed by modelId@seqNum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Newtonsoft.Json;
using Revit.Async;
using RevitConnector.Bridge;
using RevitConnector.Common;
using RevitConnector.HostApp;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Operations.Receive;

namespace RevitConnector.Plugin
{
    /// <summary>
    /// 宿主方法暴露类。
    /// 所有 public 方法都会被自动暴露给前端 JavaScript。
    /// 
    /// 方法命名约定：
    /// - 方法名必须与前端 hostService 方法名一致
    /// - 参数和返回值使用 JSON 字符串
    /// 
    /// 前端调用方式：
    /// await hostService.HostMethods.testHostConnection("hello")
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class EcsHostMethods
    {
        /// <summary>
        /// Host application handle. It is used for the active document, the open documents
        /// collection and every event subscription made in this class.
        /// </summary>
        private readonly UIApplication _uiApp;
        /// <summary>
        /// Outbound channel to the panel. Every event sent from this class goes through its
        /// SendEvent with an event name and a JSON string.
        /// </summary>
        private readonly HostBridge _hostBridge;
        /// <summary>
        /// Passed in by the constructor and only read back in getECSConfig under settings.loadMode.
        /// </summary>
        private readonly string _loadMode;

        /// <summary>
        /// Starts empty and is restored from the saved account in the constructor. Sign-in replaces
        /// it and sign-out clears it. Each new ReceiveOperation gets the value current at creation,
        /// so a later sign-in or sign-out does not reach a receive already started.
        /// </summary>
        private string _accessToken = string.Empty;
        /// <summary>
        /// Source for getECSInitialData and getECSUserAccounts. It is null when nothing was stored
        /// or after sign-out.
        /// </summary>
        private AccountStore.Account _savedAccount;
        /// <summary>
        /// Running receive operations keyed by "modelId@seqNum", for example "m1@5". It is guarded
        /// by _receiveLock because the COM calls and the background receive tasks touch it from
        /// different threads. cancelReceive walks it to cancel matches.
        /// </summary>
        private readonly Dictionary<string, ReceiveOperation> _activeReceives = new Dictionary<string, ReceiveOperation>();
        // receiveKey 已有进行中操作时，后续相同 receiveKey 的请求只登记 requestId，不另起操作。
        // 否则 _activeReceives[receiveKey] = operation 会覆盖先前登记，
        // 先前那次操作就会因 TryGetValue 匹配不到自身而无法收到结果。
        private readonly Dictionary<string, List<string>> _followerRequestIds = new Dictionary<string, List<string>>();
        /// <summary>
        /// Single lock for both _activeReceives and _followerRequestIds, so checking for a running
        /// key and attaching a follower happen as one step.
        /// </summary>
        private readonly object _receiveLock = new object();
        /// <summary>
        /// Makes HookDocumentChanged subscribe only once. It is never reset, so handlers stay
        /// attached for the life of this instance.
        /// </summary>
        private bool _documentChangedHooked;
        /// <summary>
        /// Set by the first ACT_APP_MOUNTED action and never cleared; MarkAppMounted uses it to
        /// raise AppMounted only once.
        /// </summary>
        private bool _appMounted;

        // 正在关闭的文档身份与展示名（DocumentClosing 记录，DocumentClosed 推送）
        private (string, string) _closingDocInfo;
        /// <summary>
        /// Set in OnDocumentClosing when the closing document is a group edit temp document. The
        /// next OnDocumentClosed consumes it and sends nothing to the panel.
        /// </summary>
        private bool _closingIsGroupEditTemp;
        /// <summary>
        /// Cache key of the closing document, captured at Closing. OnDocumentClosed uses it to drop
        /// that document's entry from the identity map, since the closed handler only works from
        /// what Closing captured.
        /// </summary>
        private string _closingDocKey = string.Empty;

        /// <summary>
        /// Raised by MarkAppMounted on the first ACT_APP_MOUNTED only; later mount actions are
        /// logged without raising it.
        /// </summary>
        public event Action AppMounted;
        /// <summary>
        /// True once the panel has reported ACT_APP_MOUNTED at least once.
        /// </summary>
        public bool IsAppMounted => _appMounted;

        /// <summary>
        /// Stores the host handles and load mode, then restores a previously saved account so the
        /// panel can be signed in without a new sign-in action.
        /// </summary>
        public EcsHostMethods(UIApplication uiApp, HostBridge hostBridge, string loadMode = "standard")
        {
            _uiApp = uiApp;
            _hostBridge = hostBridge;
            _loadMode = loadMode;
            // TryLoad may give null; in that case _accessToken keeps its empty initial value and
            // _savedAccount stays null.
            _savedAccount = AccountStore.TryLoad();
            if (_savedAccount != null)
            {
                _accessToken = _savedAccount.AccessToken;
                PluginLog.Info($"EcsHostMethods: restored saved account, user={_savedAccount.UserId}, savedAt={_savedAccount.SavedAtUtc:u}");
            }
        }

        /// <summary>取出并移除某个 receiveKey 上登记的后续 requestId。</summary>
        private List<string> TakeFollowers(string receiveKey)
        {
            // The caller must already hold _receiveLock. The entry is removed as it is read, so
            // each follower requestId is returned once. With no entry an empty list comes back,
            // which lets the caller loop without a null check.
            if (_followerRequestIds.TryGetValue(receiveKey, out var followers))
            {
                _followerRequestIds.Remove(receiveKey);
                return followers;
            }
            return new List<string>();
        }

        /// <summary>文档名，带 .rvt 后缀（宿主自带能力，未保存时用 Title）。</summary>
        private static string GetDocumentNameWithExtension(Document doc)
        {
            // For a saved document the file name comes from the path, so a path ending in
            // "\Tower.rvt" gives "Tower.rvt". For an unsaved document, or if reading PathName
            // throws, the Title is used. A null document gives an empty string.
            if (doc == null) return string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(doc.PathName))
                    return Path.GetFileName(doc.PathName);
            }
            catch { }
            return doc.Title ?? string.Empty;
        }

        /// <summary>
        /// Returns the identity the panel uses to tell documents apart. For project documents it is
        /// cached per creation GUID and title, read from the document's stored ECS_GUID or
        /// generated on first use. Family documents and group edit temp documents use their
        /// creation GUID directly. A null document gives an empty string.
        /// </summary>
        internal static string GetDocumentId(Document doc)
        {
            // 族编辑文档与组编辑临时文档的身份不用 ECS_GUID 扩展存储，也不用文件路径，
            // 否则会和打开它的项目文档识别成同一个文档。
            // 改为直接用 CreationGUID，族编辑文档和项目文档的 GUID 必然不同。
            if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc))
                return doc?.CreationGUID.ToString("D") ?? string.Empty;

            // Key format is "<creation GUID>|<title>". A title change after SaveAs therefore makes
            // the old entry unreachable, which RegenerateIdentityAfterSaveAs cleans up.
            string key = GetDocKey(doc);
            // 记录曾出现在磁盘路径上的文档（SaveAs 时据此判断是否首次保存）
            try { if (!string.IsNullOrEmpty(doc.PathName)) lock (_identityLock) { _docsWithDiskPath.Add(doc.CreationGUID.ToString("D")); } } catch { }
            lock (_identityLock)
            {
                // Fast path: once cached, the same identity is returned until the document closes
                // or SaveAs reissues it.
                if (_docIdentities.TryGetValue(key, out string existing)) return existing;
            }

            // The stored value is read outside the lock so document access does not hold
            // _identityLock. A read failure is logged and treated as no stored identity.
            string storedIdentity = null;
            try { storedIdentity = MelvavelIdentityStorage.Read(doc); }
            catch (Exception ex) { PluginLog.Error("GetDocumentId: read ECS_GUID failed", ex); }

            lock (_identityLock)
            {
                // Second check under the lock. Another caller may have cached an identity between
                // the two locks, and returning it keeps exactly one identity per key.
                if (_docIdentities.TryGetValue(key, out string raced)) return raced;
                if (!string.IsNullOrEmpty(storedIdentity))
                {
                    // 判冲：若同值 GUID 已被另一个打开中的文档注册，
                    // 必须重新生成本文档身份，避免两个互不相干的文档共享同一个 GUID。
                    if (_docIdentities.ContainsValue(storedIdentity))
                    {
                        // The new identity is only cached in memory here; the stored ECS_GUID in
                        // this document is left as it was until EnsureIdentityPersisted later
                        // writes the cached value over it.
                        string fresh = Guid.NewGuid().ToString("D");
                        _docIdentities[key] = fresh;
                        PluginLog.Info($"ECS_GUID: conflict with another open document, regenerated: old={storedIdentity}, new={fresh}, doc='{doc.Title}'");
                        return fresh;
                    }
                    // 首次访问且文档已携带自家 ECS_GUID：读出即缓存。
                    _docIdentities[key] = storedIdentity;
                    PluginLog.Info($"ECS_GUID: loaded from document: {storedIdentity}, doc='{doc.Title}'");
                    return storedIdentity;
                }
                // 首次访问且文档无自家 ECS_GUID：生成内存身份并予以缓存，持久化延迟进行
                string generated = Guid.NewGuid().ToString("D");
                _docIdentities[key] = generated;
                PluginLog.Info($"ECS_GUID: generated (pending persist): {generated}, doc='{doc.Title}'");
                return generated;
            }
        }

        /// <summary>把尚未写入文档的内存文档身份持久化为 ECS_GUID。
        /// 不改变前端观察到的 documentId。</summary>
        private static void EnsureIdentityPersisted(Document doc)
        {
            // Family and group edit temp documents are skipped because their identity is the
            // creation GUID and never stored.
            if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
            try
            {
                string key = GetDocKey(doc);
                string id;
                lock (_identityLock) { _docIdentities.TryGetValue(key, out id); }
                // Nothing is written when the document has no cached identity, meaning
                // GetDocumentId was never called for it under its current key.
                if (string.IsNullOrEmpty(id)) return;
                // The stored value already matches, so no write is made. Repeated binds therefore
                // cost only a read.
                if (MelvavelIdentityStorage.Read(doc) == id) return;
                if (MelvavelIdentityStorage.Write(doc, id))
                    PluginLog.Info($"ECS_GUID: persisted {id}, doc='{doc.Title}'");
            }
            catch (Exception ex) { PluginLog.Error("EnsureIdentityPersisted failed", ex); }
        }

        /// <summary>当前是否已推送过「组编辑中」状态，用于去重。</summary>
        public bool GroupEditPushedState { get; internal set; }

        /// <summary>启动组编辑 UI 自动化监听（UIAutomation，见 GroupEditUiWatcher.cs）。</summary>
        public void StartGroupEditUiWatcher()
        {
            // Only one watcher is created per instance. It captures the dispatcher of the calling
            // thread, a function that reports the active document's identity and title, and this
            // instance.
            if (_groupEditUiWatcher != null) return;
            _groupEditUiWatcher = new GroupEditUiWatcher(
                System.Windows.Threading.Dispatcher.CurrentDispatcher,
                () =>
                {
                    // Evaluated by the watcher whenever it asks. It uses the document active at
                    // that moment, not at the time the watcher was started.
                    Document d = _uiApp.ActiveUIDocument?.Document;
                    return (d == null ? string.Empty : GetDocumentId(d), d?.Title ?? string.Empty);
                },
                this);
        }

        /// <summary>组编辑状态变化：向模型树页签推送 groupEditChange。
        /// 注意：`GroupWatch:` 前缀的日志行是人工调试辅助，与 PluginLog 的等级标记是两套约定，
        /// 不是接口稳定项。</summary>
        private void PushGroupEditChange(bool editing)
        {
            // Convenience overload that takes identity and title from the currently active
            // document; with no active document both are empty strings.
            Document doc = _uiApp.ActiveUIDocument?.Document;
            PushGroupEditChange(editing, doc == null ? string.Empty : GetDocumentId(doc), doc?.Title ?? string.Empty);
        }

        /// <summary>同上，但由调用方提供发起组编辑的文档身份与展示名。</summary>
        public void PushGroupEditChange(bool editing, string documentId, string documentName)
        {
            // Only transitions reach the panel. Two calls with editing=true send one event; a
            // following false sends the second.
            try
            {
                if (editing == GroupEditPushedState)
                {
                    PluginLog.Info($"GroupWatch: groupEditChange deduped (already pushed editing={editing})");
                    return;
                }
                // The state is updated before sending. If SendEvent then throws, the catch below
                // logs it but the state still counts as pushed.
                GroupEditPushedState = editing;

                // Payload shape is {payload:{editing, editMode, documentId, documentName},
                // status:"success"}, where editMode is "GROUP_EDIT" while editing and "None"
                // otherwise.
                string payload = JsonConvert.SerializeObject(new
                {
                    payload = new { editing, editMode = editing ? "GROUP_EDIT" : "None", documentId, documentName },
                    status = "success"
                });
                _hostBridge.SendEvent("groupEditChange", payload);
                PluginLog.Info($"GroupWatch: groupEditChange sent, editing={editing}, documentId={documentId}, doc='{documentName}'");
            }
            catch (Exception ex) { PluginLog.Error("GroupWatch: push groupEditChange failed", ex); }
        }

        /// <summary>挂载文档变更事件监听，变更时推送 activeDocumentChange 事件到模型树。
        /// 触发点：ViewActivated、DocumentOpened、DocumentClosing/DocumentClosed、DocumentSaved、DocumentSavedAs；
        /// 同一文档连续激活视图不触发。</summary>
        public void HookDocumentChanged()
        {
            // The flag is set before subscribing, so a second call never attaches duplicate
            // handlers, which would otherwise send each event twice.
            if (_documentChangedHooked) return;
            _documentChangedHooked = true;
            _uiApp.ViewActivated += OnViewActivated;
            _uiApp.Application.DocumentOpened += OnDocumentOpened;
            _uiApp.Application.DocumentClosing += OnDocumentClosing;
            _uiApp.Application.DocumentClosed += OnDocumentClosed;
            _uiApp.Application.DocumentSaved += OnDocumentSaved;
            _uiApp.Application.DocumentSavedAs += OnDocumentSavedAs;
            // 注册应用文档变更事件，用于跟踪用户在宿主图形界面对已接收模型组的改动
            _uiApp.Application.DocumentChanged += OnApplicationDocumentChanged;
            PluginLog.Info("activeDocumentChange hooks registered (ViewActivated/DocumentOpened/DocumentClosing/DocumentClosed/DocumentSaved/DocumentSavedAs/DocumentChanged)");
        }

        /// <summary>挂载模型组命令绑定，检测用户在宿主图形界面对模型组的解组/删除操作。
        /// 动作发起前记录意图，实际同步延后到 Idling 统一处理。</summary>
        private bool _groupCommandBound;
        /// <summary>
        /// Last command seen just before execution, either "ungroup" or "delete". It is never
        /// cleared after use; it only expires through the time window.
        /// </summary>
        private string _lastGroupCommandKind;      // "ungroup" | "delete"
        /// <summary>
        /// MinValue makes the age check in PeekGroupCommandIntent fail until a command has been
        /// recorded.
        /// </summary>
        private DateTime _lastGroupCommandAt = DateTime.MinValue;
        /// <summary>
        /// Null when no document was active at command time. PeekGroupCommandIntent then accepts
        /// the intent for any document.
        /// </summary>
        private string _lastGroupCommandDocId;     // 意图最后一次发起时的文档身份
        /// <summary>
        /// Intent lifetime in seconds. Deletions seen more than this long after the command are
        /// handled as if no command had been issued.
        /// </summary>
        private const double GroupCommandIntentWindowSeconds = 15;

        /// <summary>
        /// True while OnIdlingFlushGroupOps is subscribed. QueueGroupSync sets it, and the flush
        /// handler clears it and unsubscribes once it finds the queue empty.
        /// </summary>
        private bool _groupOpsFlushHooked;
        /// <summary>
        /// Filled by QueueGroupSync and drained in OnIdlingFlushGroupOps; it is not guarded by a
        /// lock.
        /// </summary>
        private readonly List<GroupSyncOp> _pendingGroupOps = new List<GroupSyncOp>();

        /// <summary>
        /// Binds the host's ungroup and delete commands so their BeforeExecuted records an intent.
        /// The handlers only record; they do not change or block the command. The flag keeps a
        /// second call from binding twice.
        /// </summary>
        public void HookGroupCommandBindings(UIControlledApplication application)
        {
            if (_groupCommandBound) return;
            _groupCommandBound = true;
            // 命令 ID 可能查不到；查不到就记录一次并跳过，不影响宿主其他功能。
            TryBindCommand(application, "ID_EDITGROUP_UNGROUP", () => RecordGroupCommandIntent("ungroup"));
            TryBindCommand(application, "ID_BUTTON_DELETE", () => RecordGroupCommandIntent("delete"));
        }

        /// <summary>绑定命令的 BeforeExecuted 事件（try-catch 包裹，查不到命令时跳过不影响其他功能）</summary>
        private bool TryBindCommand(UIControlledApplication application, string commandName, Action onBeforeExecuted)
        {
            try
            {
                // A command ID that cannot be found comes back as null. It is turned into an
                // exception so the single catch below logs it and returns false like any other
                // binding failure.
                RevitCommandId cmdId = RevitCommandId.LookupCommandId(commandName);
                if (cmdId == null) throw new ArgumentException($"LookupCommandId returned null for {commandName}");

                // The event arguments are ignored; the bound action only needs to know that the
                // command is about to run.
                application.CreateAddInCommandBinding(cmdId).BeforeExecuted += (s, e) => onBeforeExecuted();
                PluginLog.Info($"GroupWatch: command binding registered, {commandName}");
                return true;
            }
            catch (Exception ex)
            {
                PluginLog.Error($"GroupWatch: bind {commandName} failed", ex);
                return false;
            }
        }

        /// <summary>在多个候选命令 ID 中绑定第一个能成功绑定的命令。
        /// 应按从具体到通用的顺序传入候选 ID。</summary>
        private void TryBindCommand(UIControlledApplication application, string[] commandNames, Action onBeforeExecuted)
        {
            // Tries names in the given order and stops at the first that binds, so at most one
            // binding is created. If none bind, one summary line is logged.
            foreach (string name in commandNames)
            {
                if (TryBindCommand(application, name, onBeforeExecuted)) return;
            }
            PluginLog.Info($"GroupWatch: bind [{string.Join(",", commandNames)}] no candidate succeeded");
        }

        /// <summary>发起解组/删除前记录意图</summary>
        private void RecordGroupCommandIntent(string kind)
        {
            try
            {
                // Any failure here is logged and swallowed, so recording an intent can never stop
                // the host command from running.
                Document d = _uiApp.ActiveUIDocument?.Document;
                _lastGroupCommandKind = kind;
                _lastGroupCommandAt = DateTime.Now;
                // GetDocumentId may create and cache an identity for the active document as a side
                // effect.
                _lastGroupCommandDocId = d == null ? null : GetDocumentId(d);
                PluginLog.Info($"GroupWatch: command intent captured, kind={kind}, doc={_lastGroupCommandDocId ?? "n/a"}");
            }
            catch (Exception ex) { PluginLog.Error("GroupWatch: record command intent failed", ex); }
        }

        /// <summary>读取仍在有效时间窗内、且属于该文档的命令意图；无则返回 null。</summary>
        private string PeekGroupCommandIntent(Document doc)
        {
            // Example: a command recorded at 10:00:00 and a change seen at 10:00:20 is 20 seconds
            // old, more than 15, so the intent is ignored. A change at 10:00:10 would still see
            // it.
            if (string.IsNullOrEmpty(_lastGroupCommandKind) ||
                (DateTime.Now - _lastGroupCommandAt).TotalSeconds > GroupCommandIntentWindowSeconds)
                return null;
            string documentId = GetDocumentId(doc);
            // An intent recorded for another document is ignored. An intent recorded with no
            // active document matches every document.
            if (!string.IsNullOrEmpty(_lastGroupCommandDocId) && _lastGroupCommandDocId != documentId) return null;
            return _lastGroupCommandKind;
        }

        /// <summary>文档变更回调：登记模型组同步操作，统一排队待 Idling：
        ///  - 解组/删除 → 注销登记 / 降级为 ungrouped；
        ///  - 已记录组或构件被变更 → 刷新 BBox；
        ///  - 新出现的已接收模型组 → upsert 登记。
        /// 接收进行中时不处理。</summary>
        private void OnApplicationDocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // Sorts the changed element IDs against the document's registry of received groups and
            // queues work for the next Idling instead of opening a transaction inside this event.
            // Exceptions are logged and swallowed.
            try
            {
                // While any receive or import is running, nothing at all is queued, including
                // changes the user makes in that time.
                if (ReceiveOperation.IsAnyReceiving || MelvavelRevitImporter.ActiveImports > 0) return;
                Document doc = e.GetDocument();
                // Family and group edit temp documents carry no registry of their own and are
                // ignored.
                if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                ICollection<ElementId> deleted = e.GetDeletedElementIds();
                ICollection<ElementId> modified = e.GetModifiedElementIds();
                ICollection<ElementId> added = e.GetAddedElementIds();
                // The registry read from document storage drives all matching below. Entries hold
                // instance IDs and recorded member IDs as long values.
                EcsReceivedGroupRegistry.Registry reg = EcsReceivedGroupRegistry.Read(doc);
                if (deleted.Count == 0 && modified.Count == 0 && added.Count == 0) return;
                // 无删除：只处理修改与新增
                if (deleted.Count == 0)
                {
                    // With no registered groups this path returns at once, so groups added with a
                    // receive record are not picked up here; the reconcile on the next open or
                    // save upserts them.
                    if (reg.Groups.Count == 0) return;
                    HashSet<ElementId> modifiedSet = new HashSet<ElementId>(modified);
                    foreach (EcsReceivedGroupRegistry.GroupEntry entry in reg.Groups)
                    {
                        // Example: an entry with instance 100 and members {101,102}. A change that
                        // modifies 102 alone, or 100 itself, queues one refreshBBox for that
                        // entry.
                        var isEntryModifiedComment = modifiedSet.Contains(new ElementId(entry.InstanceId));
                        if (isEntryModifiedComment || entry.MemberIds.Any(id => modifiedSet.Contains(new ElementId(id))))
                        {
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                        }
                    }
                    // 新出现的已接收模型组：upsert 登记
                    foreach (ElementId id in added)
                    {
                        // Only groups added in this change whose ID is not yet in the registry are
                        // checked. A group without a readable receive record is not tracked.
                        if (doc.GetElement(id) is Group group &&
                            reg.Groups.All(x => x.InstanceId != id.Value))
                        {
                            MelvavelReceiveStorage.ReceiveRecord rec = MelvavelReceiveStorage.Read(group);
                            if (rec != null)
                            {
                                // The Entry here carries only repoCode and seqNum for logging; the
                                // flush reads the record from the group again before registering
                                // it.
                                QueueGroupSync(new GroupSyncOp { Doc = doc, Kind = "upsert", Group = group, Entry = new EcsReceivedGroupRegistry.GroupEntry { RepoCode = rec.RepoCode, SeqNum = rec.SeqNum } });
                            }
                        }
                    }
                    // When nothing was deleted, the deletion handling below is skipped entirely.
                    return;
                }
                if (reg.Groups.Count == 0) return;
                // When deletions are present, modified and added elements are looked at only as
                // part of the deleted-instance handling below. Entries whose instance survives get
                // a refreshBBox only if one of their members was deleted.
                var deletedSet = new HashSet<ElementId>(deleted);
                foreach (EcsReceivedGroupRegistry.GroupEntry entry in reg.Groups)
                {
                    ElementId instanceId = new ElementId(entry.InstanceId);
                    bool instanceGroupDeleted = deletedSet.Contains(instanceId);
                    if (!instanceGroupDeleted)
                    {
                        // The instance still exists but lost a member, so only its bounding box
                        // needs recomputing.
                        if (entry.MemberIds.Any(id => deletedSet.Contains(new ElementId(id))))
                        {
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                        }
                        continue;
                    }
                    // 组实例被删：按已记录构件是否全部被删区分 deleted / ungrouped
                    List<ElementId> recordedMembers = entry.MemberIds.Select(id => new ElementId(id)).ToList();
                    // An entry with no recorded members never counts as all deleted and goes down
                    // the ungrouped path. Example: instance 100 with members {101,102} becomes
                    // "deleted" when {100,101,102} are deleted, and "ungrouped" when only
                    // {100,101} are.
                    bool allDeleted = recordedMembers.Count > 0 && recordedMembers.All(deletedSet.Contains);
                    // Read once per deleted instance; the same intent can classify several groups
                    // removed by one command.
                    string intent = PeekGroupCommandIntent(doc);
                    // Kind decides what the flush writes, and PanelChangeType decides what the
                    // panel is told. They start equal and may diverge below.
                    GroupSyncOp op = new GroupSyncOp { Doc = doc, Entry = entry, Kind = allDeleted ? "deleted" : "ungrouped", PanelChangeType = allDeleted ? "deleted" : "ungrouped" };
                    if (!allDeleted)
                    {
                        // 部分存活 → ungrouped；若记录的构件都已不存在，则查找重新生成的遗留构件兜底
                        op.AliveMembers = recordedMembers.Where(id => doc.GetElement(id) != null).ToList();
                        // The group vanished but none of its recorded members survive. The host
                        // may have rebuilt them under new IDs, so FindRecreatedLeftovers is asked
                        // for matching elements.
                        if (op.AliveMembers.Count == 0)
                        {
                            List<ElementId> leftover = EcsReceivedGroupRegistry.FindRecreatedLeftovers(doc, entry);
                            if (leftover.Count > 0)
                            {
                                op.AliveMembers = leftover;
                                op.LevelIdOverride = ResolveLiveLevelId(doc, added, op.AliveMembers);
                                // The Kind stays "ungrouped" so the registry records the
                                // leftovers. The panel hears "ungrouped" only after an ungroup
                                // command, otherwise "regenerated". If no leftovers are found the
                                // op is ungrouped with no alive members.
                                op.PanelChangeType = intent == "ungroup" ? "ungrouped" : "regenerated";
                                PluginLog.Info($"GroupWatch: recorded members all dead, {leftover.Count} leftover(s) recovered " +
                                    $"by identity+bbox (repoCode={entry.RepoCode}), liveLevel={op.LevelIdOverride}, " +
                                    $"intent={intent ?? "none"}");
                            }
                        }
                    }
                    else if (intent == "delete")
                    {
                        PluginLog.Info($"GroupWatch: delete intent confirmed, repoCode={entry.RepoCode}");
                    }
                    else
                    {
                        // 实例与构件都消失且无删除意图：可能是宿主重新生成了组（如标高变化），查找遗留构件
                        List<ElementId> leftover = EcsReceivedGroupRegistry.FindRecreatedLeftovers(doc, entry);
                        if (leftover.Count > 0)
                        {
                            op.AliveMembers = leftover;
                            op.LevelIdOverride = ResolveLiveLevelId(doc, added, op.AliveMembers);
                            // Picks the first newly added group that contains any leftover
                            // element; that group becomes the entry's new instance.
                            Group recreated = added.Select(id => doc.GetElement(id)).OfType<Group>()
                                .FirstOrDefault(g => g.GetMemberIds().Any(op.AliveMembers.Contains));
                            if (recreated != null)
                            {
                                op.Kind = "reregister";
                                op.Group = recreated;
                                PluginLog.Info($"GroupWatch: instance regenerated (level change), reregister " +
                                    $"id={recreated.Id.Value}, repoCode={entry.RepoCode}, liveLevel={op.LevelIdOverride}");
                            }
                            else
                            {
                                op.Kind = "ungrouped";
                                op.PanelChangeType = intent == "ungroup" ? "ungrouped" : "regenerated";
                                PluginLog.Info($"GroupWatch: members dead but {leftover.Count} recreated leftover(s) found " +
                                    $"(repoCode={entry.RepoCode}), reclassify delete->ungrouped, liveLevel={op.LevelIdOverride}, " +
                                    $"intent={intent ?? "none"}");
                            }
                        }
                    }
                    // Every deleted registered instance yields exactly one queued op, whichever
                    // branch classified it.
                    QueueGroupSync(op);
                }
            }
            catch (Exception ex) { PluginLog.Error("OnApplicationDocumentChanged: group watch failed", ex); }
        }

        /// <summary>从本次新增的模型组中找出含存活构件的组，取其标高（0 = 未找到）。</summary>
        private static long ResolveLiveLevelId(Document doc, ICollection<ElementId> added, List<ElementId> aliveMembers)
        {
            // Scans the groups added in this change for one that contains an alive member. It
            // returns the first nonzero level ID found, and 0 when none has one. A 0 result makes
            // the flush keep the level already stored in the entry.
            foreach (ElementId id in added)
            {
                if (doc.GetElement(id) is Group group && group.GetMemberIds().Any(aliveMembers.Contains))
                {
                    long levelId = EcsReceivedGroupRegistry.GetGroupLevelId(group);
                    if (levelId != 0) return levelId;
                }
            }
            return 0;
        }

        /// <summary>排队一个模型组同步操作，并挂载 Idling 刷盘（幂等）。</summary>
        private void QueueGroupSync(GroupSyncOp op)
        {
            // Ops are applied in queue order on the next Idling; subscribing only when the flag is
            // off keeps one Idling handler at most.
            _pendingGroupOps.Add(op);
            if (!_groupOpsFlushHooked) { _groupOpsFlushHooked = true; _uiApp.Idling += OnIdlingFlushGroupOps; }
            PluginLog.Info($"GroupWatch: queued op kind={op.Kind}, repoCode={op.Entry?.RepoCode}, seqNum={op.Entry?.SeqNum}, pending={_pendingGroupOps.Count}");
        }

        /// <summary>
        /// Applies queued group ops, each in its own transaction. Ops are applied only after at
        /// least one Idling with no receive or import running. The handler unsubscribes itself on
        /// the first Idling that finds nothing queued.
        /// </summary>
        private void OnIdlingFlushGroupOps(object sender, IdlingEventArgs e)
        {
            if (_pendingGroupOps.Count == 0) { _uiApp.Idling -= OnIdlingFlushGroupOps; _groupOpsFlushHooked = false; return; }
            // The queue is left intact while a receive or import is active, and the handler tries
            // again on the next Idling.
            if (ReceiveOperation.IsAnyReceiving || MelvavelRevitImporter.ActiveImports > 0) return;   // 接收中不刷，等下一个 Idling

            // The queue is copied and cleared before applying. Committing a transaction raises
            // DocumentChanged, which may call QueueGroupSync; those new ops go into the emptied
            // list for a later Idling instead of changing the list being iterated.
            var ops = new List<GroupSyncOp>(_pendingGroupOps);
            _pendingGroupOps.Clear();
            foreach (var op in ops)
            {
                try
                {
                    Document doc = op.Doc;
                    // A document closed between queueing and flushing is detected through
                    // IsValidObject and its op is dropped.
                    if (doc == null || !doc.IsValidObject) { PluginLog.Info($"GroupWatch: op kind={op.Kind} skipped, document closed before flush"); continue; }
                    EcsReceivedGroupRegistry.GroupEntry entry = op.Entry;
                    // One TransactionManager per op. An exception in one op reaches the catch for
                    // that op only, and the loop goes on with the rest.
                    using (TransactionManager tm = new TransactionManager(doc, "ECS模型组状态同步"))
                    {
                        // Each case has a guard. An op whose guard fails, for example upsert
                        // without a Group, matches no case, and the transaction is still committed
                        // with no changes.
                        switch (op.Kind)
                        {
                            // Removes the registry entry and also the consumed-version record for
                            // that repoCode and seqNum from the document's binding data.
                            case "deleted" when entry != null:
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                MelvavelBindingStorage.ApplyRemoveConsumedVersion(doc, entry.RepoCode, entry.SeqNum, true);
                                break;
                            case "ungrouped" when entry != null:
                                // 先注销登记，再把存活构件记为 ungrouped
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                EcsReceivedGroupRegistry.ApplySetUngrouped(doc, entry, op.AliveMembers, op.LevelIdOverride);
                                break;
                            case "upsert" when op.Group != null:
                                // The receive record is read from the group at flush time. If it
                                // is gone by then, nothing is registered.
                                var rec = MelvavelReceiveStorage.Read(op.Group);
                                if (rec == null) break;
                                EcsReceivedGroupRegistry.ApplyUpsertGroup(doc, op.Group, rec.RepoCode, rec.SeqNum, null, true);
                                break;
                            // Queued only by QueueGroupReconcile, for an instance that is missing
                            // but already listed as ungrouped; only the registry entry goes.
                            case "removeRegistryOnly" when entry != null:
                                EcsReceivedGroupRegistry.ApplyRemoveGroups(doc, new[] { new ElementId(entry.InstanceId) });
                                break;
                            // Points the existing entry at the rebuilt group, using the live level
                            // when one was resolved and the entry's level when it is 0.
                            case "reregister" when entry != null && op.Group != null:
                                EcsReceivedGroupRegistry.ApplyReplaceInstance(doc, entry, op.Group, op.LevelIdOverride);
                                break;
                            // Recomputes the stored bounding box for the instance named in the
                            // entry.
                            case "refreshBBox" when entry != null:
                                EcsReceivedGroupRegistry.ApplyRefreshGroupBBox(doc, entry.InstanceId);
                                break;
                        }
                        tm.Commit();
                    }

                    PluginLog.Info($"GroupWatch: op kind={op.Kind} committed, repoCode={entry?.RepoCode}, seqNum={entry?.SeqNum}, aliveMembers={op.AliveMembers.Count}");
                    // Only deleted and ungrouped ops are reported to the panel. Reregister,
                    // upsert, refreshBBox and removeRegistryOnly change the registry silently.
                    if (op.Kind == "deleted" || op.Kind == "ungrouped")
                    {
                        PushReceivedModelChange(op);
                    }
                }
                catch (Exception ex) { PluginLog.Error($"GroupWatch: op kind={op.Kind} flush failed", ex); }
            }
        }

        // 模型组同步的待办操作（入队登记，Idling 时刷盘）
        private sealed class GroupSyncOp
        {
            /// <summary>
            /// Document the op belongs to. It is kept as a reference and checked with IsValidObject
            /// at flush time.
            /// </summary>
            public Document Doc { get; set; }
            /// <summary>
            /// One of deleted, removeRegistryOnly, ungrouped, upsert, reregister or refreshBBox.
            /// Any other value matches no case in the flush switch.
            /// </summary>
            public string Kind { get; set; } = string.Empty;          // deleted / removeRegistryOnly / ungrouped / upsert / reregister / refreshBBox
            public EcsReceivedGroupRegistry.GroupEntry Entry { get; set; }   // 已登记条目
            /// <summary>
            /// Never null by default, so the flush log and PushReceivedModelChange can read Count
            /// without a check.
            /// </summary>
            public List<ElementId> AliveMembers { get; set; } = new List<ElementId>();   // ungrouped 用的存活构件
            /// <summary>
            /// 0 means no live level was found and the entry's stored level is kept.
            /// </summary>
            public long LevelIdOverride { get; set; }                   // 活值标高（0 = 沿用 entry）
            public Group Group { get; set; }                          // upsert/reregister 用的模型组实例
            /// <summary>
            /// Left empty by QueueGroupReconcile, in which case PushReceivedModelChange falls back
            /// to Kind.
            /// </summary>
            public string PanelChangeType { get; set; } = string.Empty;      // 推送模型树页签 receivedModelChange 事件的变更类型 (deleted/ungrouped/regenerated)
        }

        /// <summary>向模型树页签推送 receivedModelChange 事件；
        /// 在同步操作提交完成后调用。失败可忽略。</summary>
        private void PushReceivedModelChange(GroupSyncOp op)
        {
            // Sends {payload:{documentId, repoCode, seqNum, changeType, memberCount},
            // status:"success"}. Example: a reconcile "deleted" op has no PanelChangeType, so
            // changeType is "deleted" and memberCount is 0. Failures are logged only.
            try
            {
                EcsReceivedGroupRegistry.GroupEntry entry = op.Entry;
                if (entry == null || _hostBridge == null || op.Doc == null) return;
                string payload = JsonConvert.SerializeObject(new
                {
                    payload = new
                    {
                        documentId = GetDocumentId(op.Doc),
                        repoCode = entry.RepoCode,
                        seqNum = entry.SeqNum,
                        changeType = string.IsNullOrEmpty(op.PanelChangeType) ? op.Kind : op.PanelChangeType,
                        memberCount = op.AliveMembers.Count
                    },
                    status = "success"
                });
                _hostBridge.SendEvent("receivedModelChange", payload);
            }
            catch (Exception ex) { PluginLog.Error("PushReceivedModelChange failed", ex); }
        }

        /// <summary>文档打开/保存后核对模型组登记与实际模型组：
        /// 成员变化 → 刷新 BBox；实例不存在 → 注销（已记为 ungrouped 的只移除登记）；未登记的已接收模型组 → upsert。</summary>
        private void QueueGroupReconcile(Document doc)
        {
            // Compares the registry with the groups actually in the document and queues ops for
            // the differences. Unlike the change handler it uses no command intent, so a missing
            // instance becomes "deleted" unless already listed as ungrouped. It is called after
            // open and after save, not after SaveAs.
            if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
            try
            {
                EcsReceivedGroupRegistry.Registry reg = EcsReceivedGroupRegistry.Read(doc);
                foreach (EcsReceivedGroupRegistry.GroupEntry entry in reg.Groups)
                {
                    if (doc.GetElement(new ElementId(entry.InstanceId)) is Group instance)
                    {
                        List<long> memberIds = instance.GetMemberIds().Select(id => id.Value).ToList();
                        // Example: recorded members {1,2,3} and current {1,2} differ in count,
                        // which queues refreshBBox. Current {1,2,4} has the same count but 4 is
                        // not recorded, which also queues it.
                        if (memberIds.Count != entry.MemberIds.Count || !memberIds.All(entry.MemberIds.Contains))
                        {
                            QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = "refreshBBox" });
                        }
                    }
                    else
                    {
                        // repoCode is compared without regard to case and seqNum exactly. A match
                        // means the members were already recorded as ungrouped, so only the
                        // registry entry is removed.
                        bool alreadyUngrouped = reg.Ungrouped.Any(u =>
                            string.Equals(u.RepoCode, entry.RepoCode, StringComparison.OrdinalIgnoreCase) && u.SeqNum == entry.SeqNum);
                        QueueGroupSync(new GroupSyncOp { Doc = doc, Entry = entry, Kind = alreadyUngrouped ? "removeRegistryOnly" : "deleted" });
                    }
                }
                // Every group in the document is checked, so received groups never registered, for
                // example ones present before tracking, are upserted.
                foreach (Group group in new FilteredElementCollector(doc).OfClass(typeof(Group)).Cast<Group>())
                {
                    MelvavelReceiveStorage.ReceiveRecord rec = MelvavelReceiveStorage.Read(group);
                    if (rec != null && !reg.Groups.Any(g => g.InstanceId == group.Id.Value))
                    {
                        QueueGroupSync(new GroupSyncOp { Doc = doc, Kind = "upsert", Group = group, Entry = new EcsReceivedGroupRegistry.GroupEntry { RepoCode = rec.RepoCode, SeqNum = rec.SeqNum } });
                    }
                }
            }
            catch (Exception ex) { PluginLog.Error("QueueGroupReconcile failed", ex); }
        }

        /// <summary>
        /// Sends "activate" only when the active document changes. Switching views within one
        /// document matches by reference or by the "&lt;creation GUID&gt;|&lt;title&gt;" key and
        /// sends nothing.
        /// </summary>
        private void OnViewActivated(object sender, ViewActivatedEventArgs e)
        {
            try
            {
                Document doc = e.Document ?? _uiApp.ActiveUIDocument?.Document;
                if (doc == null) return;
                string key = $"{doc.CreationGUID:D}|{doc.Title}";
                // Either test suffices. The key comparison catches the same document seen through
                // a different object reference, and the reference test catches a document whose
                // title changed.
                bool sameDoc = ReferenceEquals(_lastActiveDoc, doc) || key == _lastActiveDocKey;
                _lastActiveDoc = doc;
                _lastActiveDocKey = key;
                // The last-active fields are updated before this check, so the next activation is
                // compared with this document even when nothing was sent.
                if (sameDoc) return;
                PushDocumentChange(doc, "activate");
            }
            catch (Exception ex)
            {
                PluginLog.Error("OnViewActivated: push activeDocumentChange failed", ex);
            }
        }

        /// <summary>
        /// Marks the opened document as last active, so the first ViewActivated for it sends no
        /// second event. It then sends "open" and queues a reconcile of its received groups.
        /// </summary>
        private void OnDocumentOpened(object sender, DocumentOpenedEventArgs e)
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
        /// Captures what the closed handler will need: identity, title and cache key. GetDocumentId
        /// may generate an identity here for a document the panel never asked about.
        /// </summary>
        private void OnDocumentClosing(object sender, DocumentClosingEventArgs e)
        {
            try
            {
                Document doc = e.Document;
                if (doc != null && IsGroupEditTempDocument(doc))
                {
                    _closingIsGroupEditTemp = true;
                    PluginLog.Info($"OnDocumentClosing: group edit temp doc '{doc.Title}' closing, close event suppressed for panel");
                    return;
                }
                // A null document gives empty identity and name, and the close event then carries
                // empty strings.
                _closingDocInfo = doc == null ? (string.Empty, string.Empty) : (GetDocumentId(doc), doc.Title ?? string.Empty);
                _closingDocKey = doc == null ? string.Empty : GetDocKey(doc);
            }
            catch (Exception ex)
            {
                // On failure the identity and name are blanked, but _closingDocKey keeps whatever
                // it held before.
                _closingDocInfo = (string.Empty, string.Empty);
                PluginLog.Error("OnDocumentClosing: capture closing doc info failed", ex);
            }
        }

        /// <summary>
        /// Clears the last-active tracking so the next activation always sends an event. It drops
        /// the closed document's cached identity and sends a "close" event with no records.
        /// </summary>
        private void OnDocumentClosed(object sender, DocumentClosedEventArgs e)
        {
            try
            {
                if (_closingIsGroupEditTemp)
                {
                    _closingIsGroupEditTemp = false;
                    PluginLog.Info("OnDocumentClosed: group edit temp doc closed, no panel event");
                    return;
                }
                _lastActiveDoc = null;
                _lastActiveDocKey = string.Empty;
                if (!string.IsNullOrEmpty(_closingDocKey))
                {
                    // After this removal, a reopened document gets its identity from the stored
                    // ECS_GUID, or a newly generated one if none was ever written.
                    lock (_identityLock) { _docIdentities.Remove(_closingDocKey); }
                    _closingDocKey = string.Empty;
                }
                var payload = new Dictionary<string, object>
                {
                    ["reason"] = "close",
                    ["documentId"] = _closingDocInfo.Item1,
                    ["documentName"] = _closingDocInfo.Item2
                };
                // Captured info is used once and cleared before sending, so a later close without
                // a Closing capture sends empty fields.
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
        /// Sends the save event for the active document and then reconciles the saved document's
        /// groups.
        /// </summary>
        private void OnDocumentSaved(object sender, DocumentSavedEventArgs e)
        {
            PushSaveEvent();
            QueueGroupReconcile(e.Document);
        }

        private void OnDocumentSavedAs(object sender, DocumentSavedAsEventArgs e)
        {
            // The identity is handled first, so the "save" event pushed next already carries the
            // identity valid after SaveAs.
            RegenerateIdentityAfterSaveAs();
            PushSaveEvent();
        }

        /// <summary>文档身份缓存（内存）：key = 文档创建 GUID + "|" + 展示名，value = 该文档的身份。
        /// 身份初值取文档自家 ECS_GUID，无则在内存生成（见 GetDocumentId）。
        /// 另存为时按是否首次保存决定沿用或重新生成（见 RegenerateIdentityAfterSaveAs）。</summary>
        private static readonly Dictionary<string, string> _docIdentities = new Dictionary<string, string>();
        /// <summary>
        /// Guards _docIdentities and _docsWithDiskPath. Both are static, so the lock is shared by
        /// every instance of this class.
        /// </summary>
        private static readonly object _identityLock = new object();

        // 记录曾出现在磁盘路径上的文档（SaveAs 时据此判断是否首次保存）
        private static readonly HashSet<string> _docsWithDiskPath = new HashSet<string>();

        /// <summary>文档另存为后的身份处理：
        /// - 首次保存（原文档无磁盘路径）：沿用原身份，刷新内存缓存；
        /// - 再次另存为（原文档已有磁盘路径）：生成新身份，写入文档，并通知前端 documentIdChanged。
        /// 直接写入失败时回退到 RevitAsync。</summary>
        private void RegenerateIdentityAfterSaveAs()
        {
            // Example: an unsaved document with identity A saved as a file keeps A under its new
            // key. A document already on disk saved under another name gets a new identity B,
            // which is stored and announced through documentIdChanged with A and B.
            try
            {
                // Works on the active document rather than the saved one; family and group edit
                // temp documents are left alone.
                Document doc = _uiApp.ActiveUIDocument?.Document;
                if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                string creationGuid = doc.CreationGUID.ToString("D");
                bool hadDiskPath;
                // Read before the adds below, so it reflects whether a disk path was seen before
                // this SaveAs.
                lock (_identityLock) { hadDiskPath = _docsWithDiskPath.Contains(creationGuid); }
                string oldIdentity = null;
                lock (_identityLock)   // 旧 entry 的 key 对另存为后的新标题不可达 → 清理残留 entry
                {
                    // All cache entries for this creation GUID are removed whatever their title.
                    // The first value met becomes the old identity.
                    foreach (string k in _docIdentities.Where(kv => kv.Key.StartsWith(creationGuid + "|", StringComparison.Ordinal)).Select(kv => kv.Key).ToList())
                    {
                        if (oldIdentity == null) oldIdentity = _docIdentities[k];
                        _docIdentities.Remove(k);
                    }
                }
                // No identity was ever cached, so nothing needs moving. The document is marked as
                // on disk and the next GetDocumentId reads or generates one.
                if (string.IsNullOrEmpty(oldIdentity))
                {
                    lock (_identityLock) { _docsWithDiskPath.Add(creationGuid); }
                    return;   // 从未缓存身份 → 下次访问时再生成
                }
                string key = GetDocKey(doc);
                // First save: same identity under the new key, no write to the document and no
                // event to the panel.
                if (!hadDiskPath)
                {
                    lock (_identityLock) { _docIdentities[key] = oldIdentity; _docsWithDiskPath.Add(creationGuid); }
                    PluginLog.Info($"ECS_GUID: first save, identity kept: {oldIdentity}, doc='{doc.Title}'");
                    return;
                }
                // Saved again under another name: the new identity replaces the old one in the
                // cache before the write, so any call from here on sees it.
                string newIdentity = Guid.NewGuid().ToString("D");
                lock (_identityLock) { _docIdentities[key] = newIdentity; _docsWithDiskPath.Add(creationGuid); }
                // 优先直接写入；失败时回退到 RevitAsync。
                System.Action persist = () =>
                {
                    try
                    {
                        MelvavelIdentityStorage.Write(doc, newIdentity);
                        PluginLog.Info($"ECS_GUID: regenerated after SaveAs: old={oldIdentity}, new={newIdentity}, doc='{doc.Title}'");
                    }
                    catch (Exception pex) { PluginLog.Error("ECS_GUID: persist after SaveAs failed", pex); throw; }
                };
                try { persist(); } catch (Exception iex) { PluginLog.Info($"ECS_GUID: direct persist skipped ({iex.GetType().Name}), deferring via RevitAsync"); RevitAsync.Run(persist); }

                // 通知模型树页签文档身份变化
                var payload = new Dictionary<string, object>
                {
                    ["oldDocumentId"] = oldIdentity,
                    ["newDocumentId"] = newIdentity,
                    ["documentName"] = doc.Title ?? string.Empty
                };
                // Payload is {oldDocumentId, newDocumentId, documentName}. The panel needs it to
                // move what it holds under the old identity.
                _hostBridge.SendEvent("documentIdChanged", JsonConvert.SerializeObject(payload));
                PluginLog.Info($"documentIdChanged sent: old={oldIdentity}, new={newIdentity}, name='{payload["documentName"]}'");
            }
            catch (Exception ex) { PluginLog.Error("RegenerateIdentityAfterSaveAs failed", ex); }
        }

        /// <summary>
        /// Sends a "save" activeDocumentChange for the active document, skipping family and group
        /// edit temp documents. Errors are logged only.
        /// </summary>
        private void PushSaveEvent()
        {
            try
            {
                Document doc = _uiApp.ActiveUIDocument?.Document;
                if (doc == null || doc.IsFamilyDocument || IsGroupEditTempDocument(doc)) return;
                PushDocumentChange(doc, "save");
            }
            catch (Exception ex)
            {
                PluginLog.Error("PushSaveEvent: push activeDocumentChange failed", ex);
            }
        }

        /// <summary>发送 activeDocumentChange 事件到模型树页签。</summary>
        private void SendDocumentChangeEvent(string payloadJson)
        {
            // Every activeDocumentChange goes through here, whether it carries a full state or
            // only a close notice.
            _hostBridge.SendEvent("activeDocumentChange", payloadJson);
        }

        /// <summary>取当前文档已接收记录快照。族编辑文档返回空列表。</summary>
        private static List<object> BuildRecordsSnapshot(Document doc)
        {
            // The document must not be null, since it is dereferenced at once. Each receive record
            // becomes {repoCode, repoName, seqNum, receivedAt, groupName}, in the order
            // ReadAllRecords yields them.
            var records = new List<object>();
            if (doc.IsFamilyDocument) return records;   // 族编辑文档不接收模型组
            foreach (MelvavelReceiveStorage.RecordEntry entry in MelvavelReceiveStorage.ReadAllRecords(doc))
                records.Add(new Dictionary<string, object>
                {
                    ["repoCode"] = entry.Record.RepoCode,
                    ["repoName"] = entry.Record.RepoName,
                    ["seqNum"] = entry.Record.SeqNum,
                    ["receivedAt"] = entry.Record.ReceivedAt,
                    ["groupName"] = entry.GroupName
                });
            return records;
        }

        /// <summary>推送 activeDocumentChange 完整状态：reason、documentId、documentName 与已接收记录 records，
        /// 供模型树页签同步当前文档的已接收记录列表。</summary>
        private void PushDocumentChange(Document doc, string reason)
        {
            // Sends {reason, documentId, documentName, records}, where reason is "activate",
            // "open" or "save". The panel rebuilds its list for that document from records. A null
            // document sends nothing.
            if (doc == null) return;
            string documentId = GetDocumentId(doc);
            List<object> records = BuildRecordsSnapshot(doc);
            var payload = new Dictionary<string, object>
            {
                ["reason"] = reason,
                ["documentId"] = documentId,
                ["documentName"] = doc.Title ?? string.Empty,
                ["records"] = records
            };
            SendDocumentChangeEvent(JsonConvert.SerializeObject(payload));
            PluginLog.Info($"activeDocumentChange sent: reason={reason}, documentId={documentId}, name='{payload["documentName"]}', records={records.Count}");
        }

        /// <summary>构造文档缓存 key（GUID + 展示名）。</summary>
        private static string GetDocKey(Document doc)
        {
            // Returns an empty string for a null document or if reading its properties throws.
            if (doc == null) return string.Empty;
            try { return $"{doc.CreationGUID:D}|{doc.Title}"; }
            catch { return string.Empty; }
        }

        /// <summary>确保绑定缓存针对当前活动文档已加载。</summary>
        private void EnsureBindingCache(Document doc)
        {
            // Keeps one cached copy of the produced and consumed bindings for a single document. A
            // null or family document clears it.
            if (doc == null || doc.IsFamilyDocument)
            {
                _producedCache.Clear(); _consumedCache.Clear();
                _cacheDoc = null; _cacheDocKey = string.Empty;
                return;
            }
            string currentKey = GetDocKey(doc);
            // When the cache already belongs to this document, by reference or by key, it is kept.
            // In-memory changes from bind and unbind then survive until their deferred writes
            // land.
            if (ReferenceEquals(_cacheDoc, doc) || (!string.IsNullOrEmpty(_cacheDocKey) && _cacheDocKey == currentKey))
                return;

            // Switching to another document replaces both maps with what that document has stored.
            MelvavelBindingStorage.Bindings b = MelvavelBindingStorage.Read(doc);   
            _producedCache.Clear();
            foreach (var kv in b.Produced) _producedCache[kv.Key] = kv.Value;
            _consumedCache.Clear();
            foreach (var kv in b.Consumed) _consumedCache[kv.Key] = kv.Value;
            _cacheDoc = doc; _cacheDocKey = currentKey;
            PluginLog.Info($"binding cache loaded: produced={{ {string.Join(", ", _producedCache.Select(kv => $"{kv.Key}=[{string.Join(",", kv.Value)}]"))} }}, consumed={{ {string.Join(", ", _consumedCache.Select(kv => $"{kv.Key}=[{string.Join(",", kv.Value)}]"))} }}");
        }

        /// <summary>生产模型缓存：producedModelId → 版本序号列表。</summary>
        private readonly Dictionary<string, List<string>> _producedCache = new Dictionary<string, List<string>>();

        /// <summary>消费模型缓存：consumedModelId → 版本序号列表。
        /// 接收操作完成后也会写入缓存并持久化到消费模型绑定段。
        /// </summary>
        private readonly Dictionary<string, List<string>> _consumedCache = new Dictionary<string, List<string>>();

        /// <summary>缓存所属的文档。</summary>
        private Document _cacheDoc;

        /// <summary>当前文档 key（GUID + 展示名），用于判定缓存是否针对当前文档建立。</summary>
        private string _cacheDocKey = string.Empty;

        #region ========== 平台方法 ==========

        // 组编辑 UI 自动化监听器（见 GroupEditUiWatcher.cs）
        private GroupEditUiWatcher _groupEditUiWatcher;
        // 记录最近一次活动文档（key = CreationGUID + "|" + Title），用于 ViewActivated 去重
        private Document _lastActiveDoc;
        /// <summary>
        /// Key of the last document that produced or suppressed an activation event; empty after a
        /// close.
        /// </summary>
        private string _lastActiveDocKey = string.Empty;

        /// <summary>识别宿主自动创建的组编辑临时文档：无磁盘路径且标题以 .rvt 结尾。</summary>
        internal static bool IsGroupEditTempDocument(Document doc)
            => doc != null && string.IsNullOrEmpty(doc.PathName) && doc.Title.EndsWith(".rvt", StringComparison.OrdinalIgnoreCase);

        /// <summary>按前端传入的 documentId 查找接收目标文档（跳过族文档）；
        /// documentId 为空时回退到当前活动文档。</summary>
        internal Document ResolveReceiveTargetDocument(string documentId, out string error)
        {
            // With a documentId, scans open non-family documents for one whose identity matches.
            // Exceptions from a single document skip it. A miss returns null with an error
            // message. With no documentId the active project document is used.
            error = string.Empty;
            if (!string.IsNullOrEmpty(documentId))
            {
                foreach (Document document in _uiApp.Application.Documents)
                {
                    try
                    {
                        if (document.IsFamilyDocument) continue;
                        // Matching calls GetDocumentId on each document, which may cache
                        // identities for documents the panel never asked about.
                        if (GetDocumentId(document) == documentId) return document;
                    }
                    catch { }
                }
                error = "接收目标文档已关闭，请回到发起接收的项目文件页签后重新接收。";
                return null;
            }
            return GetReceiveTargetDocument(out error);
        }

        /// <summary>取当前活动的项目文档作为接收目标。</summary>
        internal Document GetReceiveTargetDocument(out string error)
        {
            // Null with an error message when no document is active or the active one is a family
            // document.
            error = string.Empty;
            Document doc = _uiApp.ActiveUIDocument?.Document;
            if (doc == null || doc.IsFamilyDocument)
            {
                error = "请先打开 Revit 项目文件，再执行接收。";
                return null;
            }
            return doc;
        }

        /// <summary>把前端传入的参数（JSON 字符串、字典或任意对象）解析为字典。</summary>
        private static Dictionary<string, object> ParseArgs(object args)
        {
            // Never returns null. Empty or invalid input gives an empty dictionary. Example: the
            // string {"modelId":"m1"} gives modelId → "m1". A JSON array string fails to parse and
            // gives an empty result.
            var result = new Dictionary<string, object>();
            if (args == null) return result;
            if (args is string json)
            {
                if (string.IsNullOrWhiteSpace(json)) return result;
                try { return JsonConvert.DeserializeObject<Dictionary<string, object>>(json) ?? result; }
                catch { return result; }
            }
            // A dictionary argument is copied key by key. A null key becomes the empty string and
            // a null value is stored as the empty string.
            if (args is IDictionary dict)
            {
                foreach (DictionaryEntry entry in dict)
                    result[entry.Key?.ToString() ?? string.Empty] = entry.Value ?? string.Empty;
                return result;
            }
            // Any other object is round-tripped through JSON so its properties become keys. A
            // failure gives the empty dictionary.
            try
            {
                var converted = JsonConvert.DeserializeObject<Dictionary<string, object>>(JsonConvert.SerializeObject(args));
                if (converted != null) return converted;
            }
            catch { }
            return result;
        }

        /// <summary>取字典中的字符串值，不存在时返回空串。</summary>
        private static string GetString(Dictionary<string, object> dict, string key)
        {
            // A missing key or null value gives an empty string. Nested JSON values come back as
            // their JSON text through ToString.
            if (!dict.TryGetValue(key, out var value)) return string.Empty;
            return value?.ToString() ?? string.Empty;
        }

        /// <summary>解析前端调用的动作：解析 args 并分发。</summary>
        public void exeECSAction(object args = null)
        {
            // Entry point for panel actions shaped like {action, payload}. The payload may be a
            // JSON string or an object, which is serialized back to JSON first. Known no-op
            // actions are accepted silently, unknown ones only logged, and every exception is
            // logged and swallowed.
            try
            {
                var parsed = ParseArgs(args);
                string action = GetString(parsed, "action");
                string payload = parsed.TryGetValue("payload", out var p)
                    ? p as string ?? JsonConvert.SerializeObject(p) : string.Empty;

                PluginLog.Info($"exeECSAction: {action}");
                // A payload that is not a JSON object throws here and ends in the outer catch, so
                // no handler runs.
                var data = string.IsNullOrEmpty(payload) ? new Dictionary<string, object>() : JsonConvert.DeserializeObject<Dictionary<string, object>>(payload) ?? new Dictionary<string, object>();
                switch (action)
                {
                    case "ACT_SIGN_IN": HandleSignIn(data); break;
                    case "ACT_SIGN_OUT": HandleSignOut(data); break;
                    case "ACT_APP_MOUNTED": MarkAppMounted(); break;
                    case "ACT_OPEN_URL": HandleOpenUrl(data); break;
                    case "ACT_VISIBILITY_CHANGE": break;
                    case "ACT_MODEL_CHANGE": break;
                    case "ACT_SET_SEND_DATA_FILTER_MODE": break;
                    case "ACT_PROMPT_FOR_ACCOUNT_CHOICE": break;
                    case "ACT_SEND_APPEND_CURRENT_SELECT_OBJECT": break;
                    case "ACT_CLEAR_CURRENT_MODE_ALL_SELECT_OBJECT": break;
                    case "ACT_CLEAR_ALL_CACHE_OBJECT": break;
                    case "ACT_SET_MODEL_PLACEMENT": break;
                    default:
                        PluginLog.Info($"exeECSAction: unknown action '{action}'");
                        break;
                }
            }
            catch (Exception ex) { PluginLog.Error("exeECSAction failed", ex); }
        }

        /// <summary>
        /// Only the first mount raises AppMounted; repeated mount actions are logged with
        /// first=false.
        /// </summary>
        private void MarkAppMounted()
        {
            bool firstTime = !_appMounted;
            _appMounted = true;
            PluginLog.Info($"ACT_APP_MOUNTED received (first={firstTime})");
            if (firstTime) AppMounted?.Invoke();
        }

        /// <summary>
        /// Replaces the token and the in-memory account from the payload, filling in "revit" when
        /// no product code is given. The account is saved only when the token is non-empty;
        /// otherwise a previously stored account, if any, is not overwritten.
        /// </summary>
        private void HandleSignIn(Dictionary<string, object> payload)
        {
            _accessToken = payload.TryGetValue("accessToken", out var a) ? a?.ToString() ?? string.Empty : string.Empty;
            var userId = payload.TryGetValue("userId", out var u) ? u?.ToString() ?? string.Empty : string.Empty;
            _savedAccount = new AccountStore.Account
            {
                AccessToken = _accessToken,
                UserId = userId,
                UserName = GetString(payload, "userName"),
                AccountName = GetString(payload, "accountName"),
                DisplayName = GetString(payload, "displayName"),
                ProductCode = GetString(payload, "productCode"),
            };
            if (string.IsNullOrEmpty(_savedAccount.ProductCode)) _savedAccount.ProductCode = "revit";
            if (!string.IsNullOrEmpty(_accessToken)) AccountStore.Save(_savedAccount);
            PluginLog.Info($"ACT_SIGN_IN: userId={userId}, accessToken set");
        }

        /// <summary>
        /// Clears the token, the in-memory account and the stored account, so a later restart
        /// restores nothing.
        /// </summary>
        private void HandleSignOut(Dictionary<string, object> payload)
        {
            _accessToken = string.Empty;
            _savedAccount = null;
            AccountStore.Clear();
            PluginLog.Info("ACT_SIGN_OUT: accessToken cleared");
        }

        /// <summary>
        /// Only absolute http or https URLs are opened, through the shell's default handler.
        /// Relative URLs, other schemes and non-string values are ignored with no log.
        /// </summary>
        private void HandleOpenUrl(Dictionary<string, object> payload)
        {
            if (payload.TryGetValue("url", out var u) && u is string url
                && Uri.TryCreate(url, UriKind.Absolute, out Uri uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
            }
        }

        // ========== 插件方法 ==========

        /// <summary>取插件端配置及 settings 属性。</summary>
        public string getECSConfig(object args = null)
        {
            // Static configuration plus the plugin version and the load mode given to the
            // constructor, as a JSON string.
            PluginLog.Info("getECSConfig called");
            string version = GetVersion();
            return J(new Dictionary<string, object>
            {
                ["showVConsole"] = false,
                ["connectorCode"] = "revit-plugin-connector",
                ["connectorVersion"] = version,
                ["settings"] = new Dictionary<string, object>
                {
                    ["theme"] = new Dictionary<string, object> { ["size"] = "small" },
                    ["loadMode"] = _loadMode
                },
                ["integrator"] = "Revit"
            });
        }

        /// <summary>取插件端初始化数据。</summary>
        public string getECSInitialData(object args = null)
        {
            // Token and user ID come from the saved account and are empty strings when signed out.
            // productVersion is the host's version number string.
            PluginLog.Info("getECSInitialData called");
            return J(new Dictionary<string, object>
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
        /// 获取用户账号列表
        /// </summary>
        public string getECSUserAccounts(object args = null)
        {
            // Lists at most one account, the saved one, and only when it has a non-empty token;
            // prompt is always false.
            PluginLog.Info("getECSUserAccounts called");
            var list = new List<object>();
            var a = _savedAccount;
            if (a != null && !string.IsNullOrEmpty(a.AccessToken))
                list.Add(new Dictionary<string, object>
                {
                    ["accessToken"] = a.AccessToken,
                    ["isEncryptedToken"] = false,
                    ["isActive"] = true,
                    ["productCode"] = a.ProductCode,
                });
            return J(new Dictionary<string, object> { ["prompt"] = false, ["list"] = list });
        }

        /// <summary>
        /// 获取发送上下文
        /// </summary>
        public string getECSSendContext(object args = null)
        {
            // estimatedEntities is always an empty list; the model name falls back to "Untitled"
            // when no document is active.
            PluginLog.Info("getECSSendContext called");
            Document doc = _uiApp.ActiveUIDocument?.Document;
            return J(new Dictionary<string, object>
            {
                ["estimatedEntities"] = new List<object>(),
                ["initialModelName"] = doc?.Title ?? "Untitled"
            });
        }

        /// <summary>
        /// 当前文档中是否已有该模型的接收记录。
        /// </summary>
        public string getECSModelConvertedOnHost(object args = null)
        {
            // Reports whether the active project document holds a received group for modelId.
            // repoCode, seqNum and receivedAt come from the first group's record. If that record
            // cannot be read, repoCode falls back to modelId and the rest to empty strings.
            string modelId = GetString(ParseArgs(args), "modelId");
            PluginLog.Info($"getECSModelConvertedOnHost: modelId={modelId}");

            // modelId（对象标识）用于匹配接收记录分组；repoCode（仓库标识）取自记录。
            var result = new Dictionary<string, object> { ["result"] = false };
            Document doc = _uiApp.ActiveUIDocument?.Document;
            if (doc != null && !doc.IsFamilyDocument && !string.IsNullOrEmpty(modelId))
            {
                var recordGroups = MelvavelReceiveStorage.FindRecordGroups(doc, modelId);   // modelId = 对象标识 objectId
                if (recordGroups.Count > 0)
                {
                    MelvavelReceiveStorage.ReceiveRecord rec = MelvavelReceiveStorage.Read(recordGroups[0]);
                    result["result"] = true;
                    result["repoCode"] = rec?.RepoCode ?? modelId;   // repoCode（仓库标识）
                    result["seqNum"] = rec?.SeqNum ?? string.Empty;
                    result["receivedAt"] = rec?.ReceivedAt ?? string.Empty;
                }
            }
            return J(result);
        }

        /// <summary>获取当前host中活动文档的数据信息</summary>
        public string getECSHostModelInfo(object args = null)
        {
            // isEmpty is true with no document, with a family document, or when no non-type
            // element has a category; Any stops at the first such element.
            PluginLog.Info("getECSHostModelInfo called");
            Document doc = _uiApp.ActiveUIDocument?.Document;
            bool isEmpty = doc == null || doc.IsFamilyDocument ||
                           !new FilteredElementCollector(doc).WhereElementIsNotElementType()
                               .Where(e => e.Category != null).Any();
            return J(new Dictionary<string, object> { ["isEmpty"] = isEmpty });
        }

        /// <summary>
        /// 获取工作区上下文：绑定缓存、当前文档身份与已接收记录
        /// </summary>
        public string getECSWorkspaceContext(object args = null)
        {
            // Loads the binding cache for the active document and returns both maps together with
            // its identity, file name and record snapshot. With no document, documentId and
            // documentName are empty and records an empty list.
            PluginLog.Info("getECSWorkspaceContext called");
            Document doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            PluginLog.Info($"getECSWorkspaceContext: produced={_producedCache.Count}, consumed={_consumedCache.Count}");
            return J(new Dictionary<string, object>
            {
                ["producedModels"] = _producedCache,
                ["consumedModels"] = _consumedCache,
                ["documentId"] = doc == null ? string.Empty : GetDocumentId(doc),   // 模型树页签按 documentId 关联当前文档
                ["documentName"] = GetDocumentNameWithExtension(doc),
                ["records"] = doc == null ? new List<object>() : BuildRecordsSnapshot(doc)   // 模型树页签从这里重建已接收记录
            });
        }

        /// <summary>
        /// 解除模型与文档的绑定
        /// </summary>
        public string unbindECSFileModelRelation(object args = null)
        {
            // Removes the model from the cache now and schedules the document write through
            // RevitAsync without awaiting it, so it returns result true before the write runs.
            // "PRODUCE" selects the produced map; any other relationType, including empty, selects
            // the consumed map.
            var p = ParseArgs(args);
            var modelId = GetString(p, "modelId");
            var relationType = GetString(p, "relationType");
            PluginLog.Info($"unbindECSFileModelRelation: modelId={modelId}, relationType={relationType}");  // modelId = objectId

            // 先更新内存缓存，再延后写入文档
            Document doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            var target = relationType == "PRODUCE" ? _producedCache : _consumedCache;  // relationType：PRODUCE=生产模型 / CONSUME=消费模型
            target.Remove(modelId);

            RevitAsync.Run(() =>
            {
                try
                {
                    if (!MelvavelBindingStorage.ApplyUnbind(doc, modelId, relationType))
                        PluginLog.Error("unbindECSFileModelRelation: deferred apply returned false", null);
                }
                catch (Exception ex) { PluginLog.Error("unbindECSFileModelRelation: deferred apply failed", ex); }
            });
            PluginLog.Info("unbindECSFileModelRelation: cache updated, flush scheduled");
            return J(new Dictionary<string, object> { ["result"] = true });
        }

        /// <summary>文档模型绑定方法</summary>
        public string bindECSFileModelRelation(object args = null)
        {
            // Parses versions from a JSON array string or an array object, dropping nulls and
            // converting items to strings. Example: ["3",4] gives "3" and "4". A parse failure is
            // logged and binding goes ahead with no versions.
            var p = ParseArgs(args);
            var modelId = GetString(p, "modelId");
            var relationType = GetString(p, "relationType");

            // 解析 versions
            List<string> versions = new List<string>();
            if (p.TryGetValue("versions", out var v) && v != null)
            {
                try
                {
                    var list = JsonConvert.DeserializeObject<List<object>>(v is string s ? s : JsonConvert.SerializeObject(v));
                    if (list != null) versions.AddRange(list.Where(x => x != null).Select(x => x.ToString()));
                }
                catch (Exception ex) { PluginLog.Error("bindECSFileModelRelation: versions parse failed", ex); }
            }
            PluginLog.Info($"bindECSFileModelRelation: modelId={modelId}, relationType={relationType}, versions=[{string.Join(",", versions)}]");   // modelId = objectId

            string modelIdModelId = modelId;   // objectId
            string modelRelationType = relationType;   // PRODUCE=生产模型 / CONSUME=消费模型

            // 先更新内存缓存，再延后写入文档
            Document doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            // The cache is updated synchronously, so getECSModelBoundOnHost and
            // getECSWorkspaceContext see the binding before the deferred write has run.
            MelvavelBindingStorage.MergeVersionsFifo(modelRelationType == "PRODUCE" ? _producedCache : _consumedCache, modelIdModelId, versions);

            // Not awaited: the method returns result true whatever ApplyBind later reports.
            RevitAsync.Run(() =>
            {
                try
                {   
                    if (!MelvavelBindingStorage.ApplyBind(doc, modelIdModelId, relationType, versions))
                        PluginLog.Error("bindECSFileModelRelation: deferred apply returned false", null);
                    // Runs after ApplyBind in the same deferred action, so a document's generated
                    // identity is first written when it gets a binding.
                    EnsureIdentityPersisted(doc);   // bind 为身份持久化点
                }
                catch (Exception ex) { PluginLog.Error("bindECSFileModelRelation: deferred apply failed", ex); }
            });          
           
            PluginLog.Info("bindECSFileModelRelation: cache updated, flush scheduled");
            return J(new Dictionary<string, object> { ["result"] = true });
        }

        /// <summary>把消费版本写入消费模型绑定段（接收成功后调用）</summary>
        private async Task RecordConsumedVersionAsync(string modelId, string seqNum, Document doc)
        {
            // Empty modelId or seqNum, or a null document, returns without doing anything.
            if (string.IsNullOrEmpty(modelId) || string.IsNullOrEmpty(seqNum) || doc == null) return;// modelId = objectId
            if(doc.IsFamilyDocument)
            {
                PluginLog.Info($"RecordConsumedVersion skipped: invalid document, modelId={modelId}");
                return;
            }
            // Loads the cache for the receiving document, which may replace the cached bindings of
            // a different active document.
            try
            {
                // Awaited, so callers continue only after the deferred ApplyBind and identity
                // write have run. Errors inside are logged, and scheduling errors are caught
                // below.
                await RevitAsync.Run(() =>
                {
                    try
                    {
                        EnsureBindingCache(doc);
                        MelvavelBindingStorage.MergeVersionsFifo(_consumedCache, modelId, new List<string> { seqNum });   // seqNum = 当前版本序号
                        PluginLog.Info($"RecordConsumedVersion: consumed[{modelId}]=[{string.Join(",", _consumedCache[modelId])}], committing");
                        if (!MelvavelBindingStorage.ApplyBind(doc, modelId, "CONSUME", new List<string> { seqNum }))
                            PluginLog.Error("RecordConsumedVersion: deferred apply returned false", null);
                        EnsureIdentityPersisted(doc);   // 消费记录为身份持久化点
                    }
                    catch (Exception ex) { PluginLog.Error("RecordConsumedVersion: deferred apply failed", ex); }
                });
            }
            catch (Exception ex)
            {
                PluginLog.Error("RecordConsumedVersion: flush scheduling failed", ex);
            }
        }
                
        /// <summary>
        /// 前端查询文档模型状态：当前返回空列表。
        /// </summary>
        public string getECSBadModelsState(object args = null)
        {
            // Always reports an empty states list.
            PluginLog.Info("getECSBadModelsState called");
            return J(new Dictionary<string, object> { ["states"] = new List<object>() });
        }

        /// <summary>
        /// 发送：客户端收到的发送指令（尚未实现，返回失败）
        /// </summary>
        public string ensureAndSendClientData(object args = null)
        {
            // Always fails: the panel gets a sendResultChange event with the requestId and code
            // SendNotImplemented, and the same failure is returned.
            var parsed = ParseArgs(args);
            var modelId = GetString(parsed, "modelId");
            var requestId = GetString(parsed, "requestId");   //执行单据id或单据编码
            PluginLog.Info($"ensureAndSendClientData: modelId={modelId}, requestId={requestId}");   // modelId = objectId

            _hostBridge.SendEvent("sendResultChange", JsonConvert.SerializeObject(new
            {
                requestId,
                status = "failed",
                errCode = "SendNotImplemented",
                errMessage = "发送功能尚未实现（Send operation not implemented）"
            }));

            return J(new Dictionary<string, object>
            {
                ["status"] = "failed",
                ["errCode"] = "SendNotImplemented",
                ["errMessage"] = "发送功能尚未实现"
            });
        }

        /// <summary>
        /// 后台服务器通知插件接收模型：校验目标文档后立即返回成功，接收在后台线程异步进行，
        /// 进度/结果分别通过 receivingProgressChange / receiveResultChange 回传前端。
        /// </summary>
        public string notifyClientToReceiveData(object args = null)
        {
            // Resolves the target document, starts a ReceiveOperation on a background task and
            // returns success at once. Progress and results arrive later as
            // receivingProgressChange and receiveResultChange.
            var payload = ParseArgs(args);
            var modelId = GetString(payload, "modelId");   // 对象id
            var seqNum = GetString(payload, "seqNum");
            var productCode = GetString(payload, "productCode");
            var requestId = GetString(payload, "requestId");   //执行单据id或单据编码
            var modelName = GetString(payload, "modelName");
            var documentId = GetString(payload, "documentId");   // 发起接收的模型树页签文档身份，用于目标文档校验
            PluginLog.Info($"notifyClientToReceiveData: modelId={modelId}, seqNum={seqNum}, productCode={productCode}, requestId={requestId}, modelName={modelName}");   // modelId = objectId

            // 校验目标文档仍可接收
            Document receiveDoc = ResolveReceiveTargetDocument(documentId, out string docError);
            // When the target cannot be resolved, a failure event goes out only if a requestId was
            // given; the return value reports the failure either way.
            if (receiveDoc == null)
            {
                PluginLog.Info($"notifyClientToReceiveData blocked: {docError}");
                if (!string.IsNullOrEmpty(requestId))
                {
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId,
                        status = "failed",
                        errCode = "InvalidDocument",
                        errMessage = docError
                    }));
                }
                return J(new Dictionary<string, object>
                {
                    ["status"] = "failed",
                    ["errCode"] = "InvalidDocument",
                    ["errMessage"] = docError
                });
            }

            // The operation gets the access token and document identity current at this moment.
            var operation = new ReceiveOperation(_uiApp, _hostBridge, modelId, seqNum, _accessToken, productCode,
                                                 GetDocumentId(receiveDoc), modelName);
            operation.TargetDocument = receiveDoc;
            operation.OnBeforeComplete = () => RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);
            // Example: modelId "m1" and seqNum "5" give "m1@5"; cancelReceive matches on the "m1@"
            // prefix.
            string receiveKey = modelId + "@" + seqNum;

            // Plain assignment: a later operation for the same key replaces this entry. The
            // cleanup below then leaves the newer entry alone because of its ReferenceEquals
            // check.
            lock (_receiveLock) { _activeReceives[receiveKey] = operation; }

            // 后台执行接收操作
            Task.Run(async () =>
            {
                string status = "success", errCode = "", errMessage = "";
                try { await operation.ExecuteAsync(); }

                catch (Exception ex)
                {
                    // A failed receive also sends receivingProgressChange at 0 percent with status
                    // failed, then goes on to the result events below.
                    PluginLog.Error("notifyClientToReceiveData background task failed", ex);
                    status = "failed"; errCode = "ReceiveFailed"; errMessage = ex.Message;
                    _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(new
                    {
                        payload = new { percent = 0, modelId, documentId = GetDocumentId(receiveDoc) },
                        status = "failed",
                        message = ex.Message
                    }));
                }

                // On success the consumed version is recorded and awaited before any result event,
                // so the panel hears the result only after that write has run.
                if (status == "success") await RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);   // 消费版本写消费模型绑定段

                List<string> followers;
                lock (_receiveLock)
                {
                    // Followers are taken and the entry removed under one lock. A request arriving
                    // after this starts a new operation instead of waiting on a finished one.
                    followers = TakeFollowers(receiveKey);
                    if (_activeReceives.TryGetValue(receiveKey, out var current) && ReferenceEquals(current, operation))
                        _activeReceives.Remove(receiveKey);
                }
                // Followers get the same status, errCode and errMessage first; the originating
                // requestId's event is sent last.
                foreach (var followerId in followers)
                {
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {
                        requestId = followerId,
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

            // Means only that the receive started; the outcome comes through receiveResultChange.
            return J(new Dictionary<string, object> { ["status"] = "success" });
        }

        /// <summary>
        /// 请求取消接收（modelId 为空时取消全部）
        /// </summary>
        public string cancelReceive(object args = null)
        {
            // An empty modelId cancels every running receive. Otherwise keys starting with modelId
            // plus "@" match, so "m1" cancels "m1@5" but not "m10@5". It always returns
            // "cancelled", even when nothing matched.
            var modelId = GetString(ParseArgs(args), "modelId");
            PluginLog.Info($"cancelReceive called, modelId={modelId}"); // modelId = objectId

            int cancelled = 0;
            lock (_receiveLock)
            {
                foreach (var kv in _activeReceives)
                {
                    if (string.IsNullOrEmpty(modelId) || kv.Key.StartsWith(modelId + "@"))
                    { kv.Value.Cancel(); cancelled++; }
                }
            }
            PluginLog.Info($"cancelReceive: cancellation requested for {cancelled} operation(s)");
            return J(new Dictionary<string, object> { ["status"] = "cancelled" });
        }

        /// <summary>
        /// 请求发送模型（尚未实现，返回失败）
        /// </summary>
        public string notifyClientToSendData(object args = null)
        {
            // Always fails the same way as ensureAndSendClientData: a sendResultChange event plus
            // a failed return value.
            var requestId = GetString(ParseArgs(args), "requestId");    //执行单据id或单据编码
            PluginLog.Info($"notifyClientToSendData called, requestId={requestId}");

            _hostBridge.SendEvent("sendResultChange", JsonConvert.SerializeObject(new
            {
                requestId,
                status = "failed",
                errCode = "SendNotImplemented",
                errMessage = "发送功能尚未实现（Send operation not implemented）"
            }));

            return J(new Dictionary<string, object>
            {
                ["status"] = "failed",
                ["errCode"] = "SendNotImplemented",
                ["errMessage"] = "发送功能尚未实现"
            });
        }

        /// <summary>
        /// 启动接收（接收触发备选入口）；同一 modelId@seqNum 已在接收时登记为后续请求
        /// </summary>
        public string ensureAndReceiveClientData(object args = null)
        {
            // Alternative receive entry point. It resolves the target document, attaches the
            // request as a follower if the same modelId@seqNum is already running, and otherwise
            // starts a new background receive. The result arrives through receiveResultChange.
            var parsed = ParseArgs(args);
            var documentId = GetString(parsed, "documentId");   // 发起接收的模型树页签文档身份，用于目标文档校验
            var modelId = GetString(parsed, "modelId");   // 对象id
            var seqNum = GetString(parsed, "seqNum");
            var productCode = GetString(parsed, "productCode");
            var requestId = GetString(parsed, "requestId");   //执行单据id或单据编码
            var modelName = GetString(parsed, "modelName");
            PluginLog.Info($"ensureAndReceiveClientData: documentId={documentId}, modelId={modelId}, seqNum={seqNum}, productCode={productCode}, requestId={requestId}, modelName={modelName}");   // modelId = objectId

            try
            {
                string err;
                Document receiveDoc = ResolveReceiveTargetDocument(documentId, out err);
                // Unlike notifyClientToReceiveData, the failure event is sent even when requestId
                // is empty.
                if (receiveDoc == null)
                {
                    PluginLog.Info($"ensureAndReceiveClientData blocked: {err}");
                    _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                    {    // 目标文档不可接收：发送失败事件，不启动接收
                        requestId,
                        status = "failed",
                        errCode = "InvalidDocument",
                        errMessage = err
                    }));
                    return J(new Dictionary<string, object>
                    {
                        ["status"] = "failed",
                        ["errCode"] = "InvalidDocument",
                        ["errMessage"] = err
                    });
                }

                string receiveKey = modelId + "@" + seqNum;
                bool duplicate = false;
                ReceiveOperation operation = null;
                lock (_receiveLock)
                {
                    // A request becomes a follower only when it has a requestId. Example: "m1@5"
                    // is running for r1 and r2 arrives, so r2 is listed. When the operation ends,
                    // r2's event is sent, then r1's.
                    if (_activeReceives.ContainsKey(receiveKey) && !string.IsNullOrEmpty(requestId))
                    {
                        // receiveKey 已有进行中操作 → 登记后续 requestId，不另起操作
                        if (!_followerRequestIds.TryGetValue(receiveKey, out var followers))
                        { followers = new List<string>(); _followerRequestIds[receiveKey] = followers;
                        }
                        followers.Add(requestId);
                        duplicate = true;
                    }
                    else
                    {
                        // Created and registered inside the same lock as the duplicate check, so
                        // two concurrent requests for one key cannot both start operations.
                        operation = new ReceiveOperation(_uiApp, _hostBridge, modelId, seqNum, _accessToken, productCode,
                                                         GetDocumentId(receiveDoc), modelName);
                        operation.TargetDocument = receiveDoc;
                        operation.OnBeforeComplete = () => RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);
                        _activeReceives[receiveKey] = operation;
                    }
                }
                // A follower returns success at once and gets its real outcome from the running
                // operation's result events.
                if (duplicate)
                {
                    PluginLog.Info($"ensureAndReceiveClientData: duplicate request attached as follower, requestId={requestId}");
                    return J(new Dictionary<string, object>
                    {// 重复请求不另起操作：直接返回接收已启动
                        ["status"] = "success",
                        ["errCode"] = "",
                        ["errMessage"] = ""
                    });  
                }

                Task.Run(async () =>
                {
                    string status = "success", errCode = "", errMessage = "";
                    // Unlike notifyClientToReceiveData, a failure here sends no
                    // receivingProgressChange; only the result events report it.
                    try { await operation.ExecuteAsync(); }    // 在后台线程执行接收操作
                    catch (Exception ex)
                    {
                        PluginLog.Error("ensureAndReceiveClientData background task failed", ex);
                        status = "failed"; errCode = "ReceiveFailed"; errMessage = ex.Message;
                    }

                    if (status == "success") await RecordConsumedVersionAsync(modelId, seqNum, receiveDoc);   // 消费版本写消费模型绑定段

                    List<string> followers;
                    lock (_receiveLock)
                    {
                        followers = TakeFollowers(receiveKey);
                        if (_activeReceives.TryGetValue(receiveKey, out var current) && ReferenceEquals(current, operation))
                            _activeReceives.Remove(receiveKey);             // 只清理自己的操作，避免误移除同 key 的新操作
                    }
                    foreach (var followerId in followers)
                    {
                        _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                        {
                            requestId = followerId,
                            status,
                            errCode,
                            errMessage
                        }));
                        PluginLog.Info($"receiveResultChange sent (follower): requestId={followerId}, status={status}");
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
                // A failure to start is reported through a ReceiveStartFailed event; the method
                // then still returns status success below.
                PluginLog.Error("ensureAndReceiveClientData failed to start", ex);
                _hostBridge.SendEvent("receiveResultChange", JsonConvert.SerializeObject(new
                {
                    requestId,
                    status = "failed",
                    errCode = "ReceiveStartFailed",
                    errMessage = ex.Message
                }));
            }

            return J(new Dictionary<string, object>
            {
                ["status"] = "success",
                ["errCode"] = "",
                ["errMessage"] = ""
            });
        }

        /// <summary>
        /// 当前文档是否已绑定该模型（生产或消费）
        /// </summary>
        public string getECSModelBoundOnHost(object args = null)
        {
            // Uses the active document's binding cache and is true when modelId is a key in either
            // the produced or the consumed map.
            var modelId = GetString(ParseArgs(args), "modelId");
            Document doc = _uiApp.ActiveUIDocument?.Document;
            EnsureBindingCache(doc);
            bool result = _producedCache.ContainsKey(modelId) || _consumedCache.ContainsKey(modelId);
            PluginLog.Info($"getECSModelBoundOnHost: modelId={modelId}, bound={result}");   // modelId = objectId
            return J(new Dictionary<string, object> { ["result"] = result });
        }

        /// <summary>
        /// 获取模型逻辑树层级数据
        /// </summary>
        public string getECSModelLayerTreeData(object args = null)
        {
            // Always returns success with an empty data list.
            PluginLog.Info("getECSModelLayerTreeData called");
            return J(new Dictionary<string, object>
            {
                ["status"] = "success",
                ["data"] = new List<object>(),
                ["message"] = ""
            });
        }
        /// <summary>判别指定文档是否为宿主自动创建的编辑文档：
        /// 组编辑临时文档返回 GROUP_EDIT，族编辑文档返回 FAMILY_EDIT。</summary>
        public string isCurrentDocumentEditing(object args = null)
        {
            // Finds the document by identity among all open documents, including family documents,
            // whose identity is their creation GUID. The temp group edit check comes first, so
            // such a document reports GROUP_EDIT. An unknown or empty documentId gives result
            // false with no editType.
            var p = ParseArgs(args);
            string documentId = GetString(p, "documentId");
            Document doc = null;
            // documentId → Document；未找到则为 null
            if (!string.IsNullOrEmpty(documentId))
            {
                foreach (Document document in _uiApp.Application.Documents)
                { 
                    try { if (GetDocumentId(document) == documentId) { doc = document; break; } } 
                    catch { } 
                }
            }
            
            string editType = null;
            if (doc != null)
            {
                if (IsGroupEditTempDocument(doc)) editType = "GROUP_EDIT";
                else if (doc.IsFamilyDocument) editType = "FAMILY_EDIT";
            }
                
            bool result = editType != null;
            PluginLog.Info($"isCurrentDocumentEditing: documentId={documentId}, doc='{doc?.Title}', result={result}, editType={editType ?? "-"}");
            var data = new Dictionary<string, object> { ["result"] = result };
            if (editType != null) data["editType"] = editType;
            return J(data);
        }

        /// <summary>接收前检查：若该模型已接收的模型组正处于组编辑（存在同名组编辑临时文档），
        /// 返回不可接收及原因。</summary>
        public string getECSModelReceivableStatus(object args = null)
        {
            // Checks only the active project document, using the type name of the first received
            // group for modelId. Receiving is blocked when an open group edit temp document is
            // titled "<group name>.rvt", compared without regard to case. Example: group "Block-A"
            // matches a temp document "block-a.rvt".
            var modelId = GetString(ParseArgs(args), "modelId");   // 对象id
            PluginLog.Info($"getECSModelReceivableStatus: modelId={modelId}");

            var result = new Dictionary<string, object> { ["receivable"] = true, ["status"] = "", ["message"] = "" };
            try
            {
                Document doc = _uiApp.ActiveUIDocument?.Document;
                // Missing inputs, no received group or an unnamed group type all leave the result
                // receivable; errors are logged and return the result as built so far.
                if (doc == null || doc.IsFamilyDocument || string.IsNullOrEmpty(modelId)) return J(result);
                var recordGroups = MelvavelReceiveStorage.FindRecordGroups(doc, modelId);   // modelId = objectId
                if (recordGroups.Count == 0) return J(result);   // 无已接收模型组 → 不阻断接收
                string groupName = recordGroups[0].GroupType?.Name;   // 模型组名
                if (string.IsNullOrEmpty(groupName)) return J(result);
                // 存在标题为「组名.rvt」的组编辑临时文档（大小写不敏感）→ 不可接收
                string tempTitle = groupName + ".rvt";
                foreach (Document other in _uiApp.Application.Documents)
                {
                    if (IsGroupEditTempDocument(other)
                        && string.Equals(other.Title, tempTitle, StringComparison.OrdinalIgnoreCase))
                    {
                        result["receivable"] = false;
                        result["status"] = "EDITING";
                        result["message"] = $"该模型的模型组「{groupName}」正在编辑中，请先退出组编辑（保存或放弃）后再接收。";
                        PluginLog.Info($"getECSModelReceivableStatus: group '{groupName}' is being edited, receivable=false");
                        break;
                    }
                }
            }
            catch (Exception ex) { PluginLog.Error("getECSModelReceivableStatus failed", ex); }

            return J(result);
        }

        /// <summary>
        /// 是否有处理中的模型：当前固定返回 false
        /// </summary>
        public string hasProcessingModels(object args = null)
        {
            // Always reports false.
            PluginLog.Info("hasProcessingModels called");
            return J(new Dictionary<string, object> { ["result"] = false });
        }

        /// <summary>
        /// 高亮：当前仅记录日志
        /// </summary>
        public void highlight(object args = null)
        {
            // Has no effect beyond the log line.
            PluginLog.Info("highlight called");
        }

        /// <summary>
        /// 序列化对象为 JSON 字符串
        /// </summary>
        private static string J(Dictionary<string, object> dict)
        {
            // Shared serializer for every JSON string these methods return to the panel.
            return JsonConvert.SerializeObject(dict);
        }

        /// <summary>
        /// 获取插件版本号
        /// </summary>
        private string GetVersion()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            return version != null ? $"{version.Major}.{version.Minor}.{version.Build}" : "1.0.0";
        }

        /// <summary>
        /// 获取 Revit 版本号（Application.VersionNumber，主版本号字符串，如 "2024"）
        /// </summary>
        private string GetRevitVersion()
        {
            // Returned as productVersion in getECSInitialData.
            return _uiApp.Application.VersionNumber;
        }
        #endregion
    }
}
