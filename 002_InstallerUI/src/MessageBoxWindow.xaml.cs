/*
 * Modal, borderless dialog with one or two buttons: Show builds it, blocks in ShowDialog and
 * returns which button closed it.
 */
using System.Windows;
using System.Windows.Input;

namespace InstallerUI
{
    /// <summary>自定义消息框。</summary>
    public partial class MessageBoxWindow : Window
    {
        /// <summary>
        /// Defaults to Close, so a dialog shut any other way reports Close; callers compare only
        /// against Primary, so Secondary and Close both mean no.
        /// </summary>
        private MessageBoxResult _result = MessageBoxResult.Close;

        public MessageBoxWindow()
        {
            InitializeComponent();
        }

        public static MessageBoxResult Show(
            Window owner,
            string message,
            string primaryText,
            string secondaryText = null,
            string title = "提示")
        {
            var dialog = new MessageBoxWindow { Owner = owner };
            dialog.TitleText.Text = title;
            dialog.MessageText.Text = message;
            dialog.PrimaryButton.Content = primaryText;

            // A null secondary text hides the second button and gives a single-button notice.
            if (secondaryText == null)
            {
                dialog.SecondaryButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                dialog.SecondaryButton.Visibility = Visibility.Visible;
                dialog.SecondaryButton.Content = secondaryText;
            }

            dialog.ShowDialog();
            return dialog._result;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                DragMove();
            }
        }

        private void OnPrimaryClick(object sender, RoutedEventArgs e)
        {
            _result = MessageBoxResult.Primary;
            Close();
        }

        private void OnSecondaryClick(object sender, RoutedEventArgs e)
        {
            _result = MessageBoxResult.Secondary;
            Close();
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            _result = MessageBoxResult.Close;
            Close();
        }
    }

    /// <summary>
    /// Within the InstallerUI namespace this enum takes precedence over the WPF MessageBoxResult of
    /// the same name brought in by using System.Windows.
    /// </summary>
    public enum MessageBoxResult
    {
        /// <summary>主按钮（推荐操作）。</summary>
        Primary,
        /// <summary>次按钮（取消）。</summary>
        Secondary,
        /// <summary>关闭按钮（视为取消）。</summary>
        Close,
    }
}
