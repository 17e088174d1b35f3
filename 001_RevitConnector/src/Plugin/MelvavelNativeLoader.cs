/*
 * Preloads a native DLL from this assembly's directory by absolute path; a missing directory or
 * file, or a failed load, is only logged and never throws.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace RevitConnector.Plugin;

/// <summary>
/// 预加载 ECSModel_CSharp（ECS 文件传输运行时 DLL）的原生依赖。
/// .NET 经 P/Invoke 加载其程序集时，依赖 DLL 的加载器安全 DLL 搜索目录里通常没有
/// 插件目录，导致加载失败（win32 error 126）。按绝对路径 LoadLibrary 预加载后，
/// 后续同名 DLL 加载请求会命中已映射的模块。
/// </summary>
internal static class MelvavelNativeLoader
{
    /// <summary>
    /// Win32 flag value telling the loader to resolve the DLL's dependencies starting from the
    /// DLL's own directory.
    /// </summary>
    private const uint LOAD_WITH_ALTERED_SEARCH_PATH = 8;

    [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

    public static void EnsureLoaded()
    {
        var dir = Path.GetDirectoryName(typeof(MelvavelNativeLoader).Assembly.Location);
        if (string.IsNullOrEmpty(dir)) return;
        var path = Path.Combine(dir!, "ECSModel_CSharp.dll");
        if (!File.Exists(path))
        {
            PluginLog.Info($"MelvavelNativeLoader: native lib not found, skip: {path}");
            return;
        }
        // The returned handle is not kept or freed, so the module stays mapped for the process.
        var handle = LoadLibraryEx(path, IntPtr.Zero, LOAD_WITH_ALTERED_SEARCH_PATH);
        if (handle != IntPtr.Zero)
            PluginLog.Info($"MelvavelNativeLoader: ECSModel_CSharp.dll preloaded from {path}");
        else
            PluginLog.Info($"MelvavelNativeLoader: preload failed, win32 error {Marshal.GetLastWin32Error()}: {path}");
    }
}
