/*
 * Locates the folder of this assembly and, if the native library file is there, loads it by
 * absolute path with LOAD_WITH_ALTERED_SEARCH_PATH so its dependencies resolve from that folder. A
 * missing folder or file just returns, the file case with a log line. A failed load is logged with
 * its Win32 error and nothing is thrown.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace RevitConnector.Plugin;

/// <summary>
/// 用带 <c>LOAD_WITH_ALTERED_SEARCH_PATH</c> 的 <c>LoadLibraryEx</c> 按绝对路径
/// 预加载插件目录下的 <c>ECSModel_CSharp.dll</c>，使其依赖项从 DLL 自身所在目录解析。
/// </summary>
internal static class MelvavelNativeLoader
{
    // LOAD_WITH_ALTERED_SEARCH_PATH：从 DLL 自己所在目录搜依赖项
    private const uint LOAD_WITH_ALTERED_SEARCH_PATH = 0x08;

    /// <summary>
    /// SetLastError = true makes Marshal.GetLastWin32Error report this call's error code.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

    /// <summary>
    /// 若插件目录下存在 <c>ECSModel_CSharp.dll</c>，则将其加载进进程并记录结果。
    /// </summary>
    public static void EnsureLoaded()
    {
        var dir = Path.GetDirectoryName(typeof(MelvavelNativeLoader).Assembly.Location);
        if (string.IsNullOrEmpty(dir)) return;

        var melvavelPath = Path.Combine(dir, "ECSModel_CSharp.dll");
        if (!File.Exists(melvavelPath))
        {
            PluginLog.Info("MelvavelNativeLoader: native lib not found, skip: " + melvavelPath);
            return;
        }
        // The returned handle is discarded and never freed here, so the library stays loaded in
        // the process.
        if (LoadLibraryEx(melvavelPath, IntPtr.Zero, LOAD_WITH_ALTERED_SEARCH_PATH) != IntPtr.Zero)
        {
            PluginLog.Info("MelvavelNativeLoader: ECSModel_CSharp.dll preloaded from " + melvavelPath);
        }
        else
        {
            PluginLog.Info($"MelvavelNativeLoader: preload failed, win32 error {Marshal.GetLastWin32Error()}: {melvavelPath}");
        }
    }
}
