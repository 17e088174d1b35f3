/*
 * Drives the installer's three panels and hands the work to one InstallEngine created with the
 * window. The install button runs three gates in order before switching panels and starting the
 * engine: overwrite confirmation, a running-process check, and the embedded-engine check. Progress
 * and completion arrive on the UI thread, and once the user confirms exiting mid-install,
 * _exitConfirmed turns both callbacks into no-ops. _step, set through ShowStep, decides whether
 * closing the window must be confirmed and the engine cancelled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace InstallerUI
{
    public partial class MainWindow : Window
    {
        private enum InstallStep
        {
            Welcome = 0,
            Installing = 1,
            Done = 2,
        }

        private const string LearnMoreUrl = "https://docs.example/ecshub/install-connector";
        private const string GuideUrl = "https://docs.example/ecshub/guide";
        private const string ServiceAgreementUrl = "https://docs.example/ecshub/service-agreement";

        /// <summary>
        /// Created with the window, so the manifest is read once and shared by the space text, the
        /// overwrite prompt and the progress text.
        /// </summary>
        private readonly InstallEngine _engine = new InstallEngine();

        private InstallStep _step = InstallStep.Welcome;
        /// <summary>
        /// Read once at startup and only used to word the exit warning; the overwrite prompt
        /// rereads the registry.
        /// </summary>
        private string _installedVersion;
        /// <summary>
        /// Never reset after being set, so any later engine callback is ignored for the rest of the
        /// window's life.
        /// </summary>
        private bool _exitConfirmed;


        public MainWindow()
        {
            InitializeComponent();
            LoadEmbeddedImages();
            InstallPathText.Text = InstallEngine.AddinsRoot;
            SpaceText.Text = BuildSpaceText();
            _installedVersion = InstallEngine.GetInstalledVersion();
        }

        private bool ConfirmOverwriteIfNeeded()
        {
            var existing = InstallEngine.GetInstalledVersion();
            if (string.IsNullOrEmpty(existing))
            {
                return true;
            }

            string target = !string.IsNullOrEmpty(_engine.Manifest.Version)
                ? _engine.Manifest.Version
                : Assembly.GetExecutingAssembly().GetName().Version?.ToString(3) ?? string.Empty;

            string message = string.Equals(existing, target, StringComparison.Ordinal)
                ? $"本机已安装 ECSHub Connector for Revit {existing}，是否重新安装（覆盖）？"
                : $"本机已安装 ECSHub Connector for Revit {existing}，是否覆盖安装为 {target}？";

            if (MessageBoxWindow.Show(this, message, "是", "否") != MessageBoxResult.Primary)
            {
                // Any answer but yes, including the dialog's close button, exits the installer;
                // _step is still Welcome here, so OnClosing lets the window close without asking.
                Close();
                return false;
            }

            return true;
        }

        private void LoadEmbeddedImages()
        {
            LogoImage.Source = LoadEmbeddedBitmap("InstallerUI.res.install-logo.png");
            WelcomeImage.Source = LoadEmbeddedBitmap("InstallerUI.res.welcome.png");
            SuccessImage.Source = LoadEmbeddedBitmap("InstallerUI.res.success.png");
        }

        private static BitmapImage LoadEmbeddedBitmap(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            using (Stream stream = asm.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                {
                    // A missing resource gives an empty image rather than an exception.
                    return new BitmapImage();
                }

                var bmp = new BitmapImage();
                bmp.BeginInit();
                // OnLoad decodes the whole image during EndInit, which is needed because the
                // stream is disposed when the using block ends; Freeze then makes the bitmap
                // read-only.
                bmp.CacheOption = BitmapCacheOption.OnLoad;
                bmp.StreamSource = stream;
                bmp.EndInit();
                bmp.Freeze();
                return bmp;
            }
        }

        private string BuildSpaceText()
        {
            string need = "--";
            if (_engine.Manifest.TotalBytes > 0)
            {
                // Integer division truncates to whole MiB: 5,767,168 bytes gives 5632 KiB and then
                // 5M.
                need = $"{_engine.Manifest.TotalBytes / 1024 / 1024}M";
            }

            string free = "--";
            try
            {
                // Free space is read for the root of the add-ins path; any failure leaves "--".
                var drive = new DriveInfo(Path.GetPathRoot(InstallEngine.AddinsRoot)!);

                free = $"{drive.AvailableFreeSpace / 1024 / 1024}M";
            }
            catch
            {
                // ignore
            }

            return "需要空间：" + need + "  剩余空间：" + free;
        }

        private void OnTitleBarMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void OnMinimizeClick(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Outside the installing step the window closes without a prompt.
            if (_step != InstallStep.Installing)
            {
                return;
            }

            // Close is cancelled up front, so declining the prompt keeps both the window and the
            // install running.
            e.Cancel = true;
            string hint = string.IsNullOrEmpty(_installedVersion)
                ? "退出将清除已写入的文件，本机不保留插件。"
                : $"退出后将回滚到之前版本 {_installedVersion}，该版本仍可正常使用。";
            if (MessageBoxWindow.Show(this, "安装尚未完成，确定要退出安装吗？" + hint, "确定退出", "取消") != MessageBoxResult.Primary)
            {
                return;
            }

            // Set before Cancel so that callbacks already queued on the dispatcher are dropped;
            // Cancel can block this thread for up to 60 seconds while the engine exits.
            _exitConfirmed = true;
            _engine.Cancel();
            // With the step reset, a further close request is not intercepted again.
            _step = InstallStep.Welcome;
            e.Cancel = false;
        }

        private void OnAgreeChanged(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so the indeterminate state counts as unchecked.
            InstallButton.IsEnabled = AgreeCheckBox.IsChecked == true;
        }

        private void OnInstallClick(object sender, RoutedEventArgs e)
        {
            // Order matters here: declining the overwrite prompt closes the installer, while the
            // later checks only return to the welcome panel.
            if (!ConfirmOverwriteIfNeeded())
            {
                return;
            }

            if (!CheckRevitRunning())
            {
                return;
            }

            if (!_engine.EngineAvailable)
            {
                MessageBoxWindow.Show(this, "安装引擎缺失（打包不完整），请重新获取安装包。","确定");
                return;
            }

            AgreeCheckBox.IsEnabled = false;
            InstallButton.IsEnabled = false;
            ShowStep(InstallStep.Installing);
            StatusText.Text = "正在安装ECSHub...";
            // Shows 0 of the manifest file count until the engine's first progress line arrives;
            // the engine's own total may differ from it.
            ProgressText.Text = $"已安装 0/{_engine.Manifest.Files.Count} 0%";

            _engine.Run(OnInstallProgress, OnInstallDone);
        }

        private bool CheckRevitRunning()
        {
            // Keeps asking until no process with the checked name remains; any answer but retry,
            // including the close button, abandons the install.
            while (Process.GetProcessesByName("Revit").Length > 0)
            {
                if (MessageBoxWindow.Show(this, "检测到 Revit 正在运行，无法安装 ECSHub Connector。请关闭所有 Revit 窗口后重试。","重试", "取消") != MessageBoxResult.Primary)
                {
                    return false;
                }
            }

            return true;
        }

        private void OnLicenseClick(object sender, RoutedEventArgs e)
        {
            OpenUrl(ServiceAgreementUrl);
        }

        private void OnLearnMoreClick(object sender, RoutedEventArgs e)
        {
            OpenUrl(LearnMoreUrl);
        }

        private void OnInstallProgress(InstallProgress progress)
        {
            if (_exitConfirmed)
            {
                return;
            }

            // Math.Round uses banker's rounding, so 1 of 8 (12.5%) shows as 12%.
            ProgressText.Text = string.Format("已安装 {0}/{1} {2}%", progress.Installed, progress.Total, Math.Round(progress.Percent));
            AnimateProgress(progress.Percent);
        }

        private void AnimateProgress(double target)
        {
            // Starting from the bar's current value keeps successive animations continuous.
            // HoldEnd keeps the target after 250 ms, and Math.Min caps engine counts that run past
            // the total.
            var anim = new System.Windows.Media.Animation.DoubleAnimation
            {
                From = InstallProgress.Value,
                To = Math.Min(target, 100),
                Duration = TimeSpan.FromMilliseconds(250),
                FillBehavior = System.Windows.Media.Animation.FillBehavior.HoldEnd,
            };

            InstallProgress.BeginAnimation(System.Windows.Controls.Primitives.RangeBase.ValueProperty, anim);
        }

        private async void OnInstallDone(bool success, string errorText)
        {
            if (_exitConfirmed)
            {
                return;
            }

            if (success)
            {
                AnimateProgress(100);
                StatusText.Text = "安装完成";
                // The 400 ms pause outlasts the 250 ms bar animation, so the full bar is seen
                // before the done panel replaces it.
                await Task.Delay(400);
                ShowStep(InstallStep.Done);
                return;
            }

            // Resetting the step before the modal message means a close request from now on is not
            // treated as mid-install.
            _step = InstallStep.Welcome;
            MessageBoxWindow.Show(this, errorText ?? "安装失败。", "确定");

            ShowStep(InstallStep.Welcome);
            AgreeCheckBox.IsEnabled = true;
            // Restores the button from the checkbox's current state rather than enabling it
            // unconditionally.
            InstallButton.IsEnabled = AgreeCheckBox.IsChecked == true;
        }

        private void OnGuideClick(object sender, RoutedEventArgs e)
        {
            OpenUrl(GuideUrl);
        }

        private void ShowStep(InstallStep step)
        {
            // Exactly one panel is visible for each step, and OnClosing reads _step to decide
            // whether to intercept.
            _step = step;
            Step1Panel.Visibility = step == InstallStep.Welcome ? Visibility.Visible : Visibility.Collapsed;
            Step2Panel.Visibility = step == InstallStep.Installing ? Visibility.Visible : Visibility.Collapsed;
            Step3Panel.Visibility = step == InstallStep.Done ? Visibility.Visible : Visibility.Collapsed;
        }

        private static void OpenUrl(string url)
        {
            try
            {
                // Shell execution opens the address with the system's default handler; the
                // returned Process, possibly null, is disposed at once and any failure is ignored.
                using (Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true }))
                {
                    // started
                }
            }
            catch
            {
                // ignore
            }
        }
    }
}
