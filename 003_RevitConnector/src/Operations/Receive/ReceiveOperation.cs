/*
 * Runs one receive of a model version. A native SDK load runs on a worker thread, then the
 * importer extracts and builds the scene in Revit, then an optional persistence callback runs,
 * then the final success event is sent and a warning dialog appears for skipped degenerate meshes.
 * Progress rises from 0 through 15 (download), 25 (parse) and 95 (build) to 100, sent as
 * "receivingProgressChange" frames, while a background heartbeat resends the highest percent
 * reached. A static counter and an in-flight registration bracket each run. The finally path stops
 * the heartbeat and either disposes or parks the native manager, depending on whether Load has
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using RevitConnector.HostApp.MelvavelToRevit;
using Newtonsoft.Json;
using RevitConnector.Bridge;
using RevitConnector.Common;
using PluginLog = RevitConnector.Plugin.PluginLog;

namespace RevitConnector.Operations.Receive
{
    /// <summary>
    /// Receives one model version through the MELVAVEL SDK and creates it in Revit as
    /// Generic Model direct shapes, reporting progress to the frontend.
    /// </summary>
    public class ReceiveOperation
    {
        private readonly UIApplication _uiApp;
        private readonly HostBridge _hostBridge;
        private readonly string _modelId;
        private readonly string _version;
        private readonly string _accessToken;
        private readonly string _productCode;
        private readonly string _repoName;
        private readonly string _documentId;
        /// <summary>
        /// Created in ExecuteCoreAsync and cleared by ReleaseModelManager, so it is null outside a
        /// run.
        /// </summary>
        private melvavel.ModelManager _modelManager;

        private CancellationTokenSource _cts;
        /// <summary>
        /// Holds managers whose native Load outlived the operation, keeping them referenced until
        /// their deferred dispose runs. It is shared by all instances, so every access takes a lock
        /// on the list.
        /// </summary>
        private static readonly List<melvavel.ModelManager> _orphanManagers = new List<melvavel.ModelManager>();
        /// <summary>
        /// Number of ExecuteAsync calls in progress across all instances; it is changed only
        /// through Interlocked.
        /// </summary>
        private static int _activeCount;
        internal static bool IsAnyReceiving => Volatile.Read(ref _activeCount) > 0;

        /// <summary>
        /// 接收用的目标 Document。
        /// </summary>
        public Document TargetDocument { get; set; }

        /// <summary>
        /// Makes sure only the first progress payload of this instance is written to the log in
        /// full.
        /// </summary>
        private bool _payloadLoggedOnce;
        private CancellationTokenSource _heartbeatCts;
        private readonly object _heartbeatLock = new object();
        /// <summary>
        /// Highest percent passed to SendProgress so far, or -1 before the first call. The
        /// heartbeat resends this value, so a heartbeat never reports less than the last real
        /// update.
        /// </summary>
        private int _maxReportedPercent = -1;
        /// <summary>
        /// Last non-empty stage text. It is reused as the message of heartbeat frames and decides
        /// whether the faster download heartbeat applies.
        /// </summary>
        private string _lastStage = string.Empty;

        // ---------------------------------------------------------------
        // Progress stages (Chinese text shown to the user during receive)
        // ---------------------------------------------------------------
        private const string StageDownload = "正在下载模型数据";
        private const string StageParse    = "正在解析几何数据";
        private const string StageBuild    = "正在创建 Revit 构件";
        private const string StageCommit   = "正在登记接收记录";
        private const string StageDone     = "接收完成";

        /// <summary>
        /// Heartbeat interval in seconds outside the download stage.
        /// </summary>
        private const int HeartbeatIntervalSeconds = 10;

        /// <summary>
        /// 下载（Load）阶段慢、风险高：将心跳收紧到 3s，代价是每次心跳多一次轻量
        /// IPC 事件，换取更快的响应感。非下载阶段保持 10s 不变。
        /// </summary>
        private const int DownloadHeartbeatIntervalSeconds = 3;

        /// <summary>
        /// Optional awaitable invoked after the import but before sending the final
        /// 'success' progress event. Used to persist `history.json` on the C# side — by the time
        /// the frontend's displayModels JS event handler runs, history is already on disk.
        /// </summary>
        public System.Func<System.Threading.Tasks.Task> OnBeforeComplete;

        /// <summary>
        /// productCode, documentId and repoName fall back to empty strings when null; documentId is
        /// echoed in every progress and error payload.
        /// </summary>
        public ReceiveOperation(UIApplication uiApp, HostBridge hostBridge, string modelId, string version, string accessToken, string productCode, string documentId = "", string repoName = "")
        {
            _uiApp = uiApp;
            _hostBridge = hostBridge;
            _modelId = modelId;
            _version = version;
            _accessToken = accessToken;
            _productCode = productCode ?? string.Empty;
            _documentId = documentId ?? string.Empty;
            _repoName = repoName ?? string.Empty;
        }

        /// <summary>
        /// Public entry point; wraps the real work with the active counter and the in-flight
        /// registration.
        /// </summary>
        public async Task ExecuteAsync()
        {
            // Incremented before any work and decremented in finally, so IsAnyReceiving stays true
            // for the whole run, including runs that fail.
            Interlocked.Increment(ref _activeCount);
            PluginLog.Info($"ReceiveOperation: receive start, activeCount={Volatile.Read(ref _activeCount)}, modelId={_modelId}, seqNum={_version}");
            // Registered for the duration of the receive; the finally block unregisters it even
            // when ExecuteCoreAsync throws.
            MelvavelBindingStorage.RegisterInFlight(_modelId);
            try
            {
                await ExecuteCoreAsync();
            }
            finally
            {
                MelvavelBindingStorage.UnregisterInFlight(_modelId);
                Interlocked.Decrement(ref _activeCount);
            }
        }

        private async Task ExecuteCoreAsync()
        {
            // A fresh source is created for each run, so a Cancel call made before this line
            // targets the previous or null source and has no effect on this run.
            _cts = new CancellationTokenSource();
            var token = _cts.Token;
            var sw = System.Diagnostics.Stopwatch.StartNew();

            _heartbeatCts = new CancellationTokenSource();
            // Not awaited: the heartbeat loop runs alongside the receive and stops when
            // StopHeartbeat cancels _heartbeatCts before the final, cancel or failed frame.
            HeartbeatAsync(sw, _heartbeatCts.Token);

            // Tracked across stages so the exception handler knows whether the native call is
            // still running (→ park the ModelManager instead of disposing it).
            Task<melvavel.EcsResult> loadTask = null;

            try
            {
                // Stage 1: Receive model via MELVAVEL SDK (native download + parse)
                SendProgress(0, StageDownload);

                PluginLog.Info($"ReceiveOperation: configuring SDK, modelId={_modelId}, seqNum={_version}, productCode={_productCode}");

                _modelManager = new melvavel.ModelManager();
                var options = _modelManager.GetOptions();

                // 接收侧始终走当前 MELVAVEL 登录会话（与网页官方版一致）
                options.SetRepoCode(_modelId);
                options.SetAccessToken(_accessToken);
                options.SetProductCode("revit-plugin-connector");

                var receiveOption = options.GetReceiveOption();
                // Only a whole number of at least 1 is used as the commit sequence. For example
                // "3" gives 3, while "0", "" or "latest" give -1.
                var seqNum = int.TryParse(_version, out var parsed) && parsed >= 1 ? parsed : -1;
                receiveOption.commitSeqNum = seqNum;
                options.SetReceiveOption(receiveOption);

                PluginLog.Info($"ReceiveOperation: options set, seqNum={seqNum}");

                // Run SDK download + parse OFF the Revit API thread.
                // SDK Load() blocks for the entire download + parse — would freeze the Revit UI.
                PluginLog.Info($"ReceiveOperation: Load started (download + parse), modelId={_modelId}, seqNum={seqNum}");

                // The token only stops the task from starting. Once Load is running it cannot be
                // interrupted, which is why loadTask is kept for the cleanup in finally.
                loadTask = Task.Run(() => _modelManager.Load(), token);

                // Guard against a native call that never returns.
                // 15 min is far above any legitimate download; if it fires we throw and dispose
                // defers until if/when the native call ever returns (see finally below).
                var loadTimeout = Task.Delay(TimeSpan.FromMinutes(15), token);
                // The timeout delay shares the cancellation token, so Cancel also ends this wait:
                // the delay completes as cancelled and wins the race.
                var winner = await Task.WhenAny(loadTask, loadTimeout);
                if (winner != loadTask)
                {
                    // Separates the two ways the delay can win. A user cancel becomes an
                    // OperationCanceledException; only a real 15-minute expiry becomes a
                    // TimeoutException.
                    token.ThrowIfCancellationRequested();
                    throw new TimeoutException($"模型下载超时（15 分钟）: modelId={_modelId}, seqNum={_version}");
                }

                // The task has already completed here; awaiting it rethrows any exception raised
                // inside Load.
                var loadResult = await loadTask;

                // A completed but unsuccessful load is turned into an exception, so it reaches the
                // failed-event handler below with this message.
                if (!loadResult.isOK)
                {
                    throw new Exception($"模型加载失败: errorCode={loadResult.errorCode}, modelId={_modelId}, seqNum={seqNum}");
                }

                PluginLog.Info($"ReceiveOperation: Load completed in {sw.ElapsedMilliseconds}ms, modelId={_modelId}, seqNum={seqNum}, versionNum={loadResult.versionNum}, receivedCount={loadResult.receivedCount}");

                // After SDK Load: download + parse done.
                SendProgress(15, StageDownload);

                var opts = new MelvavelImportOptions
                {
                    RepoCode          = _modelId,
                    SeqNum            = seqNum.ToString(),
                    RepoName          = _repoName,
                    TargetDocument    = TargetDocument,
                };
                var importer = new MelvavelRevitImporter(_uiApp, opts);

                // Stage 2: Extract MelvavelSceneData —
                // surface sub-progress 15 → 25 as components are processed.
                int stage2Sent = 15;
                // The callback sends only increases. With extractTotal 20, done values 4 and 5
                // both map to 17, so the second call sends nothing.
                var scene = await importer.PrepareAsync(_modelManager, (done, extractTotal) =>
                {
                    if (extractTotal > 0)
                    {
                        // Integer truncation: done 5 of 20 gives 5 * 10.0 / 20 = 2.5, truncated to
                        // 2, so the percent is 17.
                        var p = 15 + (int)(done * 10.0 / extractTotal);
                        if (p > stage2Sent)
                        {
                            stage2Sent = p;
                            SendProgress(p, StageParse);
                        }
                    }
                }, token);

                // Parse output done: 25.
                SendProgress(25, StageParse);

                // Stage 3: Create Revit geometry.
                // Importer progress is mapped into 25 → 95; the sub-stage text follows the
                // importer's progress thresholds.
                var importResult = await importer.ImportAsync(scene, (done, total, created) =>
                {
                    if (total <= 0) return;
                    // The sub-stage text is chosen by comparing the raw done value with fixed
                    // thresholds, independent of total.
                    string subStage =
                        done >= MelvavelRevitImporter.FinishGroupGroupedScale ? "正在写入接收记录" :
                        done >= MelvavelRevitImporter.FinishGroupReplacedScale ? "正在重建模型组" :
                        done >= MelvavelRevitImporter.FinishGroupStartScale ? "正在替换旧模型组" :
                                        StageBuild;
                    // Maps import progress onto 25–95: done 50 of total 100 gives 25 + 35 = 60.
                    // Unlike stage 2, there is no guard here against resending the same or a lower
                    // value.
                    SendProgress(25 + (int)(done * 70.0 / total), subStage);
                }, token);

                PluginLog.Info($"ReceiveOperation: import done, components={importResult.Components}, directShapes={importResult.DirectShapes}, failed={importResult.Failed}, group='{importResult.GroupName}'");

                // An import that produced zero components is treated as a failure, so the failed
                // event is sent instead of success.
                if (importResult.Components == 0)
                {
                    throw new Exception($"模型数据加载为空（0 个组件）: modelId={_modelId}, seqNum={seqNum}，请确认 EvtaNex 该版本已生成完整数据");
                }

                // Stage 4: bookkeeping.
                SendProgress(95, StageCommit);
                // This short delay observes the token, so a cancel arriving now still ends in the
                // cancel event rather than success.
                await System.Threading.Tasks.Task.Delay(200, token);

                // If history persistence was injected, run it now:
                // history.json MUST be written BEFORE frontend closes via 'success' event.
                if (OnBeforeComplete != null)
                {
                    try
                    {
                        // Awaited before the 100% frame, so the callback's work is finished before
                        // the frontend receives it. Its errors are logged and do not fail the
                        // receive.
                        await OnBeforeComplete();
                    }
                    catch (Exception persistEx)
                    {
                        PluginLog.Error("ReceiveOperation: OnBeforeComplete failed", persistEx);
                        // Don't fail the whole receive — the data is already in the model.
                    }
                }

                StopHeartbeat();
                SendProgress(100, StageDone);

                PluginLog.Info($"ReceiveOperation: completed in {sw.ElapsedMilliseconds}ms, modelId={_modelId}, seqNum={_version}");

                // Surface degenerate-mesh skips to the user in a dialog.
                if (importResult.SkippedDegenerateMeshes > 0)
                {
                    try
                    {
                        // Shown through Revit.Async only after the 100% frame has been sent; a
                        // failure to show the dialog is logged and does not change the outcome.
                        await RevitAsync.Run(() => TaskDialog.Show(
                            "ECS 接收警示",
                            importResult.BuildDegenerateWarning(_uiApp.Application.ShortCurveTolerance)));
                    }
                    catch (Exception dlgEx)
                    {
                        PluginLog.Error("ReceiveOperation: show degenerate-mesh warning failed", dlgEx);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                PluginLog.Info("ReceiveOperation: cancelled by user");
                StopHeartbeat();
                // Cancellation is reported with status "cancel" and percent 0, then swallowed, so
                // ExecuteAsync completes normally for a cancelled receive.
                _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(new
                {
                    payload = new { percent = 0, modelId = _modelId, documentId = _documentId },
                    status = "cancel",
                    message = "Operation cancelled"
                }));
            }
            catch (Exception ex)
            {
                PluginLog.Error("ReceiveOperation failed", ex);
                StopHeartbeat();
                _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(new
                {
                    payload = new { percent = 0, modelId = _modelId, documentId = _documentId },
                    status = "failed",
                    message = ex.Message
                }));
                // After the failed frame is sent, the exception is rethrown, so callers of
                // ExecuteAsync still observe it.
                throw;
            }
            finally
            {
                _heartbeatCts.Cancel();
                // Runs on every path. loadTask is null when the run failed before Load started,
                // and that leads to immediate disposal.
                ReleaseModelManager(loadTask);
            }
        }

        private void ReleaseModelManager(Task<melvavel.EcsResult> loadTask)
        {
            // Clears the field before releasing, so a second release finds null and returns at
            // once.
            var mgr = _modelManager;
            _modelManager = null;
            if (mgr == null) return;

            // Native Load still running in the background. Disposing now would free handles the
            // native thread is still using → AccessViolation. Park the manager and dispose when
            // the task finally completes.
            if (loadTask != null && !loadTask.IsCompleted)
            {
                PluginLog.Info("ReceiveOperation: ModelManager parked (native Load still running), dispose deferred");
                // The static list keeps the parked manager referenced until the continuation
                // disposes it.
                lock (_orphanManagers) { _orphanManagers.Add(mgr); }
                // The continuation runs on the default scheduler once Load finishes, whether it
                // succeeds or faults. It disposes the manager and then removes it from the list.
                loadTask.ContinueWith(_ =>
                {
                    DisposeModelManagerQuietly(mgr);
                    lock (_orphanManagers) { _orphanManagers.Remove(mgr); }
                }, TaskScheduler.Default);
                return;
            }

            DisposeModelManagerQuietly(mgr);
        }

        /// <summary>
        /// Dispose errors are logged rather than thrown because this runs from a finally block and
        /// from a continuation.
        /// </summary>
        private static void DisposeModelManagerQuietly(melvavel.ModelManager mgr)
        {
            try
            {
                mgr.Dispose();
                PluginLog.Info("ReceiveOperation: ModelManager disposed");
            }
            catch (Exception ex)
            {
                PluginLog.Error("ReceiveOperation: ModelManager dispose failed", ex);
            }
        }

        /// <summary>
        /// Periodic heartbeat while the receive is running.
        /// 下载阶段收紧到 3s（该阶段慢、风险高，前端需要更密的活着信号）；其余阶段保持 10s。
        /// </summary>
        private async Task HeartbeatAsync(System.Diagnostics.Stopwatch sw, CancellationToken heartbeatToken)
        {
            try
            {
                while (true)
                {
                    // The interval is read before each wait, so a stage change takes effect from
                    // the next beat: 3 s while downloading, 10 s otherwise.
                    var intervalSeconds = _lastStage == StageDownload
                        ? DownloadHeartbeatIntervalSeconds
                        : HeartbeatIntervalSeconds;

                    // Cancelling the heartbeat token ends this delay with
                    // OperationCanceledException, which is the normal way out of the loop.
                    await Task.Delay(TimeSpan.FromSeconds(intervalSeconds), heartbeatToken);
                    // heartbeat — same percent, don't revert to stale value
                    lock (_heartbeatLock)
                    {
                        heartbeatToken.ThrowIfCancellationRequested();
                        SendProgress(Math.Max(_maxReportedPercent, 0));
                    }
                    PluginLog.Info($"ReceiveOperation: heartbeat, percent={_maxReportedPercent}, stage={_lastStage}, interval={intervalSeconds}s, elapsed={sw.ElapsedMilliseconds / 1000}s");
                }
            }
            catch (OperationCanceledException)
            {
                // expected
            }
            catch (Exception ex)
            {
                // Any other error, for example one raised while sending a frame, is logged and
                // ends the heartbeat for this run.
                PluginLog.Error("ReceiveOperation: heartbeat failed", ex);
            }
        }

        private void StopHeartbeat()
        {
            lock (_heartbeatLock)
            {
                _heartbeatCts.Cancel();
            }
        }

        public void Cancel()
        {
            // Null-conditional because Cancel may be called before ExecuteCoreAsync has created
            // the source.
            _cts?.Cancel();
        }

        /// <summary>
        /// A null or empty stage keeps the previous stage text, so heartbeat frames repeat the last
        /// message shown.
        /// </summary>
        private void SendProgress(int percent, string? stage = null)
        {
            if (!string.IsNullOrEmpty(stage))
                _lastStage = stage;
            // Only the maximum is remembered; the percent actually sent is the argument, which can
            // be lower than an earlier frame.
            if (percent > _maxReportedPercent)
                _maxReportedPercent = percent;

            // Every frame built here uses status "success". Cancel and failure frames are built
            // separately in the catch blocks with percent 0.
            var json = JsonConvert.SerializeObject(new
            {
                payload = new { percent, modelId = _modelId, documentId = _documentId },
                status = "success",
                message = _lastStage
            });
            if (!_payloadLoggedOnce)
            {
                _payloadLoggedOnce = true;
                PluginLog.Info(
                    "ReceiveOperation: progress payload (first frame): " + json);
            }
            // Progress frames go through the bridge's SendProgress, while the cancel and failed
            // frames use SendEvent under the same event name.
            _hostBridge.SendProgress("receivingProgressChange", json);
        }
    }
}
