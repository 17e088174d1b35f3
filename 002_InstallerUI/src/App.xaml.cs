using System.Windows;

namespace InstallerUI
{
    /// <summary>
    /// WPF Application — InstallerUI 程序集入口。
    /// 导航逻辑在 MainWindow；本类仅保留启动配置。
    /// </summary>
    public partial class App : Application
    {
    }
}
