/*
 * Runs one model receive from start to finish and reports its progress to the host bridge as JSON
 * "receivingProgressChange" events. ExecuteAsync tracks the operation in a static counter and in
 * MelvavelBindingStorage, then calls ExecuteCoreAsync. That method starts a heartbeat, runs the
 * blocking native Load on a background thread under a 15-minute watchdog, and passes the loaded
 * manager to MelvavelRevitImporter to prepare and then import. Stage callbacks map to the percent bands
 * 0–15, 15–25, 25–95 and 95–100. SendProgress and HeartbeatAsync share _maxReportedPercent and
 * _lastStage, so the heartbeat can repeat the latest stage text. A finally block stops the
 * heartbeat and releases the manager, deferring disposal if Load is still running.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using RevitConnector.Bridge;
using RevitConnector.Common;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Plugin;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace RevitConnector.Operations.Receive
{
    /// <summary>
    /// 接收操作流水线：下载 MELVAVEL 模型 → 提取网格/曲线 → 写入 Revit DirectShape → 回写属性 → 进度上报。
    /// </summary>
    public class ReceiveOperation
    {
        private readonly Autodesk.Revit.UI.UIApplication _uiApp;
        private readonly HostBridge _hostBridge;
        private readonly string _modelId;
        private readonly string _version;
        private readonly string _accessToken;
        private readonly string _productCode;
        private readonly string _repoName;
        private readonly string _documentId;

        private CancellationTokenSource _cts;
        /// <summary>
        /// Number of receives currently inside ExecuteAsync across all instances; it is changed
        /// only with Interlocked and read with Volatile.
        /// </summary>
        private static int _activeCount;

        // 已上报的最大百分比与当前阶段文本。
        private int _maxReportedPercent = -1;
        /// <summary>
        /// Message text for every progress frame; heartbeat frames pass no stage, so they repeat
        /// this value.
        /// </summary>
        private string _lastStage = string.Empty;
        private bool _payloadLoggedOnce;
        private CancellationTokenSource _heartbeatCts;
        private readonly object _heartbeatLock = new object();
        /// <summary>
        /// Set in ExecuteCoreAsync and cleared by ReleaseModelManager, so a second release finds
        /// null and does nothing.
        /// </summary>
        private melvavel.ModelManager _modelManager;

        private const string StageDownload = "正在下载模型数据";
        private const string StageParse = "正在解析几何数据";
        private const string StageBuild = "正在创建 Revit 构件";
        private const string StageCommit = "正在登记接收记录";
        private const string StageDone = "接收完成";

        /// <summary>
        /// Heartbeat interval in every stage except StageDownload.
        /// </summary>
        private const int HeartbeatIntervalSeconds = 10;
        // 下载阶段无真实节点进度可推，心跳更密以显示"确实还在动"、避免误判假死；
        // 进入后续阶段后百分比已由真实进度更新，可回落到常规 10s。
        private const int DownloadHeartbeatIntervalSeconds = 3;

        /// <summary>导入成功后、发送完成进度之前执行。</summary>
        public Func<Task> OnBeforeComplete;

        /// <summary>
        /// True while at least one ReceiveOperation is between the increment and the decrement in
        /// ExecuteAsync.
        /// </summary>
        internal static bool IsAnyReceiving => Volatile.Read(ref _activeCount) > 0;

        public Document TargetDocument { get; set; }

        public ReceiveOperation(Autodesk.Revit.UI.UIApplication uiApp, HostBridge hostBridge, string modelId, string version, string accessToken, string productCode, string documentId = "", string repoName = "")
        {
            _uiApp = uiApp;
            _hostBridge = hostBridge;
            _modelId = modelId;
            _version = version;
            _accessToken = accessToken;
            // Null arguments become empty strings so they can go into log text and JSON payloads
            // without null checks.
            _productCode = productCode ?? string.Empty;
            _documentId = documentId ?? string.Empty;
            _repoName = repoName ?? string.Empty;
        }

        public async Task ExecuteAsync()
        {
            // The increment and the RegisterInFlight call are undone in finally, so a failed or
            // cancelled receive never leaves the model marked as in flight.
            Interlocked.Increment(ref _activeCount);
            PluginLog.Info($"{nameof(ReceiveOperation)}: receive start, activeCount={Volatile.Read(ref _activeCount)}, modelId={_modelId}, seqNum={_version}");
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
            // A new source is created on each run; Cancel does nothing until this line has run,
            // because _cts is still null.
            _cts = new CancellationTokenSource();
            CancellationToken cancellationToken = _cts.Token;
            var sw = Stopwatch.StartNew();

            // 进度心跳：百分比静止时按间隔补发一次，防止用户误判卡死。
            _heartbeatCts = new CancellationTokenSource();
             // The heartbeat is not awaited; it catches its own exceptions and stops when
             // StopHeartbeat cancels _heartbeatCts before the final, cancel or failed frame.
             _ = HeartbeatAsync(sw, _heartbeatCts.Token);

            System.Threading.Tasks.Task<melvavel.EcsResult> loadTask = null;
            try
            {
                SendProgress(0, StageDownload);

                // 配置在当前线程完成，阻塞的 native Load 放到后台线程执行。
                PluginLog.Info($"{nameof(ReceiveOperation)}: configuring SDK, modelId={_modelId}, seqNum={_version}, productCode={_productCode}");
                _modelManager = new melvavel.ModelManager();
                var options = _modelManager.GetOptions();
                options.SetRepoCode(_modelId);
                options.SetAccessToken(_accessToken);
                options.SetProductCode("revit-plugin-connector");

                var receiveOption = options.GetReceiveOption();
                // Any version that is not an integer of at least 1 becomes -1, for example "3"
                // gives 3, while "0", "" and "abc" give -1.
                int seqNum = int.TryParse(_version, out var v) && v >= 1 ? v : -1;
                receiveOption.commitSeqNum = seqNum;
                options.SetReceiveOption(receiveOption);
                PluginLog.Info($"{nameof(ReceiveOperation)}: options set, seqNum={seqNum}");

                PluginLog.Info($"{nameof(ReceiveOperation)}: Load started (download + parse), modelId={_modelId}, seqNum={seqNum}");
                // The token only keeps the task from starting if cancellation has already
                // happened; once Load has begun it cannot be interrupted.
                loadTask = Task.Run(() => _modelManager.Load(), cancellationToken);

                // Load 为阻塞的 native 调用且不响应取消：等待超过 15 分钟即按超时失败；
                // 仍未结束的 Load 由 finally 中的 ReleaseModelManager 延后释放。
                {
                var watchdog = Task.Delay(TimeSpan.FromMinutes(15), cancellationToken);
                if (await Task.WhenAny(loadTask, watchdog) != loadTask)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    throw new TimeoutException($"模型下载超时（15 分钟）: modelId={_modelId}, seqNum={_version}");
                }
                }

                // loadTask is already complete here; awaiting it rethrows any exception Load
                // raised, so that exception reaches the failure path.
                var result = await loadTask;
                if (!result.isOK)
                {
                    throw new Exception($"模型加载失败: errorCode={result.errorCode}, modelId={_modelId}, seqNum={seqNum}");
                }

                PluginLog.Info($"{nameof(ReceiveOperation)}: Load completed in {sw.ElapsedMilliseconds}ms, modelId={_modelId}, seqNum={seqNum}, versionNum={result.versionNum}, receivedCount={result.receivedCount}");

                // 下载完成，进度推到 15。
                SendProgress(15, StageDownload);

                var importOptions = new MelvavelImportOptions
                {
                    RepoCode = _modelId,
                    SeqNum = seqNum.ToString(),
                    RepoName = _repoName,
                    TargetDocument = TargetDocument,
                };

                // 由导入器准备场景数据，再写入 Revit 构件。
                var importer = new MelvavelRevitImporter(_uiApp, importOptions);
                const int stage2Reach = 25;
                int stage2Sent = 15;
                var scene = await importer.PrepareAsync(_modelManager, (done, extractTotal) =>
                {
                    // 阶段 2（15-25）按已提取数量占总数的比例推进。
                    if (extractTotal > 0)
                    {
                        // This maps done/extractTotal onto 15–25. For example, done=50 and
                        // extractTotal=200 give 15 + (int)(50*10/200) = 17, and a frame is sent
                        // only when this value is above stage2Sent, so repeated percents are
                        // skipped.
                        int next = 15 + (int)(done * (double)(stage2Reach - 15) / extractTotal);
                        if (next > stage2Sent)
                        {
                            stage2Sent = next;
                            SendProgress(next, StageParse);
                        }
                    }
                }, cancellationToken);

                SendProgress(stage2Reach, StageParse);

                var importResult = await importer.ImportAsync(scene, (done, total, created) =>
                {
                    if (total > 0)
                    {
                        // 阶段 3（25-95）：按 done 所处区间切换阶段文本。
                        string stage;
                        // The stage text depends only on which fixed threshold done has reached,
                        // while the percent below uses the ratio done/total.
                        if (done >= MelvavelRevitImporter.FinishGroupGroupedScale) stage = "正在写入接收记录";
                        else if (done >= MelvavelRevitImporter.FinishGroupReplacedScale) stage = "正在重建模型组";
                        else if (done >= MelvavelRevitImporter.FinishGroupStartScale) stage = "正在替换旧模型组";
                        else stage = StageBuild;
                        // This maps done/total onto 25–95. For example, done equal to half of
                        // total gives 25 + 35 = 60, and done equal to total gives 95.
                        SendProgress(25 + (int)(done * 70.0 / total), stage);
                    }
                }, cancellationToken);

                PluginLog.Info($"{nameof(ReceiveOperation)}: import done, components={importResult.Components}, directShapes={importResult.DirectShapes}, failed={importResult.Failed}, group='{importResult.GroupName}'");

                // 0 构件视为失败：抛错让上层走失败路径并提示用户。
                if (importResult.Components == 0)
                {
                    // Because this exception is thrown inside the try, an import that creates no
                    // components sends a "failed" event with this message and is rethrown.
                    throw new Exception($"模型数据加载为空（0 个组件）: modelId={_modelId}, seqNum={seqNum}，请确认 ECSHub 该版本已生成完整数据");
                }

                // 阶段 4：短暂等待后执行完成前回调。
                SendProgress(95, StageCommit);
                // This delay uses the operation token, so a Cancel that arrives here still takes
                // the cancel path even though the import has finished.
                await Task.Delay(200, cancellationToken);

                // 完成前回调失败只记日志，不影响接收结果。
                if (OnBeforeComplete != null)
                {
                    try
                    {
                        // Any exception from the callback is only logged, so progress still
                        // reaches 100.
                        await OnBeforeComplete();
                    }
                    catch (Exception e)
                    {
                        PluginLog.Error($"{nameof(ReceiveOperation)}: OnBeforeComplete failed", e);
                    }
                }

                StopHeartbeat();
                SendProgress(100, StageDone);
                PluginLog.Info($"{nameof(ReceiveOperation)}: completed in {sw.ElapsedMilliseconds}ms, modelId={_modelId}, seqNum={_version}");

                // 有被跳过的退化网格时弹窗提示。
                if (importResult.SkippedDegenerateMeshes > 0)
                {
                    try
                    {
                        // TaskDialog 必须在 Revit API 线程上显示。
                        await RevitAsync.Run(() =>
                            TaskDialog.Show(
                                "ECS 接收警示",
                                importResult.BuildDegenerateWarning(_uiApp.Application.ShortCurveTolerance)));
                    }
                    catch (Exception e)
                    {
                        PluginLog.Error($"{nameof(ReceiveOperation)}: show degenerate-mesh warning failed", e);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                PluginLog.Info($"{nameof(ReceiveOperation)}: cancelled by user");
                StopHeartbeat();
                // Cancellation sends percent 0 with status "cancel" and is not rethrown, so the
                // caller's task completes normally.
                _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(
                    new { payload = new { percent = 0, modelId = _modelId, documentId = _documentId }, status = "cancel", message = "Operation cancelled" }));
            }
            catch (Exception e)
            {
                PluginLog.Error($"{nameof(ReceiveOperation)} failed", e);
                StopHeartbeat();
                _hostBridge.SendEvent("receivingProgressChange", JsonConvert.SerializeObject(
                    new { payload = new { percent = 0, modelId = _modelId, documentId = _documentId }, status = "failed", message = e.Message }));
                // Failures are rethrown after the "failed" event, so the caller's await also
                // faults.
                throw;
            }
            finally
            {
                // The heartbeat is stopped before releasing the manager, so no heartbeat frame
                // follows the final cancel or failed event.
                _heartbeatCts.Cancel();
                ReleaseModelManager(loadTask);
            }
        }

        /// <summary>
        /// 释放非托管 ModelManager。若 Load 尚未返回（运行中，或超时后仍在跑），
        /// 先以静态列表持有，待 Load 结束后再释放。
        /// </summary>
        private void ReleaseModelManager(System.Threading.Tasks.Task<melvavel.EcsResult> loadTask)
        {
            var manager = _modelManager;
            _modelManager = null;
            if (manager == null) return;

            // loadTask is still running after a timeout, or after a cancel during Load; disposing
            // the manager now would free it while the native call is still using it.
            if (loadTask != null && !loadTask.IsCompleted)
            {
                PluginLog.Info($"{nameof(ReceiveOperation)}: ModelManager parked (native Load still running), dispose deferred");
                // The static list keeps the parked manager reachable until the continuation runs;
                // ContinueWith runs whether Load succeeds or faults, so disposal is still done.
                lock (_orphanManagers) _orphanManagers.Add(manager);
                loadTask.ContinueWith(_ =>
                {
                    DisposeModelManagerQuietly(manager);
                    lock (_orphanManagers) _orphanManagers.Remove(manager);
                }, System.Threading.Tasks.TaskScheduler.Default);
                return;
            }

            DisposeModelManagerQuietly(manager);
        }

        private static void DisposeModelManagerQuietly(melvavel.ModelManager manager)
        {
            try
            {
                // Dispose exceptions are logged and swallowed, so a release in finally never hides
                // the operation's own outcome.
                manager.Dispose();
                PluginLog.Info($"{nameof(ReceiveOperation)}: ModelManager disposed");
            }
            catch (Exception e)
            {
                PluginLog.Error($"{nameof(ReceiveOperation)}: ModelManager dispose failed", e);
            }
        }

        /// <summary>
        /// 百分比静止时定时补发进度，制造"还在动"的视觉反馈；不会倒退最近一条已发出的进度。
        /// </summary>
        private async Task HeartbeatAsync(Stopwatch sw, CancellationToken heartbeatToken)
        {
            try
            {
                while (true)
                {
                    // 下载阶段用密集心跳；进入下一阶段后回落常规间隔。
                    int intervalSeconds = _lastStage == StageDownload ? DownloadHeartbeatIntervalSeconds : HeartbeatIntervalSeconds;
                    await Task.Delay(TimeSpan.FromSeconds(intervalSeconds), heartbeatToken);
                    // This resends the highest percent reported so far; before any frame the value
                    // is -1, which is clamped to 0. The stage is omitted, so _lastStage stays the
                    // same.
                    lock (_heartbeatLock)
                    {
                        heartbeatToken.ThrowIfCancellationRequested();
                        SendProgress(Math.Max(_maxReportedPercent, 0));
                    }
                    PluginLog.Info($"{nameof(ReceiveOperation)}: heartbeat, percent={_maxReportedPercent}, stage={_lastStage}, interval={intervalSeconds}s, elapsed={sw.ElapsedMilliseconds / 1000}s");
                }
            }
            catch (OperationCanceledException)
            {
                // 接收结束后停心跳，正常路径。
            }
            catch (Exception e)
            {
                PluginLog.Error($"{nameof(ReceiveOperation)}: heartbeat failed", e);
            }
        }

        private void StopHeartbeat()
        {
            lock (_heartbeatLock)
            {
                _heartbeatCts.Cancel();
            }
        }

        public void Cancel() => _cts?.Cancel();

        private void SendProgress(int percent, string stage = null)
        {
            if (!string.IsNullOrEmpty(stage)) _lastStage = stage;
            // Only the high-water mark is kept here; the frame itself carries the percent that was
            // passed in, even if it is lower.
            if (percent > _maxReportedPercent) _maxReportedPercent = percent;
            var json = JsonConvert.SerializeObject(new { payload = new { percent = percent, modelId = _modelId, documentId = _documentId }, status = "success", message = _lastStage });
            if (!_payloadLoggedOnce)
            {
                // Only the first frame of each operation is logged in full, to show the payload
                // shape without repeating it for every frame.
                _payloadLoggedOnce = true;
                PluginLog.Info($"{nameof(ReceiveOperation)}: progress payload (first frame): {json}");
            }
            _hostBridge.SendProgress("receivingProgressChange", json);
        }

        /// <summary>进程内持有待 Dispose 的运行中 ModelManager，防止被提前释放。</summary>
        private static readonly System.Collections.Generic.List<melvavel.ModelManager> _orphanManagers = new();
    }
}
