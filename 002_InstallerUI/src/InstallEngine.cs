/*
 * Extracts an embedded silent setup engine to the temp folder and runs it with /S. Progress comes
 * from polling a text file that the engine writes there. Run works on a thread-pool task and posts
 * every progress and completion callback back to the UI dispatcher captured at call time. Success
 * needs exit code 0, every manifest file present under the common application data folder at its
 * listed size, and the registry version equal to the manifest version. Cancel sets a flag that
 * ends polling without a completion callback, then waits for the engine process before killing it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Win32;

namespace InstallerUI
{
    /// <summary>
    /// NSIS 静默引擎：解出并运行引擎，轮询进度，完成后校验结果。
    /// </summary>
    public sealed class InstallEngine
    {
        private const string EngineResourceName = "InstallerUI.res.engine.exe";
        private const string RegistryKeyName = @"Software\ECSHub Connector for Revit";

        /// <summary>
        /// This path is only shown to the user; the size check resolves manifest paths under
        /// DeployRoot instead.
        /// </summary>
        public static readonly string AddinsRoot = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "Autodesk", "Revit", "Addins");

        private static readonly string DeployRoot = Environment.GetFolderPath(
            Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// Fixed temp path read while the engine runs; Run deletes it first so a previous run's
        /// progress is not read back.
        /// </summary>
        private static readonly string ProgressFilePath = Path.Combine(Path.GetTempPath(), "ecs_install_progress.txt");

        private Process _process;
        /// <summary>
        /// Set by Cancel on the UI thread and read by the polling loop, which then returns without
        /// calling onDone.
        /// </summary>
        private bool _cancelled;

        public InstallManifest Manifest { get; }

        /// <summary>
        /// Opens the resource stream only to test whether the engine was embedded, and disposes it
        /// immediately.
        /// </summary>
        public bool EngineAvailable
        {
            get
            {
                var asm = Assembly.GetExecutingAssembly();
                using (Stream stream = asm.GetManifestResourceStream(EngineResourceName))
                {
                    return stream != null;
                }
            }
        }

        public InstallEngine()
        {
            Manifest = LoadManifest();
        }

        private static InstallManifest LoadManifest()
        {
            var asm = Assembly.GetExecutingAssembly();
            using (Stream stream = asm.GetManifestResourceStream("InstallerUI.res.manifest.json"))
            {
                // With no embedded manifest, the result has no files and an empty version, so both
                // post-install checks pass trivially.
                if (stream == null)
                {
                    return new InstallManifest();
                }

                var serializer = new DataContractJsonSerializer(typeof(ManifestRoot));
                // A null parse result throws here, and the exception escapes the InstallEngine
                // constructor.
                var root = (ManifestRoot)serializer.ReadObject(stream)
                    ?? throw new InvalidOperationException("安装清单解析为空");
                var m = new InstallManifest
                {
                    Version = root.Version,
                    TotalBytes = root.TotalBytes,
                };
                m.Files.AddRange(root.Files);
                return m;
            }
        }

        /// <summary>
        /// 启动 NSIS 静默引擎；结束后逐文件核对大小并比对注册表版本。
        /// </summary>
        public void Run(Action<InstallProgress> onProgress, Action<bool, string> onDone)
        {
            // Captured on the calling thread before Task.Run, because the callbacks touch UI
            // elements and must run on this dispatcher.
            var dispatcher = Application.Current.Dispatcher;
            _cancelled = false;
            Task.Run(delegate
            {
                Process process = null;
                try
                {
                    try
                    {
                        // Deleting a missing file does not throw; the catch covers a file that is
                        // locked or inaccessible.
                        File.Delete(ProgressFilePath);
                    }
                    catch
                    {
                        // ignore
                    }

                    string enginePath = ExtractEngine();

                    var psi = new ProcessStartInfo
                    {
                        FileName = enginePath,
                        Arguments = "/S",
                        UseShellExecute = false,
                        CreateNoWindow = true,
                    };

                    process = _process = Process.Start(psi);
                    if (_process == null)
                    {
                        dispatcher.BeginInvoke(new Action(delegate { onDone(false, "安装引擎启动失败。"); }));
                        return;
                    }

                    int lastInstalled = -1;
                    // WaitForExit(300) also sets the poll interval: the progress file is reread
                    // about every 300 ms until the engine exits or Cancel sets the flag.
                    while (!_cancelled && !_process.WaitForExit(300))
                    {
                        InstallProgress? p = ReadEngineProgress();
                        // Only a change in the installed count is posted, so identical reads do
                        // not flood the dispatcher.
                        if (p.HasValue && p.Value.Installed != lastInstalled)
                        {
                            lastInstalled = p.Value.Installed;
                            // Copied into a local so the posted delegate keeps this iteration's
                            // value.
                            InstallProgress current = p.Value;
                            dispatcher.BeginInvoke(new Action(delegate { onProgress(current); }));
                        }
                    }

                    if (_cancelled)
                    {
                        return;
                    }

                    // If no readable progress line is left, this falls back to 0 of the manifest
                    // file count.
                    InstallProgress finalProgress = ReadEngineProgress() ?? new InstallProgress(0, Manifest.Files.Count);
                    // The checks short-circuit in order, so a nonzero exit code skips both the
                    // file check and the registry check.
                    bool success = _process.ExitCode == 0
                        && AllFilesMatchSize(Manifest.Files)
                        && VerifyRegistryVersion(Manifest.Version);
                    dispatcher.BeginInvoke(new Action(delegate
                    {
                        // On success the bar is forced to the manifest count, for example 12/12 =
                        // 100%, even if the engine's last line reported fewer.
                        onProgress(success ? new InstallProgress(Manifest.Files.Count, Manifest.Files.Count) : finalProgress);
                        onDone(success, success ? null : "安装过程中断或未完成，请重试。");
                    }));
                }
                catch (Exception ex)
                {
                    // Any exception, such as a missing engine resource in ExtractEngine, reaches
                    // the UI only as a failed onDone carrying its message.
                    dispatcher.BeginInvoke(new Action(delegate
                    {
                        onDone(false, "安装执行异常：" + ex.Message);
                    }));
                }
                finally
                {
                    if (process != null)
                    {
                        if (_cancelled)
                        {
                            process.WaitForExit();
                        }

                        process.Dispose();
                    }
                }
            });
        }

        public void Cancel()
        {
            // Set first so the polling loop stops at its next check, even if the rest of this
            // method fails.
            _cancelled = true;
            try
            {
                File.WriteAllText(Path.Combine(Path.GetTempPath(), "ecs_cancel.flag"), "cancel");
            }
            catch
            {
                // ignore
            }

            try
            {
                if (_process != null && !_process.HasExited)
                {
                    // Blocks the caller for up to 60 seconds waiting for the engine to finish on
                    // its own, and only then kills it.
                    if (!_process.WaitForExit(60000))
                    {
                        _process.Kill();
                    }
                }
            }
            catch
            {
                // ignore
            }
        }

        private static string ExtractEngine()
        {
            var asm = Assembly.GetExecutingAssembly();
            string destPath = Path.Combine(Path.GetTempPath(), "ECSConnectorSetup_engine.exe");
            using (Stream src = asm.GetManifestResourceStream(EngineResourceName)
                ?? throw new InvalidOperationException("NSIS 引擎未嵌入（run.py 未生成 engine\\ECS_Connector_engine.exe）"))
            using (FileStream dst = File.Create(destPath))
            {
                src.CopyTo(dst);
            }

            return destPath;
        }

        private static InstallProgress? ReadEngineProgress()
        {
            try
            {
                if (!File.Exists(ProgressFilePath))
                {
                    return null;
                }

                // 引擎在安装期间独占写满同一进度文件；非共享读会报 file used by another process。
                using (var stream = new FileStream(ProgressFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                {
                    string[] lines = reader.ReadToEnd().Split('\n');
                    for (int i = lines.Length - 1; i >= 0; i--)
                    {
                        string line = lines[i].Trim('\r', ' ');
                        int slash = line.IndexOf('/');
                        // slash > 0 requires a number before the slash, and total > 0 rejects a
                        // zero total. Installed is not capped, so Percent can exceed 100.
                        if (slash > 0 &&
                            int.TryParse(line.Substring(0, slash), out int installed) &&
                            int.TryParse(line.Substring(slash + 1), out int total) &&
                            total > 0)
                        {
                            return new InstallProgress(installed, total);
                        }
                    }
                }
            }
            catch
            {
                // ignore
            }

            return null;
        }

        private static bool AllFilesMatchSize(System.Collections.Generic.List<ManifestFile> files)
        {
            foreach (ManifestFile entry in files)
            {
                // Path.Combine returns entry.Path unchanged when it is rooted; otherwise the path
                // is resolved under the common application data folder. An empty list passes.
                var fi = new FileInfo(Path.Combine(DeployRoot, entry.Path));
                if (!fi.Exists || fi.Length != entry.Size)
                {
                    return false;
                }
            }

            return true;
        }

        public static string GetInstalledVersion()
        {
            try
            {
                // Reads the 64-bit registry view explicitly instead of the view that matches this
                // process's bitness.
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (RegistryKey key = baseKey.OpenSubKey(RegistryKeyName))
                {
                    // Returns null when the key or value is missing or the value is not a string;
                    // any exception also yields null.
                    return key?.GetValue("Version") as string;
                }
            }
            catch
            {
                return null;
            }
        }

        private static bool VerifyRegistryVersion(string expectedVersion)
        {
            // An empty expected version, as from a missing manifest, skips the check.
            if (string.IsNullOrEmpty(expectedVersion))
            {
                return true;
            }

            // Requires an exact ordinal match, so 1.2 against 1.2.0 fails.
            return string.Equals(GetInstalledVersion(), expectedVersion, StringComparison.Ordinal);
        }
    }
}
